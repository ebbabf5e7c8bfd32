/*
 * Adapts list-view events from the ActiveX control into calls on an AxListView. The control calls
 * the multicaster's _DListViewEvents methods. Each method copies its arguments into a small event
 * object and hands it to the matching RaiseOn method, with the parent as sender. It then copies
 * any ref parameters back out of that object, so a handler can change a key code, a cancel flag,
 * an edited label or a drag effect, and the control gets the changed value when the call returns.
 * Non-ref arguments are only read, so a handler's edits to them go nowhere.
 */
using System;
using System.Runtime.InteropServices;
using XtremeSuiteControls;
namespace AxXtremeSuiteControls {
  /// <summary>
  /// Carries KeyDown arguments; only keyCode is copied back to the control afterward, so a handler
  /// that rewrites shift has no effect.
  /// </summary>
  public class _DListViewEvents_KeyDownEvent {
    public short keyCode;
    public short shift;
    public _DListViewEvents_KeyDownEvent(short keyCode, short shift) {
      this.keyCode = (short)keyCode;
      this.shift = (short)shift;
    }
  }

  public class _DListViewEvents_KeyPressEvent {
    public short keyAscii;
    public _DListViewEvents_KeyPressEvent(short keyAscii) {
      this.keyAscii = (short)keyAscii;
    }
  }

  public class _DListViewEvents_KeyUpEvent {
    public short keyCode;
    public short shift;
    public _DListViewEvents_KeyUpEvent(short keyCode, short shift) {
      this.keyCode = (short)keyCode;
      this.shift = (short)shift;
    }
  }

  /// <summary>
  /// Holds the BeforeLabelEdit cancel flag; whatever value a handler leaves here is returned to the
  /// control through the ref parameter.
  /// </summary>
  public class _DListViewEvents_BeforeLabelEditEvent {
    public short cancel;
    public _DListViewEvents_BeforeLabelEditEvent(short cancel) {
      this.cancel = (short) cancel;
    }
  }

  /// <summary>
  /// Both fields are written back after the AfterLabelEdit handlers run, so a handler can change
  /// the cancel flag or replace the edited text.
  /// </summary>
  public class _DListViewEvents_AfterLabelEditEvent {
    public short cancel;
    public string newString;
    public _DListViewEvents_AfterLabelEditEvent(short cancel, string newString) {
      this.cancel = (short)cancel;
      this.newString = newString;
    }
  }

  public class _DListViewEvents_ColumnClickEvent {
    public ListViewColumnHeader columnHeader;
    public _DListViewEvents_ColumnClickEvent(ListViewColumnHeader columnHeader) {
      this.columnHeader = (ListViewColumnHeader) columnHeader;
    }
  }

  public class _DListViewEvents_ItemCheckEvent {
    public ListViewItem item;
    public _DListViewEvents_ItemCheckEvent(ListViewItem item) {
      this.item = (ListViewItem) item;
    }
  }

  public class _DListViewEvents_ItemClickEvent {
    public ListViewItem item;
    public _DListViewEvents_ItemClickEvent(ListViewItem item) {
      this.item = (ListViewItem) item;
    }
  }

  /// <summary>
  /// Both members are copied back after the handlers run, which lets a handler supply a different
  /// data object or allowed-effects value.
  /// </summary>
  public class _DListViewEvents_OLEStartDragEvent  {
    public DataObject data;
    public int allowedEffects;
    public _DListViewEvents_OLEStartDragEvent(DataObject data, int allowedEffects) {
      this.data = (DataObject) data;
      this.allowedEffects = allowedEffects;
    }
  }

  public class _DListViewEvents_OLECompleteDragEvent {
    public int effect;
    public _DListViewEvents_OLECompleteDragEvent(int effect) {
      this.effect = effect;
    }
  }

  /// <summary>
  /// ClassInterfaceType.None means COM sees this sink only through the _DListViewEvents interface,
  /// not through a generated class interface.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
    public class AxListViewEventMulticaster : XtremeSuiteControls._DListViewEvents {
    /// <summary>
    /// Target of every forwarded event and also the sender passed with it; the constructor sets it
    /// once and nothing replaces it.
    /// </summary>
    private AxListView parent;

    public AxListViewEventMulticaster(AxListView parent)  {
      this.parent = parent;
    }

    public virtual void KeyDown(ref short keyCode, short shift) {
      _DListViewEvents_KeyDownEvent e = new _DListViewEvents_KeyDownEvent(keyCode, shift);
      parent.RaiseOnKeyDownEvent(parent, e);
      // Copying back after the raise call is what lets a handler swap the key: if a handler sets
      // e.keyCode to 0, the control receives 0.
      keyCode = (short)e.keyCode;
    }
    
