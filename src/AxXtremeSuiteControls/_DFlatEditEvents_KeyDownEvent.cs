/*
 * Holds the key code and shift state passed to AxFlatEdit's KeyDownEvent handlers, as public
 * writable fields.
 */
namespace AxXtremeSuiteControls
{
    public class _DFlatEditEvents_KeyDownEvent
    {
        public short keyCode;
        public short shift;

        public _DFlatEditEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
}
