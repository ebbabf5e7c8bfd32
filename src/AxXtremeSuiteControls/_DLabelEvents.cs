/*
 * Holds the arguments of a label's mouse down, move and up events in three classes of the same
 * shape. Each constructor copies its four arguments unchanged into public fields of the same name.
 * The fields are writable and the objects are references, so a handler's change is seen by anyone
 * else holding the same object.
 */
namespace AxXtremeSuiteControls {
    public class _DLabelEvents_MouseDownEvent {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DLabelEvents_MouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    public class _DLabelEvents_MouseMoveEvent {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DLabelEvents_MouseMoveEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    public class _DLabelEvents_MouseUpEvent {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DLabelEvents_MouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
