/*
 * Carries the KeyPress character code. A handler's change to keyAscii is returned to the control.
 */
#pragma warning disable 1591

namespace AxXtremeSuiteControls
{
    public class _DCheckBoxEvents_KeyPressEvent
    {
        public short keyAscii;

        public _DCheckBoxEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }
}
