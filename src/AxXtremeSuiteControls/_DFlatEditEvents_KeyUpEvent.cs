/*
 * Holds the key code and shift state passed to AxFlatEdit's KeyUpEvent handlers, as public
 * writable fields.
 */
namespace AxXtremeSuiteControls
{
    public class _DFlatEditEvents_KeyUpEvent
    {
        public short keyCode;
        public short shift;

        public _DFlatEditEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
}
