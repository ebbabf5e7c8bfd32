/*
 * Holds the dragged data object, the effect value, the button and shift state, and the x, y
 * position for OLEDragDrop handlers. The fields are public and not readonly, so a handler can
 * change effect or any other field after construction.
 */
namespace AxXtremeSuiteControls
{
    public class _DFlatEditEvents_OLEDragDropEvent
    {
        public XtremeSuiteControls.DataObject data;
        public int effect;
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DFlatEditEvents_OLEDragDropEvent(XtremeSuiteControls.DataObject data, int effect, short button, short shift, int x, int y)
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
