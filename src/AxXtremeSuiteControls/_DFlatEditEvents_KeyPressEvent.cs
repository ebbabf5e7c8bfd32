/*
 * Holds the key value passed to KeyPressEvent handlers in a public writable short.
 */
namespace AxXtremeSuiteControls
{
    public class _DFlatEditEvents_KeyPressEvent
    {
        public short keyAscii;

        public _DFlatEditEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }
}
