/*
 * Carries drop arguments from the control to handlers: the dragged data, the proposed effect,
 * buttons, shift and position. Only effect is copied back afterward, so handlers set it to choose
 * the outcome of the drop.
 */
#pragma warning disable 1591

namespace AxXtremeSuiteControls
{
    using XtremeSuiteControls;

    public class _DCheckBoxEvents_OLEDragDropEvent
    {
        public DataObject data;
        public int effect;
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DCheckBoxEvents_OLEDragDropEvent(DataObject data, int effect, short button, short shift, int x, int y)
        {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
