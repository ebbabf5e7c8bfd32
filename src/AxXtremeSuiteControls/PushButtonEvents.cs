/*
 * Argument classes for the push button's COM events. Each constructor copies its parameters into
 * public fields, and the object is passed as e to the matching AxPushButton Raise method and then
 * to the handlers. The fields stay writable, and nothing here validates or converts them.
 */
namespace AxXtremeSuiteControls
{
    /// <summary>
    /// Button and shift are kept as shorts and the position as ints, in the types they have on the
    /// COM side rather than as Windows Forms mouse types.
    /// </summary>
    public class _DPushButtonEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DPushButtonEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Same fields as the mouse-down arguments.
    /// </summary>
    public class _DPushButtonEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DPushButtonEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DPushButtonEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DPushButtonEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Key code and shift state, both as shorts, with no mapping to the Keys enum.
    /// </summary>
    public class _DPushButtonEvents_KeyDownEvent
    {
        public short keyCode;
        public short shift;

        public _DPushButtonEvents_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// One character code held as a short.
    /// </summary>
    public class _DPushButtonEvents_KeyPressEvent
    {
        public short keyAscii;

        public _DPushButtonEvents_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    public class _DPushButtonEvents_KeyUpEvent
    {
        public short keyCode;
        public short shift;

        public _DPushButtonEvents_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Drag-over arguments carry the data object, the effect value as an int, the mouse state, the
    /// position and a state code.
    /// </summary>
    public class _DPushButtonEvents_OLEDragOverEvent
    {
        public XtremeSuiteControls.DataObject data;
        public int effect;
        public short button;
        public short shift;
        public int x;
        public int y;
        public short state;

        public _DPushButtonEvents_OLEDragOverEvent(XtremeSuiteControls.DataObject data, int effect, short button, short shift, int x, int y, short state)
        {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
            this.state = state;
        }
    }

    /// <summary>
    /// The same fields as drag-over, minus the state code.
    /// </summary>
    public class _DPushButtonEvents_OLEDragDropEvent
    {
        public XtremeSuiteControls.DataObject data;
        public int effect;
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DPushButtonEvents_OLEDragDropEvent(XtremeSuiteControls.DataObject data, int effect, short button, short shift, int x, int y)
        {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
