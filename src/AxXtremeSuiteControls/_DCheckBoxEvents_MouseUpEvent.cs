/*
 * Holds the button, shift state and position for a mouse release as the control sent them. Changes
 * made by handlers are not returned.
 */
#pragma warning disable 1591

namespace AxXtremeSuiteControls
{
    public class _DCheckBoxEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DCheckBoxEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
