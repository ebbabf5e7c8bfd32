/*
 * Holds the arguments of a tree view's mouse and OLE drag events, one class per event. Each
 * constructor assigns every argument, unchanged and unchecked, to a public field of the same name.
 * The fields stay writable, so a handler may rewrite one, and any code holding the same object
 * reads the new value.
 */
namespace AxXtremeSuiteControls {
    public class _DTreeViewEvents_MouseDownEvent {
        public short button;
        public short shift;
        public int x;
        public int y;
        /// <summary>
        /// All three mouse classes take button, shift, x and y in that order and differ only in the
        /// event they belong to.
        /// </summary>
        public _DTreeViewEvents_MouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    public class _DTreeViewEvents_MouseMoveEvent {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DTreeViewEvents_MouseMoveEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    public class _DTreeViewEvents_MouseUpEvent {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DTreeViewEvents_MouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    /// <summary>
    /// The effect a handler leaves here is copied back to the control.
    /// </summary>
    public class _DTreeViewEvents_OLEDragOverEvent {
        public XtremeSuiteControls.DataObject data;
        public int effect;
        public short button;
        public short shift;
        public int x;
        public int y;
        public short state;
        /// <summary>
        /// Drag over adds a state argument to the six that drag drop takes, and a null data object
        /// is stored as null.
        /// </summary>
        public _DTreeViewEvents_OLEDragOverEvent(XtremeSuiteControls.DataObject data, int effect, short button, short shift, int x, int y, short state) {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
            this.state = state;
        }
    }
    public class _DTreeViewEvents_OLEDragDropEvent {
        public XtremeSuiteControls.DataObject data;
        public int effect;
        public short button;
        public short shift;
        public int x;
        public int y;
        /// <summary>
        /// A drag drop handler may read the data and position and set effect; until then the
        /// constructor keeps effect as it was passed.
        /// </summary>
        public _DTreeViewEvents_OLEDragDropEvent(XtremeSuiteControls.DataObject data, int effect, short button, short shift, int x, int y) {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
