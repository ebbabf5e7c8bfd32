/*
 * Holds the button, shift state and position of a mouse press as copied from the control. Changes
 * to these fields go nowhere.
 */
#pragma warning disable 1591

namespace AxXtremeSuiteControls
{
    public class _DCheckBoxEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DCheckBoxEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
