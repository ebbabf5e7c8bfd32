/*
 * Holds the same data, effect, button, shift and x, y values as the drop event, plus a state
 * field, for OLEDragOver handlers. All fields are public and writable, and the constructor copies
 * its arguments into them in order.
 */
namespace AxXtremeSuiteControls
{
    public class _DFlatEditEvents_OLEDragOverEvent
    {
        public XtremeSuiteControls.DataObject data;
        public int effect;
        public short button;
        public short shift;
        public int x;
        public int y;
        public short state;

        public _DFlatEditEvents_OLEDragOverEvent(XtremeSuiteControls.DataObject data, int effect, short button, short shift, int x, int y, short state)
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
