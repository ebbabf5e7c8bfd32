/*
 * Carries drag-over arguments, including a state value, to handlers. Afterward only effect is
 * copied back, so setting it is how a handler reports the drop effect here; all other fields are
 * input only.
 */
#pragma warning disable 1591

namespace AxXtremeSuiteControls
{
    using XtremeSuiteControls;

    public class _DCheckBoxEvents_OLEDragOverEvent
    {
        public DataObject data;
        public int effect;
        public short button;
        public short shift;
        public int x;
        public int y;
        public short state;

        public _DCheckBoxEvents_OLEDragOverEvent(DataObject data, int effect, short button, short shift, int x, int y, short state)
        {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
            this.state = state;
        }
    }
}
