/*
 * Wraps each callback of the XtremeCommandBars._DCommandBarsEvents interface in a small event
 * object and hands it to the owning AxCommandBars, which raises the matching .NET event. The
 * _DCommandBarsEvents_*Event classes carry a callback's parameters in public, writable fields.
 * AxCommandBarsEventMulticaster builds one of these per call, passes it to a RaiseOn* method on
 * its parent, and for ref parameters copies the fields back afterwards, so handlers can return
 * values by assigning to the event object. Callbacks with no parameters pass a fresh
 * System.EventArgs instead. The parent must be set before any callback arrives.
 */
using System;
using System.ComponentModel;
using XtremeCommandBars;
namespace AxXtremeCommandBars {
/// <summary>
/// Holds the control passed to Execute. No field is read back after the event is raised, so handler
/// changes to it do not reach the caller.
/// </summary>
public class _DCommandBarsEvents_ExecuteEvent {
    public XtremeCommandBars.CommandBarControl control;
    public _DCommandBarsEvents_ExecuteEvent(XtremeCommandBars.CommandBarControl control) {
        this.control = control;
    }
}

public class _DCommandBarsEvents_UpdateEvent {
    public XtremeCommandBars.CommandBarControl control;
    public _DCommandBarsEvents_UpdateEvent(XtremeCommandBars.CommandBarControl control) {
        this.control = control;
    }
}

public class _DCommandBarsEvents_ControlSelectedEvent {
    public XtremeCommandBars.CommandBarControl control;
    public _DCommandBarsEvents_ControlSelectedEvent(XtremeCommandBars.CommandBarControl control) {
        this.control = control;
    }
}

/// <summary>
/// Carries the command bar passed to InitCommandsPopup. The multicaster does not read it back.
/// </summary>
public class _DCommandBarsEvents_InitCommandsPopupEvent {
    public XtremeCommandBars.CommandBar commandBar;
    public _DCommandBarsEvents_InitCommandsPopupEvent(XtremeCommandBars.CommandBar commandBar) {
        this.commandBar = commandBar;
    }
}

public class _DCommandBarsEvents_CustomizationEvent {
    public XtremeCommandBars.CustomizeOptions options;
    public _DCommandBarsEvents_CustomizationEvent(XtremeCommandBars.CustomizeOptions options) {
        this.options = options;
    }
}

public class _DCommandBarsEvents_ToolBarVisibleChangedEvent {
    public XtremeCommandBars.CommandBar toolBar;
    public _DCommandBarsEvents_ToolBarVisibleChangedEvent(XtremeCommandBars.CommandBar toolBar) {
        this.toolBar = toolBar;
    }
}

public class _DCommandBarsEvents_ControlRButtonUpEvent {
    public XtremeCommandBars.CommandBarControl control;
    public _DCommandBarsEvents_ControlRButtonUpEvent(XtremeCommandBars.CommandBarControl control) {
        this.control = control;
    }
}

/// <summary>
/// Carries a key press on a command bar. Only keyCode is copied back to the caller's ref argument
/// after handlers run. Shift arrives by value and any change to it is discarded.
/// </summary>
public class _DCommandBarsEvents_CommandBarKeyDownEvent {
    public XtremeCommandBars.CommandBar commandBar;
    public int keyCode;
    public short shift;
    public _DCommandBarsEvents_CommandBarKeyDownEvent(XtremeCommandBars.CommandBar commandBar, int keyCode, short shift) {
        this.commandBar = commandBar;
        this.keyCode = keyCode;
        this.shift = shift;
    }
}

/// <summary>
/// Pairs the toolbar with the context menu given for it. Both are read-only as far as the caller is
/// concerned, because neither field is copied back.
/// </summary>
public class _DCommandBarsEvents_ToolBarContextMenuEvent {
    public XtremeCommandBars.CommandBar toolBar;
    public XtremeCommandBars.CommandBar contextMenu;
    public _DCommandBarsEvents_ToolBarContextMenuEvent(XtremeCommandBars.CommandBar toolBar, XtremeCommandBars.CommandBar contextMenu) {
        this.toolBar = toolBar;
        this.contextMenu = contextMenu;
    }
}

/// <summary>
/// Mode holds the bool passed to TrackingModeChanged unchanged. Nothing is returned to the caller.
/// </summary>
public class _DCommandBarsEvents_TrackingModeChangedEvent {
    public XtremeCommandBars.CommandBar commandBar;
    public bool mode;
    public _DCommandBarsEvents_TrackingModeChangedEvent(XtremeCommandBars.CommandBar commandBar, bool mode) {
        this.commandBar = commandBar;
        this.mode = mode;
    }
}

public class _DCommandBarsEvents_CustomizationResetToolBarEvent {
    public XtremeCommandBars.CommandBar toolBar;
    public _DCommandBarsEvents_CustomizationResetToolBarEvent(XtremeCommandBars.CommandBar toolBar) {
        this.toolBar = toolBar;
    }
}

public class _DCommandBarsEvents_CustomizationAddToolBarEvent {
    public XtremeCommandBars.CommandBar toolBar;
    public _DCommandBarsEvents_CustomizationAddToolBarEvent(XtremeCommandBars.CommandBar toolBar) {
        this.toolBar = toolBar;
    }
}

public class _DCommandBarsEvents_CustomizationDeleteToolBarEvent {
    public XtremeCommandBars.CommandBar toolBar;
    public _DCommandBarsEvents_CustomizationDeleteToolBarEvent(XtremeCommandBars.CommandBar toolBar) {
        this.toolBar = toolBar;
    }
}

/// <summary>
/// Handled is the only field copied back into the caller's ref object, so setting it is how a
/// handler reports the notification as dealt with. Code and notifyData are inputs only.
/// </summary>
public class _DCommandBarsEvents_ControlNotifyEvent {
    public XtremeCommandBars.CommandBarControl control;
    public int code;
    public object notifyData;
    public object handled;
    public _DCommandBarsEvents_ControlNotifyEvent(XtremeCommandBars.CommandBarControl control, int code, object notifyData, object handled) {
        this.control = control;
        this.code = code;
        this.notifyData = notifyData;
        this.handled = handled;
    }
}

/// <summary>
/// Id starts as the caller's value and is written back after the event, so a handler answers by
/// assigning to it.
/// </summary>
public class _DCommandBarsEvents_GetActiveDocumentIDEvent {
    public int id;
    public _DCommandBarsEvents_GetActiveDocumentIDEvent(int id) {
        this.id = id;
    }
}

/// <summary>
/// Both data and allowedEffects are copied back, so a handler may replace the data object or change
/// the allowed effects before the drag starts.
/// </summary>
public class _DCommandBarsEvents_OLEStartDragEvent {
    public XtremeCommandBars.DataObject data;
    public int allowedEffects;
    public _DCommandBarsEvents_OLEStartDragEvent(XtremeCommandBars.DataObject data, int allowedEffects) {
        this.data = data;
        this.allowedEffects = allowedEffects;
    }
}

/// <summary>
/// Effect goes in with the caller's value and whatever a handler leaves in it is returned through
/// the ref argument.
/// </summary>
public class _DCommandBarsEvents_OLECompleteDragEvent {
    public int effect;
    public _DCommandBarsEvents_OLECompleteDragEvent(int effect) {
        this.effect = effect;
    }
}

/// <summary>
///AxCommandBarsEventMulticaster class wrapper.</summary>
[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
public class AxCommandBarsEventMulticaster: XtremeCommandBars._DCommandBarsEvents {
	/// <summary>
	/// Every callback forwards through this reference and also passes it as the sender. If it is
	/// null, the first callback throws a NullReferenceException.
	/// </summary>
	private AxCommandBars parent;
	public AxCommandBarsEventMulticaster(AxCommandBars parent) {
		this.parent = parent;
	}
	/// <summary>
	/// Each callback follows the same sequence: build the event object from the arguments, then
	/// raise it on the parent with the parent as sender, so handlers see the AxCommandBars control
	/// rather than this multicaster.
	/// </summary>
	public virtual void Execute(XtremeCommandBars.CommandBarControl control) {
		_DCommandBarsEvents_ExecuteEvent e = new _DCommandBarsEvents_ExecuteEvent(control);
		parent.RaiseOnExecute(this.parent, e);
	}
	public virtual void Update(XtremeCommandBars.CommandBarControl control) {
		_DCommandBarsEvents_UpdateEvent e = new _DCommandBarsEvents_UpdateEvent(control);
		parent.RaiseOnUpdateEvent(this.parent, e);
	}
	/// <summary>
	/// Has no parameters, so a new empty EventArgs is raised on each call.
	/// </summary>
	public virtual void Resize() {
		System.EventArgs e = new System.EventArgs();
		parent.RaiseOnResizeEvent(this.parent, e);
	}
	/// <summary>
	/// The four borders go out by value in the event object and come back through the ref
	/// arguments. For example, if left arrives as 0 and a handler sets e.left to 20, the caller
	/// sees 20. If no handler changes a field, the original value is written back unchanged.
	/// </summary>
	public virtual void GetClientBordersWidth(ref int left, ref int top, ref int right, ref int bottom) {
		_DCommandBarsEvents_GetClientBordersWidthEvent e = new _DCommandBarsEvents_GetClientBordersWidthEvent(left, top, right, bottom);
		// Raising must come before the copy-back. Otherwise the caller would receive the values
		// from before any handler ran.
		parent.RaiseOnGetClientBordersWidth(this.parent, e);
		left = e.left;
		top = e.top;
		right = e.right;
		bottom = e.bottom;
	}
	public virtual void ControlSelected(XtremeCommandBars.CommandBarControl control) {
		_DCommandBarsEvents_ControlSelectedEvent e = new _DCommandBarsEvents_ControlSelectedEvent(control);
		parent.RaiseOnControlSelected(this.parent, e);
	}
	public virtual void InitCommandsPopup(XtremeCommandBars.CommandBar commandBar) {
		_DCommandBarsEvents_InitCommandsPopupEvent e = new _DCommandBarsEvents_InitCommandsPopupEvent(commandBar);
		parent.RaiseOnInitCommandsPopup(this.parent, e);
	}
	/// <summary>
	/// Unlike GetClientBordersWidth, these coordinates are passed by value and never read back from
	/// the event object.
	/// </summary>
	public virtual void ResizeClient(int left, int top, int right, int bottom) {
		_DCommandBarsEvents_ResizeClientEvent e = new _DCommandBarsEvents_ResizeClientEvent(left, top, right, bottom);
		parent.RaiseOnResizeClient(this.parent, e);
	}
	public virtual void SpecialColorChanged() {
		System.EventArgs e = new System.EventArgs();
		parent.RaiseOnSpecialColorChanged(this.parent, e);
	}
	/// <summary>
	/// Uses the same round trip as GetClientBordersWidth: handlers adjust the rectangle in the
	/// event object, and the adjusted edges replace the caller's ref values.
	/// </summary>
	public virtual void RepositionAlignedControls(ref int left, ref int top, ref int right, ref int bottom) {
		_DCommandBarsEvents_RepositionAlignedControlsEvent e = new _DCommandBarsEvents_RepositionAlignedControlsEvent(left, top, right, bottom);
		parent.RaiseOnRepositionAlignedControls(this.parent, e);
		left = e.left;
		top = e.top;
		right = e.right;
		bottom = e.bottom;
	}
	public virtual void Customization(XtremeCommandBars.CustomizeOptions options) {
		_DCommandBarsEvents_CustomizationEvent e = new _DCommandBarsEvents_CustomizationEvent(options);
		parent.RaiseOnCustomization(this.parent, e);
	}
	public virtual void ToolBarVisibleChanged(XtremeCommandBars.CommandBar toolBar) {
		_DCommandBarsEvents_ToolBarVisibleChangedEvent e = new _DCommandBarsEvents_ToolBarVisibleChangedEvent(toolBar);
		parent.RaiseOnToolBarVisibleChanged(this.parent, e);
	}
	public virtual void ControlRButtonUp(XtremeCommandBars.CommandBarControl control) {
		_DCommandBarsEvents_ControlRButtonUpEvent e = new _DCommandBarsEvents_ControlRButtonUpEvent(control);
		parent.RaiseOnControlRButtonUp(this.parent, e);
	}
	public virtual void CustomizationDone() {
		System.EventArgs e = new System.EventArgs();
		parent.RaiseOnCustomizationDone(this.parent, e);
	}
	/// <summary>
	/// KeyCode is a ref argument, so a handler can swap or clear the key by assigning to e.keyCode.
	/// </summary>
	public virtual void CommandBarKeyDown(XtremeCommandBars.CommandBar commandBar, ref int keyCode, short shift) {
		_DCommandBarsEvents_CommandBarKeyDownEvent e = new _DCommandBarsEvents_CommandBarKeyDownEvent(commandBar, keyCode, shift);
		parent.RaiseOnCommandBarKeyDown(this.parent, e);
		keyCode = e.keyCode;
	}
	public virtual void ToolBarContextMenu(XtremeCommandBars.CommandBar toolBar, XtremeCommandBars.CommandBar contextMenu) {
		_DCommandBarsEvents_ToolBarContextMenuEvent e = new _DCommandBarsEvents_ToolBarContextMenuEvent(toolBar, contextMenu);
		parent.RaiseOnToolBarContextMenu(this.parent, e);
	}
	public virtual void TrackingModeChanged(XtremeCommandBars.CommandBar commandBar, bool mode) {
		_DCommandBarsEvents_TrackingModeChangedEvent e = new _DCommandBarsEvents_TrackingModeChangedEvent(commandBar, mode);
		parent.RaiseOnTrackingModeChanged(this.parent, e);
	}
	public virtual void CustomizationResetToolBar(XtremeCommandBars.CommandBar toolBar) {
		_DCommandBarsEvents_CustomizationResetToolBarEvent e = new _DCommandBarsEvents_CustomizationResetToolBarEvent(toolBar);
		parent.RaiseOnCustomizationResetToolBar(this.parent, e);
	}
	public virtual void CustomizationAddToolBar(XtremeCommandBars.CommandBar toolBar) {
		_DCommandBarsEvents_CustomizationAddToolBarEvent e = new _DCommandBarsEvents_CustomizationAddToolBarEvent(toolBar);
		parent.RaiseOnCustomizationAddToolBar(this.parent, e);
	}
	public virtual void CustomizationDeleteToolBar(XtremeCommandBars.CommandBar toolBar) {
		_DCommandBarsEvents_CustomizationDeleteToolBarEvent e = new _DCommandBarsEvents_CustomizationDeleteToolBarEvent(toolBar);
		parent.RaiseOnCustomizationDeleteToolBar(this.parent, e);
	}
	/// <summary>
	/// NotifyData goes out by value. Only handled is returned, after all handlers for the event
	/// have run.
	/// </summary>
	public virtual void ControlNotify(XtremeCommandBars.CommandBarControl control, int code, object notifyData, ref object handled) {
		_DCommandBarsEvents_ControlNotifyEvent e = new _DCommandBarsEvents_ControlNotifyEvent(control, code, notifyData, handled);
		parent.RaiseOnControlNotify(this.parent, e);
		handled = e.handled;
	}
	/// <summary>
	/// Lets handlers supply the active document's id. The caller's starting value survives if none
	/// assigns one.
	/// </summary>
	public virtual void GetActiveDocumentID(ref int id) {
		_DCommandBarsEvents_GetActiveDocumentIDEvent e = new _DCommandBarsEvents_GetActiveDocumentIDEvent(id);
		parent.RaiseOnGetActiveDocumentID(this.parent, e);
		id = e.id;
	}
	/// <summary>
	/// Both ref arguments are overwritten from the event object, including data, which becomes
	/// whatever object a handler left in e.data.
	/// </summary>
	public virtual void OLEStartDrag(ref XtremeCommandBars.DataObject data, ref int allowedEffects) {
		_DCommandBarsEvents_OLEStartDragEvent e = new _DCommandBarsEvents_OLEStartDragEvent(data, allowedEffects);
		parent.RaiseOnOLEStartDrag(this.parent, e);
		data = e.data;
		allowedEffects = e.allowedEffects;
	}
	/// <summary>
	/// The final drop effect is returned only through e.effect. A handler that leaves it alone
	/// returns the caller's own value.
	/// </summary>
	public virtual void OLECompleteDrag(ref int effect) {
		_DCommandBarsEvents_OLECompleteDragEvent e = new _DCommandBarsEvents_OLECompleteDragEvent(effect);
		parent.RaiseOnOLECompleteDrag(this.parent, e);
		effect = e.effect;
	}
}
}
