/*
 * Carries KeyDown arguments to handlers. keyCode is read back and returned to the control; shift
 * is not.
 */
#pragma warning disable 1591

namespace AxXtremeSuiteControls
{
    public class _DCheckBoxEvents_KeyDownEvent
    {
        public short keyCode;
        public short shift;

        public _DCheckBoxEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
}
