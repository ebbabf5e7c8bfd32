/*
 * Connects the flat edit's COM event interface to the owning AxFlatEdit. The constructor stores
 * the owner, and each interface method packs its arguments into a new event object and calls the
 * owner's matching Raise method, with the owner as the sender. For key and drag events, the
 * by-reference value is read back from that event object once the Raise call returns.
 */
namespace AxXtremeSuiteControls
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Receives the COM event calls from the flat edit and forwards each one to the owning
    /// AxFlatEdit as a .NET event, with the host as the sender.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxFlatEditEventMulticaster : XtremeSuiteControls._DFlatEditEvents
    {
        /// <summary>
        /// This is both the target of every Raise call and the sender passed with it. It is not
        /// null-checked, so a null owner makes the first event throw NullReferenceException.
        /// </summary>
        private AxFlatEdit parent;

        public AxFlatEditEventMulticaster(AxFlatEdit parent)
        {
            this.parent = parent;
        }

        public virtual void Change()
        {
            // Change, Click and DblClick carry no data, so each call sends a fresh empty
            // EventArgs.
            this.parent.RaiseOnChange(this.parent, new EventArgs());
        }

        public virtual void Click()
        {
            this.parent.RaiseOnClickEvent(this.parent, new EventArgs());
        }

        public virtual void DblClick()
        {
            this.parent.RaiseOnDblClick(this.parent, new EventArgs());
        }

        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            // The mouse values are passed by value in their original order, so handlers cannot
            // change what the control sees.
            this.parent.RaiseOnMouseDownEvent(this.parent, new _DFlatEditEvents_MouseDownEvent(button, shift, x, y));
        }

        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            this.parent.RaiseOnMouseMoveEvent(this.parent, new _DFlatEditEvents_MouseMoveEvent(button, shift, x, y));
        }

        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            this.parent.RaiseOnMouseUpEvent(this.parent, new _DFlatEditEvents_MouseUpEvent(button, shift, x, y));
        }

        /// <summary>
        /// The by-reference arguments below are copied back from the event object after the
        /// handlers run, so a handler can change the key or the drop effect the control acts on.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _DFlatEditEvents_KeyDownEvent e = new _DFlatEditEvents_KeyDownEvent(keyCode, shift);
            this.parent.RaiseOnKeyDownEvent(this.parent, e);
            // This read runs after every handler has returned, so it takes the last write. For
            // example, a handler that sets keyCode to 0 sends 0 back to the control.
            keyCode = e.keyCode;
        }

        public virtual void KeyPress(ref short keyAscii)
        {
            _DFlatEditEvents_KeyPressEvent e = new _DFlatEditEvents_KeyPressEvent(keyAscii);
            this.parent.RaiseOnKeyPressEvent(this.parent, e);
            // This works the same as KeyDown: whatever keyAscii holds on the event object after
            // the handlers run is returned.
            keyAscii = e.keyAscii;
        }

        public virtual void KeyUp(ref short keyCode, short shift)
        {
            _DFlatEditEvents_KeyUpEvent e = new _DFlatEditEvents_KeyUpEvent(keyCode, shift);
            this.parent.RaiseOnKeyUpEvent(this.parent, e);
            keyCode = e.keyCode;
        }

        public virtual void OLEDragOver(XtremeSuiteControls.DataObject data, ref int effect, short button, short shift, int x, int y, short state)
        {
            // Only the drag-over event carries the state argument; the drop event has none.
            _DFlatEditEvents_OLEDragOverEvent e = new _DFlatEditEvents_OLEDragOverEvent(data, effect, button, shift, x, y, state);
            this.parent.RaiseOnOLEDragOver(this.parent, e);
            effect = e.effect;
        }

        public virtual void OLEDragDrop(XtremeSuiteControls.DataObject data, ref int effect, short button, short shift, int x, int y)
        {
            _DFlatEditEvents_OLEDragDropEvent e = new _DFlatEditEvents_OLEDragDropEvent(data, effect, button, shift, x, y);
            this.parent.RaiseOnOLEDragDrop(this.parent, e);
            // If no handler writes to effect, the value the control passed in is returned
            // unchanged.
            effect = e.effect;
        }
    }
}
