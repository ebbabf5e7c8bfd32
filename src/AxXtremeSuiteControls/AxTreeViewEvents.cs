/*
 * Turns the tree view control's COM event callbacks into .NET event-argument objects and forwards
 * them to an AxTreeView. The multicaster implements _DTreeViewEvents. Each callback copies its
 * parameters into a new argument object and passes it to the matching RaiseOn method on the stored
 * parent, with the parent as sender. For ref parameters it then copies the argument's fields back,
 * so values changed by handlers reach the caller. The parent reference, set once in the
 * constructor, is the only state the callbacks share.
 */
namespace AxXtremeSuiteControls {
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    /// <summary>
    /// Cancel is a public mutable field so a handler can set it; BeforeLabelEdit reads it back into
    /// the caller's ref parameter after raising.
    /// </summary>
    public class _DTreeViewEvents_BeforeLabelEditEvent {
        public short cancel;
        public _DTreeViewEvents_BeforeLabelEditEvent(short cancel) {
            this.cancel = cancel;
        }
    }
    public class _DTreeViewEvents_AfterLabelEditEvent {
        public short cancel;
        public string newString;
        /// <summary>
        /// Both fields are written back by AfterLabelEdit; for example, if "A" arrives and a
        /// handler sets newString to "B", the caller's ref variable ends up as "B".
        /// </summary>
        public _DTreeViewEvents_AfterLabelEditEvent(short cancel, string newString) {
            this.cancel = cancel;
            this.newString = newString;
        }
    }
    public class _DTreeViewEvents_NodeCheckEvent {
        public XtremeSuiteControls.TreeViewNode node;
        public _DTreeViewEvents_NodeCheckEvent(XtremeSuiteControls.TreeViewNode node) {
            this.node = node;
        }
    }
    /// <summary>
    /// Only keyCode is copied back by KeyDown, because shift is passed by value; changing shift in
    /// a handler has no effect outside the event object.
    /// </summary>
    public class _DTreeViewEvents_KeyDownEvent {
        public short keyCode;
        public short shift;
        public _DTreeViewEvents_KeyDownEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    /// <summary>
    /// KeyPress copies keyAscii back into the caller's ref parameter, so a handler's change to it
    /// reaches the caller.
    /// </summary>
    public class _DTreeViewEvents_KeyPressEvent {
        public short keyAscii;
        public _DTreeViewEvents_KeyPressEvent(short keyAscii) {
            this.keyAscii = keyAscii;
        }
    }
    /// <summary>
    /// As with KeyDown, KeyUp writes back keyCode only, so a handler's change to shift goes no
    /// further than this object.
    /// </summary>
    public class _DTreeViewEvents_KeyUpEvent {
        public short keyCode;
        public short shift;
        public _DTreeViewEvents_KeyUpEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    public class _DTreeViewEvents_ExpandEvent {
        public XtremeSuiteControls.TreeViewNode node;
        public _DTreeViewEvents_ExpandEvent(XtremeSuiteControls.TreeViewNode node) {
            this.node = node;
        }
    }
    public class _DTreeViewEvents_CollapseEvent {
        public XtremeSuiteControls.TreeViewNode node;
        public _DTreeViewEvents_CollapseEvent(XtremeSuiteControls.TreeViewNode node) {
            this.node = node;
        }
    }
    public class _DTreeViewEvents_NodeClickEvent {
        public XtremeSuiteControls.TreeViewNode node;
        public _DTreeViewEvents_NodeClickEvent(XtremeSuiteControls.TreeViewNode node) {
            this.node = node;
        }
    }
    /// <summary>
    /// OLEStartDrag copies both fields back, so a handler may replace the data object as well as
    /// change the allowed effects.
    /// </summary>
    public class _DTreeViewEvents_OLEStartDragEvent {
        public XtremeSuiteControls.DataObject data;
        public int allowedEffects;
        public _DTreeViewEvents_OLEStartDragEvent(XtremeSuiteControls.DataObject data, int allowedEffects) {
            this.data = data;
            this.allowedEffects = allowedEffects;
        }
    }
    /// <summary>
    /// OLECompleteDrag writes effect back into the caller's ref parameter after the event is
    /// raised.
    /// </summary>
    public class _DTreeViewEvents_OLECompleteDragEvent {
        public int effect;
        public _DTreeViewEvents_OLECompleteDragEvent(int effect) {
            this.effect = effect;
        }
    }
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM sees this object only
    /// through the interfaces it implements, here _DTreeViewEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxTreeViewEventMulticaster : XtremeSuiteControls._DTreeViewEvents {
        /// <summary>
        /// Every callback raises through this reference; if it is null, each callback throws at its
        /// RaiseOn call.
        /// </summary>
        private AxXtremeSuiteControls.AxTreeView parent;
        public AxTreeViewEventMulticaster(AxXtremeSuiteControls.AxTreeView parent) {
            this.parent = parent;
        }
        /// <summary>
        /// Raising happens before the copy-back, so the caller's cancel reflects whatever the last
        /// handler left in e.cancel.
        /// </summary>
        public virtual void BeforeLabelEdit(ref short cancel) {
            _DTreeViewEvents_BeforeLabelEditEvent e = new _DTreeViewEvents_BeforeLabelEditEvent(cancel);
            parent.RaiseOnBeforeLabelEdit(parent, e);
            cancel = e.cancel;
        }
        /// <summary>
        /// Copy-back order is cancel, then newString; each is assigned independently, so a handler
        /// can change either one alone.
        /// </summary>
        public virtual void AfterLabelEdit(ref short cancel, ref string newString) {
            _DTreeViewEvents_AfterLabelEditEvent e = new _DTreeViewEvents_AfterLabelEditEvent(cancel, newString);
            parent.RaiseOnAfterLabelEdit(parent, e);
            cancel = e.cancel;
            newString = e.newString;
        }
        public virtual void NodeCheck(XtremeSuiteControls.TreeViewNode node) {
            _DTreeViewEvents_NodeCheckEvent e = new _DTreeViewEvents_NodeCheckEvent(node);
            parent.RaiseOnNodeCheck(parent, e);
        }
        /// <summary>
        /// The mouse callbacks take no ref parameters, so nothing is copied back after raising.
        /// </summary>
        public virtual void MouseDown(short button, short shift, int x, int y) {
            _DTreeViewEvents_MouseDownEvent e = new _DTreeViewEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }
        public virtual void MouseMove(short button, short shift, int x, int y) {
            _DTreeViewEvents_MouseMoveEvent e = new _DTreeViewEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }
        public virtual void MouseUp(short button, short shift, int x, int y) {
            _DTreeViewEvents_MouseUpEvent e = new _DTreeViewEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }
        /// <summary>
        /// Only keyCode is a ref parameter, so it is the only value that round-trips through the
        /// handlers.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, short shift) {
            _DTreeViewEvents_KeyDownEvent e = new _DTreeViewEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            keyCode = e.keyCode;
        }
        public virtual void KeyPress(ref short keyAscii) {
            _DTreeViewEvents_KeyPressEvent e = new _DTreeViewEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
            keyAscii = e.keyAscii;
        }
        public virtual void KeyUp(ref short keyCode, short shift) {
            _DTreeViewEvents_KeyUpEvent e = new _DTreeViewEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
            keyCode = e.keyCode;
        }
        /// <summary>
        /// DblClick carries no parameters, so a plain EventArgs is raised.
        /// </summary>
        public virtual void DblClick() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }
        public virtual void Expand(XtremeSuiteControls.TreeViewNode node) {
            _DTreeViewEvents_ExpandEvent e = new _DTreeViewEvents_ExpandEvent(node);
            parent.RaiseOnExpand(parent, e);
        }
        public virtual void Collapse(XtremeSuiteControls.TreeViewNode node) {
            _DTreeViewEvents_CollapseEvent e = new _DTreeViewEvents_CollapseEvent(node);
            parent.RaiseOnCollapse(parent, e);
        }
        public virtual void NodeClick(XtremeSuiteControls.TreeViewNode node) {
            _DTreeViewEvents_NodeClickEvent e = new _DTreeViewEvents_NodeClickEvent(node);
            parent.RaiseOnNodeClick(parent, e);
        }
        /// <summary>
        /// Of the drag-over parameters only effect is ref; data, button, shift, coordinates and
        /// state reach handlers but are not returned.
        /// </summary>
        public virtual void OLEDragOver(XtremeSuiteControls.DataObject data, ref int effect, short button, short shift, int x, int y, short state) {
            _DTreeViewEvents_OLEDragOverEvent e = new _DTreeViewEvents_OLEDragOverEvent(data, effect, button, shift, x, y, state);
            parent.RaiseOnOLEDragOver(parent, e);
            effect = e.effect;
        }
        /// <summary>
        /// OLEDragDrop works like OLEDragOver without state; only effect flows back.
        /// </summary>
        public virtual void OLEDragDrop(XtremeSuiteControls.DataObject data, ref int effect, short button, short shift, int x, int y) {
            _DTreeViewEvents_OLEDragDropEvent e = new _DTreeViewEvents_OLEDragDropEvent(data, effect, button, shift, x, y);
            parent.RaiseOnOLEDragDrop(parent, e);
            effect = e.effect;
        }
        /// <summary>
        /// Both parameters are ref, so the caller receives whatever data object and allowedEffects
        /// the handlers leave on e.
        /// </summary>
        public virtual void OLEStartDrag(ref XtremeSuiteControls.DataObject data, ref int allowedEffects) {
            _DTreeViewEvents_OLEStartDragEvent e = new _DTreeViewEvents_OLEStartDragEvent(data, allowedEffects);
            parent.RaiseOnOLEStartDrag(parent, e);
            data = e.data;
            allowedEffects = e.allowedEffects;
        }
        /// <summary>
        /// Only effect is passed, and it is copied back after handlers run.
        /// </summary>
        public virtual void OLECompleteDrag(ref int effect) {
            _DTreeViewEvents_OLECompleteDragEvent e = new _DTreeViewEvents_OLECompleteDragEvent(effect);
            parent.RaiseOnOLECompleteDrag(parent, e);
            effect = e.effect;
        }
    }
}
