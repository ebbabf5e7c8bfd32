/*
 * Hosts a COM command-bars control in a Windows Forms AxHost so that managed code can call it and
 * subscribe to its events. AxHost creates the COM object from the class id given to the base
 * constructor. AttachInterfaces then stores that object in ocx, and CreateSink connects an
 * AxCommandBarsEventMulticaster, built with this instance as its parent, to the control's
 * _DCommandBarsEvents connection point. Every public property and method checks ocx before
 * forwarding to it, so each one throws InvalidActiveXStateException until the control exists. Each
 * internal RaiseOn method fires its public event for callers inside this assembly.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AxXtremeCommandBars
{
    /// <summary>
    /// The class id here must match the string passed to the base constructor. The designer
    /// attributes show the control in design surfaces and make Execute the event that a
    /// double-click wires up.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{8a10fdf0-1502-4286-91ac-7804a7142cb5}")]
    [DesignTimeVisible(true)]
    [DefaultEvent("Execute")]
    public class AxCommandBars : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Set only by AttachInterfaces. It stays null before the control is created, or if the
        /// cast there throws.
        /// </summary>
        private XtremeCommandBars._DCommandBars ocx;

        /// <summary>
        /// Kept in a field so the wrapper holds its own reference to the sink for as long as it is
        /// connected.
        /// </summary>
        private AxCommandBarsEventMulticaster eventMulticaster;

        /// <summary>
        /// Handle used by DetachSink to disconnect. It stays null if CreateSink threw before
        /// assigning it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The class id string decides which COM class AxHost creates. Registering AboutBox sends
        /// AxHost's about-box request to the control's own dialog.
        /// </summary>
        public AxCommandBars() :
                base("8a10fdf0-1502-4286-91ac-7804a7142cb5")
        {
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Hidden from the property grid and never written into designer code, so this value is
        /// only reachable at run time, after the control is created. Before that the getter throws.
        /// </summary>
        [DispId(1)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeCommandBars.CommandBar ActiveMenuBar
        {
            get
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ActiveMenuBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ActiveMenuBar;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeCommandBars.KeyBindings KeyBindings
        {
            get
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("KeyBindings", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.KeyBindings;
            }
        }

        /// <summary>
        /// The setter hands the object straight to the control. Like the getter, it throws while
        /// ocx is null, so assign it only after the control has been created.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeCommandBars.ImageManagerIcons Icons
        {
            get
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Icons", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Icons;
            }
            set
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Icons", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Icons = value;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeCommandBars.TabWorkspace TabWorkspace
        {
            get
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TabWorkspace", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.TabWorkspace;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeCommandBars.StatusBar StatusBar
        {
            get
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StatusBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.StatusBar;
            }
        }

        /// <summary>
        /// Unlike the members above, this one stays visible in the property grid, but its value is
        /// still not serialized into designer code. Setting it from code has to wait until the
        /// control exists.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeCommandBars.XTPVisualTheme VisualTheme
        {
            get
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VisualTheme", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.VisualTheme;
            }
            set
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VisualTheme", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.VisualTheme = value;
            }
        }

        /// <summary>
        /// Name and position go to the control unchanged, with no checks here. The returned
        /// CommandBar is whatever object the control creates.
        /// </summary>
        public virtual XtremeCommandBars.CommandBar Add(string name, XtremeCommandBars.XTPBarPosition position)
        {
            if (ocx == null)
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Add", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.Add(name, position);
        }

        public virtual void EnableCustomization(bool enable)
        {
            if (ocx == null)
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableCustomization", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.EnableCustomization(enable);
        }

        /// <summary>
        /// The window handle is taken as an int, so a Control.Handle value, which is an IntPtr,
        /// must be converted first, for example with ToInt32.
        /// </summary>
        public virtual void SetMDIClient(int hWnd)
        {
            if (ocx == null)
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMDIClient", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetMDIClient(hWnd);
        }

        public virtual void ShowTabWorkspace(bool show)
        {
            if (ocx == null)
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowTabWorkspace", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.ShowTabWorkspace(show);
        }

        /// <summary>
        ///    The control answers an OLE colour; it is given as a Color.
        /// </summary>
        public virtual System.Drawing.Color GetSpecialColor(XtremeCommandBars.XTPColorManagerColor index)
        {
            if (ocx == null)
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSpecialColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            return GetColorFromOleColor(ocx.GetSpecialColor(index));
        }

        /// <summary>
        /// The result comes back as an untyped object, so callers must cast it or use late binding.
        /// </summary>
        public virtual object GetDispatch()
        {
            if (ocx == null)
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDispatch", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetDispatch();
        }

        public virtual void RecalcLayout()
        {
            if (ocx == null)
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RecalcLayout", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.RecalcLayout();
        }

        /// <summary>
        /// All four edges come back through out parameters directly from the control. No conversion
        /// happens here, so the values are in whatever units the control reports.
        /// </summary>
        public virtual void GetClientRect(out int left, out int top, out int right, out int bottom)
        {
            if (ocx == null)
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetClientRect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.GetClientRect(out left, out top, out right, out bottom);
        }

        /// <summary>
        /// This is also the delegate registered in the constructor, so AxHost's about-box request
        /// lands here before reaching the control's AboutBox.
        /// </summary>
        public virtual void AboutBox()
        {
            if (ocx == null)
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.AboutBox();
        }

        /// <summary>
        /// Each public event is paired with an internal RaiseOn method that fires it. The null test
        /// makes raising a no-op when nobody has subscribed.
        /// </summary>
        public event _DCommandBarsEvents_ExecuteEventHandler Execute;

        internal void RaiseOnExecute(object sender, _DCommandBarsEvents_ExecuteEvent e)
        {
            if (Execute != null) Execute(sender, e);
        }

        /// <summary>
        /// Control already has an Update method and a Resize event. These COM events therefore
        /// carry an Event suffix and do not hide them, and handlers on the base Resize event are
        /// unrelated.
        /// </summary>
        public event _DCommandBarsEvents_UpdateEventHandler UpdateEvent;

        internal void RaiseOnUpdateEvent(object sender, _DCommandBarsEvents_UpdateEvent e)
        {
            if (UpdateEvent != null) UpdateEvent(sender, e);
        }

        /// <summary>
        /// Uses plain EventHandler with EventArgs, as SpecialColorChanged and CustomizationDone
        /// also do, so subscribers receive a notice but no data.
        /// </summary>
        public event System.EventHandler ResizeEvent;

        internal void RaiseOnResizeEvent(object sender, System.EventArgs e)
        {
            if (ResizeEvent != null) ResizeEvent(sender, e);
        }

        /// <summary>
        /// The args object comes from the caller of RaiseOnGetClientBordersWidth. Handlers receive
        /// that same instance, so the caller can read any fields a handler changed.
        /// </summary>
        public event _DCommandBarsEvents_GetClientBordersWidthEventHandler GetClientBordersWidth;

        internal void RaiseOnGetClientBordersWidth(object sender, _DCommandBarsEvents_GetClientBordersWidthEvent e)
        {
            if (GetClientBordersWidth != null) GetClientBordersWidth(sender, e);
        }

        public event _DCommandBarsEvents_ControlSelectedEventHandler ControlSelected;

        internal void RaiseOnControlSelected(object sender, _DCommandBarsEvents_ControlSelectedEvent e)
        {
            if (ControlSelected != null) ControlSelected(sender, e);
        }

        public event _DCommandBarsEvents_InitCommandsPopupEventHandler InitCommandsPopup;

        internal void RaiseOnInitCommandsPopup(object sender, _DCommandBarsEvents_InitCommandsPopupEvent e)
        {
            if (InitCommandsPopup != null) InitCommandsPopup(sender, e);
        }

        public event _DCommandBarsEvents_ResizeClientEventHandler ResizeClient;

        internal void RaiseOnResizeClient(object sender, _DCommandBarsEvents_ResizeClientEvent e)
        {
            if (ResizeClient != null) ResizeClient(sender, e);
        }

        public event System.EventHandler SpecialColorChanged;

        internal void RaiseOnSpecialColorChanged(object sender, System.EventArgs e)
        {
            if (SpecialColorChanged != null) SpecialColorChanged(sender, e);
        }

        public event _DCommandBarsEvents_RepositionAlignedControlsEventHandler RepositionAlignedControls;

        internal void RaiseOnRepositionAlignedControls(object sender, _DCommandBarsEvents_RepositionAlignedControlsEvent e)
        {
            if (RepositionAlignedControls != null) RepositionAlignedControls(sender, e);
        }

        public event _DCommandBarsEvents_CustomizationEventHandler Customization;

        internal void RaiseOnCustomization(object sender, _DCommandBarsEvents_CustomizationEvent e)
        {
            if (Customization != null) Customization(sender, e);
        }

        public event _DCommandBarsEvents_ToolBarVisibleChangedEventHandler ToolBarVisibleChanged;

        internal void RaiseOnToolBarVisibleChanged(object sender, _DCommandBarsEvents_ToolBarVisibleChangedEvent e)
        {
            if (ToolBarVisibleChanged != null) ToolBarVisibleChanged(sender, e);
        }

        public event _DCommandBarsEvents_ControlRButtonUpEventHandler ControlRButtonUp;

        internal void RaiseOnControlRButtonUp(object sender, _DCommandBarsEvents_ControlRButtonUpEvent e)
        {
            if (ControlRButtonUp != null) ControlRButtonUp(sender, e);
        }

        public event System.EventHandler CustomizationDone;

        internal void RaiseOnCustomizationDone(object sender, System.EventArgs e)
        {
            if (CustomizationDone != null) CustomizationDone(sender, e);
        }

        public event _DCommandBarsEvents_CommandBarKeyDownEventHandler CommandBarKeyDown;

        internal void RaiseOnCommandBarKeyDown(object sender, _DCommandBarsEvents_CommandBarKeyDownEvent e)
        {
            if (CommandBarKeyDown != null) CommandBarKeyDown(sender, e);
        }

        public event _DCommandBarsEvents_ToolBarContextMenuEventHandler ToolBarContextMenu;

        internal void RaiseOnToolBarContextMenu(object sender, _DCommandBarsEvents_ToolBarContextMenuEvent e)
        {
            if (ToolBarContextMenu != null) ToolBarContextMenu(sender, e);
        }

        public event _DCommandBarsEvents_TrackingModeChangedEventHandler TrackingModeChanged;

        internal void RaiseOnTrackingModeChanged(object sender, _DCommandBarsEvents_TrackingModeChangedEvent e)
        {
            if (TrackingModeChanged != null) TrackingModeChanged(sender, e);
        }

        public event _DCommandBarsEvents_CustomizationResetToolBarEventHandler CustomizationResetToolBar;

        internal void RaiseOnCustomizationResetToolBar(object sender, _DCommandBarsEvents_CustomizationResetToolBarEvent e)
        {
            if (CustomizationResetToolBar != null) CustomizationResetToolBar(sender, e);
        }

        public event _DCommandBarsEvents_CustomizationAddToolBarEventHandler CustomizationAddToolBar;

        internal void RaiseOnCustomizationAddToolBar(object sender, _DCommandBarsEvents_CustomizationAddToolBarEvent e)
        {
            if (CustomizationAddToolBar != null) CustomizationAddToolBar(sender, e);
        }

        public event _DCommandBarsEvents_CustomizationDeleteToolBarEventHandler CustomizationDeleteToolBar;

        internal void RaiseOnCustomizationDeleteToolBar(object sender, _DCommandBarsEvents_CustomizationDeleteToolBarEvent e)
        {
            if (CustomizationDeleteToolBar != null) CustomizationDeleteToolBar(sender, e);
        }

        public event _DCommandBarsEvents_ControlNotifyEventHandler ControlNotify;

        internal void RaiseOnControlNotify(object sender, _DCommandBarsEvents_ControlNotifyEvent e)
        {
            if (ControlNotify != null) ControlNotify(sender, e);
        }

        public event _DCommandBarsEvents_GetActiveDocumentIDEventHandler GetActiveDocumentID;

        internal void RaiseOnGetActiveDocumentID(object sender, _DCommandBarsEvents_GetActiveDocumentIDEvent e)
        {
            if (GetActiveDocumentID != null) GetActiveDocumentID(sender, e);
        }

        public event _DCommandBarsEvents_OLEStartDragEventHandler OLEStartDrag;

        internal void RaiseOnOLEStartDrag(object sender, _DCommandBarsEvents_OLEStartDragEvent e)
        {
            if (OLEStartDrag != null) OLEStartDrag(sender, e);
        }

        public event _DCommandBarsEvents_OLECompleteDragEventHandler OLECompleteDrag;

        internal void RaiseOnOLECompleteDrag(object sender, _DCommandBarsEvents_OLECompleteDragEvent e)
        {
            if (OLECompleteDrag != null) OLECompleteDrag(sender, e);
        }

        /// <summary>
        /// Relies on AttachInterfaces having set ocx already. Any exception here is caught and
        /// dropped, which leaves cookie unset, so no COM events then reach the sink and none of the
        /// public events fire.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxCommandBarsEventMulticaster(this);
                cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeCommandBars._DCommandBarsEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// If CreateSink never produced a cookie, calling Disconnect on null throws and the catch
        /// absorbs it, so detaching never raises an exception to AxHost.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// GetOcx returns the underlying COM object, and every member calls through this cast. If
        /// the cast throws, ocx stays null and each public member reports
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                ocx = (XtremeCommandBars._DCommandBars)GetOcx();
            }
            catch (System.Exception)
            {
            }
        }
    }
}
