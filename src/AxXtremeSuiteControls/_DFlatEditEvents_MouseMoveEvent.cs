/*
 * Holds the button, shift state and x, y position passed to MouseMoveEvent handlers. The
 * constructor copies each argument into its matching public field.
 */
namespace AxXtremeSuiteControls
{
    public class _DFlatEditEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DFlatEditEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
