/*
 * Defines the argument classes for the group box's key and mouse events. Each is a plain holder
 * whose constructor copies its values into public, writable fields.
 */
namespace AxXtremeSuiteControls {
    /// <summary>
    /// Both values are 16-bit shorts, so any code above 32767 cannot be stored without wrapping.
    /// </summary>
    public class _DGroupBoxEvents_KeyDownEvent {
        public short keyCode;
        public short shift;
        public _DGroupBoxEvents_KeyDownEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    /// <summary>
    /// Holds a single character code as a short and, unlike the KeyDown and KeyUp classes, no shift
    /// value.
    /// </summary>
    public class _DGroupBoxEvents_KeyPressEvent {
        public short keyAscii;
        public _DGroupBoxEvents_KeyPressEvent(short keyAscii) {
            this.keyAscii = keyAscii;
        }
    }
    public class _DGroupBoxEvents_KeyUpEvent {
        public short keyCode;
        public short shift;
        public _DGroupBoxEvents_KeyUpEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    /// <summary>
    /// The three mouse classes share this layout of short button and shift with int x and y, but
    /// they are separate, unrelated types.
    /// </summary>
    public class _DGroupBoxEvents_MouseDownEvent {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DGroupBoxEvents_MouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    public class _DGroupBoxEvents_MouseMoveEvent {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DGroupBoxEvents_MouseMoveEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    public class _DGroupBoxEvents_MouseUpEvent {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DGroupBoxEvents_MouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
