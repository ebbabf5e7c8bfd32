/*
 * Holds the arguments of a list box's item check, key, mouse and OLE drag events, one class per
 * event. Each constructor copies its arguments unchanged into public, writable fields of the same
 * name. Nothing is checked or converted, so a null data object or any number passes straight
 * through. Because the objects are references, a value a handler writes stays visible to whoever
 * holds the object afterwards.
 */
namespace AxXtremeSuiteControls {
    public class _DListBoxEvents_ItemCheckEvent {
        public int item;
        public _DListBoxEvents_ItemCheckEvent(int item) {
            this.item = item;
        }
    }
    /// <summary>
    /// KeyDown and KeyUp carry the same pair, a key code and the shift state, while KeyPress
    /// carries only a single character code.
    /// </summary>
    public class _DListBoxEvents_KeyDownEvent {
        public short keyCode;
        public short shift;
        public _DListBoxEvents_KeyDownEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    public class _DListBoxEvents_KeyPressEvent {
        public short keyAscii;
        public _DListBoxEvents_KeyPressEvent(short keyAscii) {
            this.keyAscii = keyAscii;
        }
    }
    public class _DListBoxEvents_KeyUpEvent {
        public short keyCode;
        public short shift;
        public _DListBoxEvents_KeyUpEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    /// <summary>
    /// The three mouse classes share one shape: the button, the shift state and the x and y
    /// position as given, with no conversion of units.
    /// </summary>
    public class _DListBoxEvents_MouseDownEvent {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DListBoxEvents_MouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    public class _DListBoxEvents_MouseMoveEvent {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DListBoxEvents_MouseMoveEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    public class _DListBoxEvents_MouseUpEvent {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DListBoxEvents_MouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    /// <summary>
    /// The effect a handler leaves here is copied back to the control.
    /// </summary>
    public class _DListBoxEvents_OLEDragOverEvent {
        public XtremeSuiteControls.DataObject data;
        public int effect;
        public short button;
        public short shift;
        public int x;
        public int y;
        public short state;
        /// <summary>
        /// Besides the drop position, drag over carries a state value that the drop lacks. Effect
        /// arrives holding whatever the caller passes and changes only if a handler assigns it.
        /// </summary>
        public _DListBoxEvents_OLEDragOverEvent(XtremeSuiteControls.DataObject data, int effect, short button, short shift, int x, int y, short state) {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
            this.state = state;
        }
    }
    public class _DListBoxEvents_OLEDragDropEvent {
        public XtremeSuiteControls.DataObject data;
        public int effect;
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DListBoxEvents_OLEDragDropEvent(XtremeSuiteControls.DataObject data, int effect, short button, short shift, int x, int y) {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    /// <summary>
    /// Start drag keeps the effects the drag may use in allowedEffects, and complete drag keeps
    /// only the effect it ended with; both store the integers exactly as passed.
    /// </summary>
    public class _DListBoxEvents_OLEStartDragEvent {
        public XtremeSuiteControls.DataObject data;
        public int allowedEffects;
        public _DListBoxEvents_OLEStartDragEvent(XtremeSuiteControls.DataObject data, int allowedEffects) {
            this.data = data;
            this.allowedEffects = allowedEffects;
        }
    }
    public class _DListBoxEvents_OLECompleteDragEvent {
        public int effect;
        public _DListBoxEvents_OLECompleteDragEvent(int effect) {
            this.effect = effect;
        }
    }
}
