/*
 * Carries KeyUp arguments. A keyCode changed by a handler goes back to the control; shift stays
 * input only.
 */
#pragma warning disable 1591

namespace AxXtremeSuiteControls
{
    public class _DCheckBoxEvents_KeyUpEvent
    {
        public short keyCode;
        public short shift;

        public _DCheckBoxEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
}
