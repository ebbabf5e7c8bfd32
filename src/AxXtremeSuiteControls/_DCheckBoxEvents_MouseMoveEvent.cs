/*
 * Holds the button, shift state and position for a mouse move as copied from the control. Handler
 * changes to the fields are not sent back.
 */
#pragma warning disable 1591

namespace AxXtremeSuiteControls
{
    public class _DCheckBoxEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DCheckBoxEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
