#pragma warning disable 1591

namespace AxXtremeCommandBars
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Forms;
    using System.ComponentModel;

    /// <summary>
    ///    Occurs when Command Bars Frame Executes Commands
    /// </summary>
    public class _DCommandBarsFrameEvents_ExecuteEvent
    {

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in] XtremeCommandBars.CommandBarControl control
        /// </para>
        /// </summary>
        public XtremeCommandBars.CommandBarControl control;

        /// <summary>
        ///    Initializes a new instance of the _DCommandBarsFrameEvents_ExecuteEvent class.
        /// </summary>
        /// <param name='control'> * [in] XtremeCommandBars.CommandBarControl control</param>
        public _DCommandBarsFrameEvents_ExecuteEvent(XtremeCommandBars.CommandBarControl control)
        {
            // Each event object simply carries the arguments from the COM call. Only fields marked
            // in/out are read back by the multicaster.
            this.control = control;
        }

    }

    /// <summary>
    ///    Occurs when Command Bar Frame Updates Command
    /// </summary>
    public class _DCommandBarsFrameEvents_UpdateEvent
    {

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in] XtremeCommandBars.CommandBarControl control
        /// </para>
        /// </summary>
        public XtremeCommandBars.CommandBarControl control;

        /// <summary>
        ///    Initializes a new instance of the _DCommandBarsFrameEvents_UpdateEvent class.
        /// </summary>
        /// <param name='control'> * [in] XtremeCommandBars.CommandBarControl control</param>
        public _DCommandBarsFrameEvents_UpdateEvent(XtremeCommandBars.CommandBarControl control)
        {
            this.control = control;
        }

    }

    /// <summary>
    ///    Occurs when Command Bars Frame Return Client Border size
    /// </summary>
    public class _DCommandBarsFrameEvents_GetClientBordersWidthEvent
    {

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in][out] int left
        /// </para>
        /// </summary>
        public int left;

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in][out] int top
        /// </para>
        /// </summary>
        public int top;

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in][out] int right
        /// </para>
        /// </summary>
        public int right;

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in][out] int bottom
        /// </para>
        /// </summary>
        public int bottom;

        /// <summary>
        ///    Initializes a new instance of the _DCommandBarsFrameEvents_GetClientBordersWidthEvent class.
        /// </summary>
        /// <param name='left'> * [in][out] int left</param>
        /// <param name='top'> * [in][out] int top</param>
        /// <param name='right'> * [in][out] int right</param>
        /// <param name='bottom'> * [in][out] int bottom</param>
        public _DCommandBarsFrameEvents_GetClientBordersWidthEvent(int left, int top, int right, int bottom)
        {
            // The fields start as the values the control supplied. The multicaster copies them
            // back to the control after the handlers run, so handlers write their answer into
            // these fields.
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
        }

    }

    /// <summary>
    ///    Occurs when control selected
    /// </summary>
    public class _DCommandBarsFrameEvents_ControlSelectedEvent
    {

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in] XtremeCommandBars.CommandBarControl control
        /// </para>
        /// </summary>
        public XtremeCommandBars.CommandBarControl control;

        /// <summary>
        ///    Initializes a new instance of the _DCommandBarsFrameEvents_ControlSelectedEvent class.
        /// </summary>
        /// <param name='control'> * [in] XtremeCommandBars.CommandBarControl control</param>
        public _DCommandBarsFrameEvents_ControlSelectedEvent(XtremeCommandBars.CommandBarControl control)
        {
            this.control = control;
        }

    }

    /// <summary>
    ///    Occurs when command bar popup initialised
    /// </summary>
    public class _DCommandBarsFrameEvents_InitCommandsPopupEvent
    {

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in] XtremeCommandBars.CommandBar commandBar
        /// </para>
        /// </summary>
        public XtremeCommandBars.CommandBar commandBar;

        /// <summary>
        ///    Initializes a new instance of the _DCommandBarsFrameEvents_InitCommandsPopupEvent class.
        /// </summary>
        /// <param name='commandBar'> * [in] XtremeCommandBars.CommandBar commandBar</param>
        public _DCommandBarsFrameEvents_InitCommandsPopupEvent(XtremeCommandBars.CommandBar commandBar)
        {
            this.commandBar = commandBar;
        }

    }

    /// <summary>
    ///    Occurs when command bar frame set client resize
    /// </summary>
    public class _DCommandBarsFrameEvents_ResizeClientEvent
    {

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in][out] int left
        /// </para>
        /// </summary>
        public int left;

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in][out] int top
        /// </para>
        /// </summary>
        public int top;

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in][out] int right
        /// </para>
        /// </summary>
        public int right;

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in][out] int bottom
        /// </para>
        /// </summary>
        public int bottom;

        /// <summary>
        ///    Initializes a new instance of the _DCommandBarsFrameEvents_ResizeClientEvent class.
        /// </summary>
        /// <param name='left'> * [in][out] int left</param>
        /// <param name='top'> * [in][out] int top</param>
        /// <param name='right'> * [in][out] int right</param>
        /// <param name='bottom'> * [in][out] int bottom</param>
        public _DCommandBarsFrameEvents_ResizeClientEvent(int left, int top, int right, int bottom)
        {
            // These start from the control's values, but the multicaster does not copy them back.
            // Changing them has no effect on the control.
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
        }

    }

    /// <summary>
    ///    Occurs when need to calculate size of aligned controls
    /// </summary>
    public class _DCommandBarsFrameEvents_RepositionAlignedControlsEvent
    {

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in][out] int left
        /// </para>
        /// </summary>
        public int left;

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in][out] int top
        /// </para>
        /// </summary>
        public int top;

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in][out] int right
        /// </para>
        /// </summary>
        public int right;

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in][out] int bottom
        /// </para>
        /// </summary>
        public int bottom;

        /// <summary>
        ///    Initializes a new instance of the _DCommandBarsFrameEvents_RepositionAlignedControlsEvent class.
        /// </summary>
        /// <param name='left'> * [in][out] int left</param>
        /// <param name='top'> * [in][out] int top</param>
        /// <param name='right'> * [in][out] int right</param>
        /// <param name='bottom'> * [in][out] int bottom</param>
        public _DCommandBarsFrameEvents_RepositionAlignedControlsEvent(int left, int top, int right, int bottom)
        {
            // These are copied back to the control after the handlers run, so they act as both
            // input and output.
            this.left = left;
            this.top = top;
            this.right = right;
            this.bottom = bottom;
        }

    }

    /// <summary>
    ///    Occures when toolbar customization mode changed
    /// </summary>
    public class _DCommandBarsFrameEvents_CustomizationEvent
    {

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in] XtremeCommandBars.CustomizeOptions options
        /// </para>
        /// </summary>
        public XtremeCommandBars.CustomizeOptions options;

        /// <summary>
        ///    Initializes a new instance of the _DCommandBarsFrameEvents_CustomizationEvent class.
        /// </summary>
        /// <param name='options'> * [in] XtremeCommandBars.CustomizeOptions options</param>
        public _DCommandBarsFrameEvents_CustomizationEvent(XtremeCommandBars.CustomizeOptions options)
        {
            this.options = options;
        }

    }

    /// <summary>
    ///    Occurs when toolbar visible changed
    /// </summary>
    public class _DCommandBarsFrameEvents_ToolBarVisibleChangedEvent
    {

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in] XtremeCommandBars.CommandBar toolBar
        /// </para>
        /// </summary>
        public XtremeCommandBars.CommandBar toolBar;

        /// <summary>
        ///    Initializes a new instance of the _DCommandBarsFrameEvents_ToolBarVisibleChangedEvent class.
        /// </summary>
        /// <param name='toolBar'> * [in] XtremeCommandBars.CommandBar toolBar</param>
        public _DCommandBarsFrameEvents_ToolBarVisibleChangedEvent(XtremeCommandBars.CommandBar toolBar)
        {
            this.toolBar = toolBar;
        }

    }

    /// <summary>
    ///    occurs when mouse right button released over control
    /// </summary>
    public class _DCommandBarsFrameEvents_ControlRButtonUpEvent
    {

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in] XtremeCommandBars.CommandBarControl control
        /// </para>
        /// </summary>
        public XtremeCommandBars.CommandBarControl control;

        /// <summary>
        ///    Initializes a new instance of the _DCommandBarsFrameEvents_ControlRButtonUpEvent class.
        /// </summary>
        /// <param name='control'> * [in] XtremeCommandBars.CommandBarControl control</param>
        public _DCommandBarsFrameEvents_ControlRButtonUpEvent(XtremeCommandBars.CommandBarControl control)
        {
            this.control = control;
        }

    }

    /// <summary>
    ///    Occurs when keys is pressed while command bar or toolbar or menu bar is active
    /// </summary>
    public class _DCommandBarsFrameEvents_CommandBarKeyDownEvent
    {

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in] XtremeCommandBars.CommandBar commandBar
        /// </para>
        /// </summary>
        public XtremeCommandBars.CommandBar commandBar;

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in][out] int keyCode
        /// </para>
        /// </summary>
        public int keyCode;

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in] short shift
        /// </para>
        /// </summary>
        public short shift;

        /// <summary>
        ///    Initializes a new instance of the _DCommandBarsFrameEvents_CommandBarKeyDownEvent
        ///    class.
        /// </summary>
        /// <param name='commandBar'> * [in] XtremeCommandBars.CommandBar commandBar</param>
        /// <param name='keyCode'> * [in][out] int keyCode</param>
        /// <param name='shift'> * [in] short shift</param>
        public _DCommandBarsFrameEvents_CommandBarKeyDownEvent(XtremeCommandBars.CommandBar commandBar, int keyCode, short shift)
        {
            this.commandBar = commandBar;
            // keyCode is the only field returned to the control after the handlers run.
            this.keyCode = keyCode;
            this.shift = shift;
        }

    }

    /// <summary>
    ///    Occurs when toolbar show context menu
    /// </summary>
    public class _DCommandBarsFrameEvents_ToolBarContextMenuEvent
    {

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in] XtremeCommandBars.CommandBar toolBar
        /// </para>
        /// </summary>
        public XtremeCommandBars.CommandBar toolBar;

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in] XtremeCommandBars.CommandBar contextMenu
        /// </para>
        /// </summary>
        public XtremeCommandBars.CommandBar contextMenu;

        /// <summary>
        ///    Initializes a new instance of the _DCommandBarsFrameEvents_ToolBarContextMenuEvent
        ///    class.
        /// </summary>
        /// <param name='toolBar'> * [in] XtremeCommandBars.CommandBar toolBar</param>
        /// <param name='contextMenu'> * [in] XtremeCommandBars.CommandBar contextMenu</param>
        public _DCommandBarsFrameEvents_ToolBarContextMenuEvent(XtremeCommandBars.CommandBar toolBar, XtremeCommandBars.CommandBar contextMenu)
        {
            this.toolBar = toolBar;
            this.contextMenu = contextMenu;
        }

    }

    /// <summary>
    ///    Tracking mode for the toolbar or menubar have been changed
    /// </summary>
    public class _DCommandBarsFrameEvents_TrackingModeChangedEvent
    {

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in] XtremeCommandBars.CommandBar commandBar
        /// </para>
        /// </summary>
        public XtremeCommandBars.CommandBar commandBar;

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in] VARIANT_BOOL mode
        /// </para>
        /// </summary>
        public bool mode;

        /// <summary>
        ///    Initializes a new instance of the _DCommandBarsFrameEvents_TrackingModeChangedEvent
        ///    class.
        /// </summary>
        /// <param name='commandBar'> * [in] XtremeCommandBars.CommandBar commandBar</param>
        /// <param name='mode'> * [in] VARIANT_BOOL mode</param>
        public _DCommandBarsFrameEvents_TrackingModeChangedEvent(XtremeCommandBars.CommandBar commandBar, bool mode)
        {
            this.commandBar = commandBar;
            this.mode = mode;
        }

    }

    /// <summary>
    ///    Occurs when toolbar reset to default state
    /// </summary>
    public class _DCommandBarsFrameEvents_CustomizationResetToolBarEvent
    {

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in] XtremeCommandBars.CommandBar toolBar
        /// </para>
        /// </summary>
        public XtremeCommandBars.CommandBar toolBar;

        /// <summary>
        ///    Initializes a new instance of the
        ///    _DCommandBarsFrameEvents_CustomizationResetToolBarEvent class.
        /// </summary>
        /// <param name='toolBar'> * [in] XtremeCommandBars.CommandBar toolBar</param>
        public _DCommandBarsFrameEvents_CustomizationResetToolBarEvent(XtremeCommandBars.CommandBar toolBar)
        {
            this.toolBar = toolBar;
        }

    }

    /// <summary>
    ///    Occurs when toolbar added from Toolbars Tab
    /// </summary>
    public class _DCommandBarsFrameEvents_CustomizationAddToolBarEvent
    {

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in] XtremeCommandBars.CommandBar toolBar
        /// </para>
        /// </summary>
        public XtremeCommandBars.CommandBar toolBar;

        /// <summary>
        ///    Initializes a new instance of the
        ///    _DCommandBarsFrameEvents_CustomizationAddToolBarEvent class.
        /// </summary>
        /// <param name='toolBar'> * [in] XtremeCommandBars.CommandBar toolBar</param>
        public _DCommandBarsFrameEvents_CustomizationAddToolBarEvent(XtremeCommandBars.CommandBar toolBar)
        {
            this.toolBar = toolBar;
        }

    }

    /// <summary>
    ///    Occurs when toolbar deleted from Toolbars Tab
    /// </summary>
    public class _DCommandBarsFrameEvents_CustomizationDeleteToolBarEvent
    {

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in] XtremeCommandBars.CommandBar toolBar
        /// </para>
        /// </summary>
        public XtremeCommandBars.CommandBar toolBar;

        /// <summary>
        ///    Initializes a new instance of the
        ///    _DCommandBarsFrameEvents_CustomizationDeleteToolBarEvent class.
        /// </summary>
        /// <param name='toolBar'> * [in] XtremeCommandBars.CommandBar toolBar</param>
        public _DCommandBarsFrameEvents_CustomizationDeleteToolBarEvent(XtremeCommandBars.CommandBar toolBar)
        {
            this.toolBar = toolBar;
        }

    }

    /// <summary>
    ///    Occurs when want to send notify about control
    /// </summary>
    public class _DCommandBarsFrameEvents_ControlNotifyEvent
    {

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in] XtremeCommandBars.CommandBarControl control
        /// </para>
        /// </summary>
        public XtremeCommandBars.CommandBarControl control;

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in] int code
        /// </para>
        /// </summary>
        public int code;

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in] VARIANT notifyData
        /// </para>
        /// </summary>
        public object notifyData;

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in][out] VARIANT* handled
        /// </para>
        /// </summary>
        public object handled;

        /// <summary>
        ///    Initializes a new instance of the _DCommandBarsFrameEvents_ControlNotifyEvent class.
        /// </summary>
        /// <param name='control'> * [in] XtremeCommandBars.CommandBarControl control</param>
        /// <param name='code'> * [in] int code</param>
        /// <param name='notifyData'> * [in] VARIANT notifyData</param>
        /// <param name='handled'> * [in][out] VARIANT* handled</param>
        public _DCommandBarsFrameEvents_ControlNotifyEvent(XtremeCommandBars.CommandBarControl control, int code, object notifyData, object handled)
        {
            // Only handled is returned to the control after the handlers run. The other fields are
            // input only.
            this.control = control;
            this.code = code;
            this.notifyData = notifyData;
            this.handled = handled;
        }

    }

    /// <summary>
    ///    Occurs when need to get active document id
    /// </summary>
    public class _DCommandBarsFrameEvents_GetActiveDocumentIDEvent
    {

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in][out] int id
        /// </para>
        /// </summary>
        public int id;

        /// <summary>
        ///    Initializes a new instance of the _DCommandBarsFrameEvents_GetActiveDocumentIDEvent
        ///    class.
        /// </summary>
        /// <param name='id'> * [in][out] int id</param>
        public _DCommandBarsFrameEvents_GetActiveDocumentIDEvent(int id)
        {
            // A handler answers by overwriting id. The value is then copied back to the control.
            this.id = id;
        }

    }

    /// <summary>
    ///    Occurs when drag operation starts
    /// </summary>
    public class _DCommandBarsFrameEvents_OLEStartDragEvent
    {

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in][out] IDataObject** data
        /// </para>
        /// </summary>
        public XtremeCommandBars.DataObject data;

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in][out] int* allowedEffects
        /// </para>
        /// </summary>
        public int allowedEffects;

        /// <summary>
        ///    Initializes a new instance of the _DCommandBarsFrameEvents_OLEStartDragEvent class.
        /// </summary>
        /// <param name='data'> * [in][out] IDataObject** data</param>
        /// <param name='allowedEffects'> * [in][out] int* allowedEffects</param>
        public _DCommandBarsFrameEvents_OLEStartDragEvent(XtremeCommandBars.DataObject data, int allowedEffects)
        {
            // Both fields are copied back to the control after the handlers run, so a handler may
            // replace the data object or change the allowed effects.
            this.data = data;
            this.allowedEffects = allowedEffects;
        }

    }

    /// <summary>
    ///    Occurs when drag and drop operation completed
    /// </summary>
    public class _DCommandBarsFrameEvents_OLECompleteDragEvent
    {

        /// <summary>
        ///    Contains the following value
        ///    <para> * [in][out] DROPEFFECT* effect
        /// </para>
        /// </summary>
        public int effect;

        /// <summary>
        ///    Initializes a new instance of the _DCommandBarsFrameEvents_OLECompleteDragEvent
        ///    class.
        /// </summary>
        /// <param name='effect'> * [in][out] DROPEFFECT* effect</param>
        public _DCommandBarsFrameEvents_OLECompleteDragEvent(int effect)
        {
            // A handler may change effect, and the multicaster copies it back to the control.
            this.effect = effect;
        }

    }

    /// <summary>
    /// The multicaster receives the control's outgoing frame events and forwards each one to its
    /// AxCommandBarsFrame. ClassInterfaceType.None means COM reaches it only through the
    /// _DCommandBarsFrameEvents interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxCommandBarsFrameEventMulticaster : XtremeCommandBars._DCommandBarsFrameEvents
    {

        /// <summary>
        /// This is the frame that every event is raised on. It is set once in the constructor and
        /// never replaced.
        /// </summary>
        private AxCommandBarsFrame parent;

        public AxCommandBarsFrameEventMulticaster(AxCommandBarsFrame parent)
        {
            this.parent = parent;
        }

        /// <summary>
        ///    Occurs when Command Bars Frame Executes Commands
        /// </summary>
        public virtual void Execute(XtremeCommandBars.CommandBarControl control)
        {
            // Every sink method in this class follows the same pattern. It wraps the COM arguments
            // in an event object, then raises the matching event on the owning frame with the
            // frame itself as sender. That way handlers see the frame, not this multicaster.
            _DCommandBarsFrameEvents_ExecuteEvent e = new _DCommandBarsFrameEvents_ExecuteEvent(control);
            parent.RaiseOnExecute(parent, e);
        }

        /// <summary>
        ///    Occurs when Command Bar Frame Updates Command
        /// </summary>
        public virtual void Update(XtremeCommandBars.CommandBarControl control)
        {
            _DCommandBarsFrameEvents_UpdateEvent e = new _DCommandBarsFrameEvents_UpdateEvent(control);
            parent.RaiseOnUpdateEvent(parent, e);
        }

        /// <summary>
        ///    Occurs when command bar frame size changed
        /// </summary>
        public virtual void Resize()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnResizeEvent(parent, e);
        }

        /// <summary>
        ///    Occurs when Command Bars Frame Return Client Border size
        /// </summary>
        public virtual void GetClientBordersWidth(ref int left, ref int top, ref int right, ref int bottom)
        {
            _DCommandBarsFrameEvents_GetClientBordersWidthEvent e = new _DCommandBarsFrameEvents_GetClientBordersWidthEvent(left, top, right, bottom);
            parent.RaiseOnGetClientBordersWidth(parent, e);
            // The control passed these four values by reference, so whatever the handlers left in
            // the event object is copied back here after they have run. This is how a handler
            // reports the client border widths to the control. If no handler changes the fields,
            // the control gets back the values it sent in.
            left = e.left;
            top = e.top;
            right = e.right;
            bottom = e.bottom;
        }

        /// <summary>
        ///    Occurs when control selected
        /// </summary>
        public virtual void ControlSelected(XtremeCommandBars.CommandBarControl control)
        {
            _DCommandBarsFrameEvents_ControlSelectedEvent e = new _DCommandBarsFrameEvents_ControlSelectedEvent(control);
            parent.RaiseOnControlSelected(parent, e);
        }

        /// <summary>
        ///    Occurs when command bar popup initialised
        /// </summary>
        public virtual void InitCommandsPopup(XtremeCommandBars.CommandBar commandBar)
        {
            _DCommandBarsFrameEvents_InitCommandsPopupEvent e = new _DCommandBarsFrameEvents_InitCommandsPopupEvent(commandBar);
            parent.RaiseOnInitCommandsPopup(parent, e);
        }

        /// <summary>
        ///    occurs when command bar frame client area needs to be resized
        /// </summary>
        public virtual void ResizeClient(int left, int top, int right, int bottom)
        {
            // Unlike GetClientBordersWidth, these coordinates are passed by value. The control
            // never sees any change a handler makes to the event fields.
            _DCommandBarsFrameEvents_ResizeClientEvent e = new _DCommandBarsFrameEvents_ResizeClientEvent(left, top, right, bottom);
            parent.RaiseOnResizeClient(parent, e);
        }

        /// <summary>
        ///    occurs when special color changed
        /// </summary>
        public virtual void SpecialColorChanged()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnSpecialColorChanged(parent, e);
        }

        /// <summary>
        ///    Occurs when need to calculate size of aligned controls
        /// </summary>
        public virtual void RepositionAlignedControls(ref int left, ref int top, ref int right, ref int bottom)
        {
            _DCommandBarsFrameEvents_RepositionAlignedControlsEvent e = new _DCommandBarsFrameEvents_RepositionAlignedControlsEvent(left, top, right, bottom);
            parent.RaiseOnRepositionAlignedControls(parent, e);
            // As with the border widths, copying the fields back after the handlers run is what
            // returns the adjusted rectangle to the control. Moving these assignments above the
            // raise call would hand back the incoming values unchanged.
            left = e.left;
            top = e.top;
            right = e.right;
            bottom = e.bottom;
        }

        /// <summary>
        ///    Occures when toolbar customization mode changed
        /// </summary>
        public virtual void Customization(XtremeCommandBars.CustomizeOptions options)
        {
            _DCommandBarsFrameEvents_CustomizationEvent e = new _DCommandBarsFrameEvents_CustomizationEvent(options);
            parent.RaiseOnCustomization(parent, e);
        }

        /// <summary>
        ///    Occurs when toolbar visible changed
        /// </summary>
        public virtual void ToolBarVisibleChanged(XtremeCommandBars.CommandBar toolBar)
        {
            _DCommandBarsFrameEvents_ToolBarVisibleChangedEvent e = new _DCommandBarsFrameEvents_ToolBarVisibleChangedEvent(toolBar);
            parent.RaiseOnToolBarVisibleChanged(parent, e);
        }

        /// <summary>
        ///    occurs when mouse right button released over control
        /// </summary>
        public virtual void ControlRButtonUp(XtremeCommandBars.CommandBarControl control)
        {
            _DCommandBarsFrameEvents_ControlRButtonUpEvent e = new _DCommandBarsFrameEvents_ControlRButtonUpEvent(control);
            parent.RaiseOnControlRButtonUp(parent, e);
        }

        /// <summary>
        ///    occurs when customization mode finished
        /// </summary>
        public virtual void CustomizationDone()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnCustomizationDone(parent, e);
        }

        /// <summary>
        ///    Occurs when keys is pressed while command bar or toolbar or menu bar is active
        /// </summary>
        public virtual void CommandBarKeyDown(XtremeCommandBars.CommandBar commandBar, ref int keyCode, short shift)
        {
            _DCommandBarsFrameEvents_CommandBarKeyDownEvent e = new _DCommandBarsFrameEvents_CommandBarKeyDownEvent(commandBar, keyCode, shift);
            parent.RaiseOnCommandBarKeyDown(parent, e);
            // Only keyCode is copied back, because it is the only by-reference argument. A handler
            // can change the key the control goes on to process, but changes to shift or
            // commandBar on the event object are not seen by the control.
            keyCode = e.keyCode;
        }

        /// <summary>
        ///    Occurs when toolbar show context menu
        /// </summary>
        public virtual void ToolBarContextMenu(XtremeCommandBars.CommandBar toolBar, XtremeCommandBars.CommandBar contextMenu)
        {
            _DCommandBarsFrameEvents_ToolBarContextMenuEvent e = new _DCommandBarsFrameEvents_ToolBarContextMenuEvent(toolBar, contextMenu);
            parent.RaiseOnToolBarContextMenu(parent, e);
        }

        /// <summary>
        ///    Tracking mode for the toolbar or menubar have been changed
        /// </summary>
        public virtual void TrackingModeChanged(XtremeCommandBars.CommandBar commandBar, bool mode)
        {
            _DCommandBarsFrameEvents_TrackingModeChangedEvent e = new _DCommandBarsFrameEvents_TrackingModeChangedEvent(commandBar, mode);
            parent.RaiseOnTrackingModeChanged(parent, e);
        }

        /// <summary>
        ///    Occurs when toolbar reset to default state
        /// </summary>
        public virtual void CustomizationResetToolBar(XtremeCommandBars.CommandBar toolBar)
        {
            _DCommandBarsFrameEvents_CustomizationResetToolBarEvent e = new _DCommandBarsFrameEvents_CustomizationResetToolBarEvent(toolBar);
            parent.RaiseOnCustomizationResetToolBar(parent, e);
        }

        /// <summary>
        ///    Occurs when toolbar added from Toolbars Tab
        /// </summary>
        public virtual void CustomizationAddToolBar(XtremeCommandBars.CommandBar toolBar)
        {
            _DCommandBarsFrameEvents_CustomizationAddToolBarEvent e = new _DCommandBarsFrameEvents_CustomizationAddToolBarEvent(toolBar);
            parent.RaiseOnCustomizationAddToolBar(parent, e);
        }

        /// <summary>
        ///    Occurs when toolbar deleted from Toolbars Tab
        /// </summary>
        public virtual void CustomizationDeleteToolBar(XtremeCommandBars.CommandBar toolBar)
        {
            _DCommandBarsFrameEvents_CustomizationDeleteToolBarEvent e = new _DCommandBarsFrameEvents_CustomizationDeleteToolBarEvent(toolBar);
            parent.RaiseOnCustomizationDeleteToolBar(parent, e);
        }

        /// <summary>
        ///    Occurs when want to send notify about control
        /// </summary>
        public virtual void ControlNotify(XtremeCommandBars.CommandBarControl control, int code, object notifyData, ref object handled)
        {
            _DCommandBarsFrameEvents_ControlNotifyEvent e = new _DCommandBarsFrameEvents_ControlNotifyEvent(control, code, notifyData, handled);
            parent.RaiseOnControlNotify(parent, e);
            // The handled flag is copied back from the event object so a handler can tell the
            // control it has dealt with the notification. Code and notifyData are input only, and
            // edits to them are dropped.
            handled = e.handled;
        }

        /// <summary>
        ///    Occurs when need to get active document id
        /// </summary>
        public virtual void GetActiveDocumentID(ref int id)
        {
            _DCommandBarsFrameEvents_GetActiveDocumentIDEvent e = new _DCommandBarsFrameEvents_GetActiveDocumentIDEvent(id);
            parent.RaiseOnGetActiveDocumentID(parent, e);
            // The id goes back to the control only through this copy, so a handler answers the
            // request by setting e.id. If nothing is subscribed, the incoming id is returned
            // unchanged.
            id = e.id;
        }

        /// <summary>
        ///    Occurs when drag operation starts
        /// </summary>
        public virtual void OLEStartDrag(ref XtremeCommandBars.DataObject data, ref int allowedEffects)
        {
            _DCommandBarsFrameEvents_OLEStartDragEvent e = new _DCommandBarsFrameEvents_OLEStartDragEvent(data, allowedEffects);
            parent.RaiseOnOLEStartDrag(parent, e);
            // Both the data object and the allowed effects are written back, so a handler can
            // substitute its own data object or narrow the permitted effects before the drag
            // begins.
            data = e.data;
            allowedEffects = e.allowedEffects;
        }

        /// <summary>
        ///    Occurs when drag and drop operation completed
        /// </summary>
        public virtual void OLECompleteDrag(ref int effect)
        {
            _DCommandBarsFrameEvents_OLECompleteDragEvent e = new _DCommandBarsFrameEvents_OLECompleteDragEvent(effect);
            parent.RaiseOnOLECompleteDrag(parent, e);
            // The effect is copied back after the handlers run, so the control sees any effect a
            // handler chose to report.
            effect = e.effect;
        }

    }
    /// <summary>
    /// The CLSID in this attribute must match the string passed to the base constructor. AxHost
    /// uses that string to create the ActiveX control.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{a8644d51-6377-420f-bf51-5c1216d979c2}")]
    [DesignTimeVisible(true)]
    public class AxImageManager : System.Windows.Forms.AxHost
    {

        /// <summary>
        /// This field stays null until AttachInterfaces succeeds. Every property and method checks
        /// it and throws InvalidActiveXStateException while it is null.
        /// </summary>
        private XtremeCommandBars._DImageManager ocx;

        private AxImageManagerEventMulticaster eventMulticaster;

        /// <summary>
        /// The cookie holds the connection to the control's event source. DetachSink uses it to
        /// disconnect the multicaster.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        ///    Initializes a new instance of the AxImageManager class.
        /// </summary>
        public AxImageManager() :
                base("a8644d51-6377-420f-bf51-5c1216d979c2")
        {
            // Registering AboutBox lets the design-time host show the control's About dialog
            // through AxHost.
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        ///    Icons
        /// </summary>
        [DispId(1)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeCommandBars.ImageManagerIcons Icons
        {
            get
            {
                // The getter needs the control to be created and attached first. Before that, or
                // if the cast in AttachInterfaces failed, the property throws instead of returning
                // null.
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Icons", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Icons;
            }
            set
            {
                // Setting the property needs an attached control as well. The exception names a
                // property set so the caller can tell which access failed.
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Icons", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Icons = value;
            }
        }

        /// <summary>
        ///    Returns True is Alpha Blending icon supported by the OS
        /// </summary>
        public virtual bool IsAlphaIconsSupported()
        {
            // This throws while the control is not attached, rather than reporting false.
            if (ocx == null)
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsAlphaIconsSupported", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.IsAlphaIconsSupported();
        }

        /// <summary>
        ///    Show the About Box
        /// </summary>
        public virtual void AboutBox()
        {
            // This throws while the control is not attached. Because AboutBox is also the delegate
            // registered in the constructor, the designer gets the same exception in that state.
            if (ocx == null)
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.AboutBox();
        }

        /// <summary>
        ///    Create sinks for the events that the ActiveX control exposes.
        /// </summary>
        protected override void CreateSink()
        {
            // The multicaster is created before the connection point is advised, because
            // ConnectionPointCookie needs the sink object. Any exception is absorbed. If it fails,
            // the control works without raising events, and cookie may stay null.
            try
            {
                eventMulticaster = new AxImageManagerEventMulticaster(this);
                // This uses the event interface type to find the connection point. It relies on
                // ocx having been set by AttachInterfaces before AxHost calls CreateSink.
                cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeCommandBars._DImageManagerEvents));
            }
            catch (System.Exception )
            {
            }
        }

        /// <summary>
        ///    Shutdown all the sinks for the events that the ActiveX control exposes.
        /// </summary>
        protected override void DetachSink()
        {
            // Any exception from Disconnect is absorbed, including the case where CreateSink never
            // set the cookie. Tear-down therefore continues even when no event connection was
            // made.
            try
            {
                cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }

        /// <summary>
        ///    Attach output interface(s) to the ActiveX control exposes.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // If the cast or GetOcx throws, the exception is absorbed and ocx stays null. Later
            // member calls then report InvalidActiveXStateException instead of failing here.
            try
            {
                ocx = (XtremeCommandBars._DImageManager)GetOcx();
            }
            catch (System.Exception )
            {
            }
        }

    }

    /// <summary>
    /// This sink for the image manager's events holds a reference to its owner. It forwards
    /// nothing, because it defines no event methods.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxImageManagerEventMulticaster : XtremeCommandBars._DImageManagerEvents
    {

        /// <summary>
        /// This is the image manager that created the sink. It is set once in the constructor.
        /// </summary>
        private AxImageManager parent;

        public AxImageManagerEventMulticaster(AxImageManager parent)
        {
            this.parent = parent;
        }

    }
}
#pragma warning restore 1591