    public virtual void KeyPress(ref short keyAscii) {
      _DListViewEvents_KeyPressEvent e = new _DListViewEvents_KeyPressEvent(keyAscii);
      parent.RaiseOnKeyPressEvent(parent, e);
      keyAscii = (short)e.keyAscii;
    }
    
    public virtual void KeyUp(ref short keyCode, short shift) {
      _DListViewEvents_KeyUpEvent e = new _DListViewEvents_KeyUpEvent(keyCode, shift);
      parent.RaiseOnKeyUpEvent(parent, e);
      keyCode = (short)e.keyCode;
    }
    
    /// <summary>
    /// Mouse events have no ref parameters, so nothing flows back from the handler to the control.
    /// </summary>
    public virtual void MouseMove(short button, short shift, int x, int y) {
      _DListViewEvents_MouseMoveEvent e = new _DListViewEvents_MouseMoveEvent(button, shift, x, y);
      parent.RaiseOnMouseMoveEvent(parent, e);
    }
    
    public virtual void MouseDown(short button, short shift, int x, int y) {
      _DListViewEvents_MouseDownEvent e = new _DListViewEvents_MouseDownEvent(button, shift, x, y);
      parent.RaiseOnMouseDownEvent(parent, e);
    }
    
    public virtual void MouseUp(short button, short shift, int x, int y) {
      _DListViewEvents_MouseUpEvent e = new _DListViewEvents_MouseUpEvent(button, shift, x, y);
      parent.RaiseOnMouseUpEvent(parent, e);
    }
    
    public virtual void DblClick() {
      // DblClick has no arguments, so handlers receive an empty EventArgs.
      System.EventArgs e = new System.EventArgs();

      parent.RaiseOnDblClick(parent, e);
    }
    
    public virtual void BeforeLabelEdit(ref short cancel) {
      _DListViewEvents_BeforeLabelEditEvent e = new _DListViewEvents_BeforeLabelEditEvent(cancel);
      parent.RaiseOnBeforeLabelEdit(parent, e);
      cancel = (short)e.cancel;
    }

    public virtual void AfterLabelEdit(ref short cancel, ref string newString) {
      _DListViewEvents_AfterLabelEditEvent e = new _DListViewEvents_AfterLabelEditEvent(cancel, newString);
      parent.RaiseOnAfterLabelEdit(parent, e);
      cancel = (short)e.cancel;
      newString = e.newString;
    }
    
    public virtual void ColumnClick(ListViewColumnHeader columnHeader) {
      _DListViewEvents_ColumnClickEvent e = new _DListViewEvents_ColumnClickEvent(columnHeader);
      parent.RaiseOnColumnClick(parent, e);
    }
    
    public virtual void ItemCheck(ListViewItem item) {
      _DListViewEvents_ItemCheckEvent e = new _DListViewEvents_ItemCheckEvent(item);
      parent.RaiseOnItemCheck(parent, e);
    }
    
    public virtual void ItemClick(ListViewItem item) {
      _DListViewEvents_ItemClickEvent e = new _DListViewEvents_ItemClickEvent(item);
      parent.RaiseOnItemClick(parent, e);
    }
    
    /// <summary>
    /// The drag effect is the only value returned; data, buttons, coordinates and state are
    /// read-only for the handler.
    /// </summary>
    public virtual void OLEDragOver(DataObject data, ref int effect, short button, short shift, int x, int y, short state) {
      _DListViewEvents_OLEDragOverEvent e = new _DListViewEvents_OLEDragOverEvent(data, effect, button, shift, x, y, state);
      parent.RaiseOnOLEDragOver(parent, e);
      effect = e.effect;
    }

    public virtual void OLEDragDrop(DataObject data, ref int effect, short button, short shift, int x, int y) {
      _DListViewEvents_OLEDragDropEvent e = new _DListViewEvents_OLEDragDropEvent(data, effect, button, shift, x, y);
      parent.RaiseOnOLEDragDrop(parent, e);
      effect = e.effect;
    }
    
    /// <summary>
    /// Both the data object and the allowed effects are ref, so a handler may replace either before
    /// the drag begins.
    /// </summary>
    public virtual void OLEStartDrag(ref DataObject data, ref int allowedEffects) {
      _DListViewEvents_OLEStartDragEvent e = new _DListViewEvents_OLEStartDragEvent(data, allowedEffects);
      parent.RaiseOnOLEStartDrag(parent, e);
      data = (DataObject)e.data;
      allowedEffects = e.allowedEffects;
    }
    
    public virtual void OLECompleteDrag(ref int effect) {
      _DListViewEvents_OLECompleteDragEvent e = new _DListViewEvents_OLECompleteDragEvent(effect);
      parent.RaiseOnOLECompleteDrag(parent, e);
      effect = e.effect;
    }
  }
  
}
