/*
 * Hosts a second COM command-bars class in an AxHost, using the same creation and event wiring as
 * AxCommandBars. AboutBox is its only forwarded method. AttachInterfaces stores the created object
 * in ocx. CreateSink connects an AxCommandBarsFrameEventMulticaster to the
 * _DCommandBarsFrameEvents connection point, and DetachSink disconnects it. The events use
 * _DCommandBarsFrameEvents delegate types, which differ from the AxCommandBars ones, so a handler
 * written for one control needs a different signature to attach to the other.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AxXtremeCommandBars
{
    /// <summary>
    /// This class id differs from the one AxCommandBars uses and must match the string in the
    /// constructor below.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{39ecafb3-827b-4f7a-a634-7a98af3f47b3}")]
    [DesignTimeVisible(true)]
    [DefaultEvent("Execute")]
    public class AxCommandBarsFrame : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds. AboutBox checks it and throws
        /// InvalidActiveXStateException while it is null.
        /// </summary>
        private XtremeCommandBars._DCommandBarsFrame ocx;

        private AxCommandBarsFrameEventMulticaster eventMulticaster;

        /// <summary>
        /// Remains null if CreateSink threw before assigning it. DetachSink's catch then absorbs
        /// the failed call.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        public AxCommandBarsFrame() :
                base("39ecafb3-827b-4f7a-a634-7a98af3f47b3")
        {
            // Routes AxHost's about-box request through AboutBox, which forwards it to the
            // control.
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }

        public virtual void AboutBox()
        {
            if (ocx == null)
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.AboutBox();
        }

        /// <summary>
        /// As in AxCommandBars, each event has an internal RaiseOn method, and raising an event
        /// with no subscribers does nothing.
        /// </summary>
        public event _DCommandBarsFrameEvents_ExecuteEventHandler Execute;

        internal void RaiseOnExecute(object sender, _DCommandBarsFrameEvents_ExecuteEvent e)
        {
            if (Execute != null) Execute(sender, e);
        }

        /// <summary>
        /// The Event suffix, shared with ResizeEvent, keeps these events from hiding Control's own
        /// Update method and Resize event.
        /// </summary>
        public event _DCommandBarsFrameEvents_UpdateEventHandler UpdateEvent;

        internal void RaiseOnUpdateEvent(object sender, _DCommandBarsFrameEvents_UpdateEvent e)
        {
            if (UpdateEvent != null) UpdateEvent(sender, e);
        }

        public event System.EventHandler ResizeEvent;

        internal void RaiseOnResizeEvent(object sender, System.EventArgs e)
        {
            if (ResizeEvent != null) ResizeEvent(sender, e);
        }

        public event _DCommandBarsFrameEvents_GetClientBordersWidthEventHandler GetClientBordersWidth;

        internal void RaiseOnGetClientBordersWidth(object sender, _DCommandBarsFrameEvents_GetClientBordersWidthEvent e)
        {
            if (GetClientBordersWidth != null) GetClientBordersWidth(sender, e);
        }

        public event _DCommandBarsFrameEvents_ControlSelectedEventHandler ControlSelected;

        internal void RaiseOnControlSelected(object sender, _DCommandBarsFrameEvents_ControlSelectedEvent e)
        {
            if (ControlSelected != null) ControlSelected(sender, e);
        }

        public event _DCommandBarsFrameEvents_InitCommandsPopupEventHandler InitCommandsPopup;

        internal void RaiseOnInitCommandsPopup(object sender, _DCommandBarsFrameEvents_InitCommandsPopupEvent e)
        {
            if (InitCommandsPopup != null) InitCommandsPopup(sender, e);
        }

        public event _DCommandBarsFrameEvents_ResizeClientEventHandler ResizeClient;

        internal void RaiseOnResizeClient(object sender, _DCommandBarsFrameEvents_ResizeClientEvent e)
        {
            if (ResizeClient != null) ResizeClient(sender, e);
        }

        /// <summary>
        /// SpecialColorChanged, ResizeEvent and CustomizationDone use plain EventArgs, so their
        /// handlers receive no data.
        /// </summary>
        public event System.EventHandler SpecialColorChanged;

        internal void RaiseOnSpecialColorChanged(object sender, System.EventArgs e)
        {
            if (SpecialColorChanged != null) SpecialColorChanged(sender, e);
        }

        public event _DCommandBarsFrameEvents_RepositionAlignedControlsEventHandler RepositionAlignedControls;

        internal void RaiseOnRepositionAlignedControls(object sender, _DCommandBarsFrameEvents_RepositionAlignedControlsEvent e)
        {
            if (RepositionAlignedControls != null) RepositionAlignedControls(sender, e);
        }

        public event _DCommandBarsFrameEvents_CustomizationEventHandler Customization;

        internal void RaiseOnCustomization(object sender, _DCommandBarsFrameEvents_CustomizationEvent e)
        {
            if (Customization != null) Customization(sender, e);
        }

        public event _DCommandBarsFrameEvents_ToolBarVisibleChangedEventHandler ToolBarVisibleChanged;

        internal void RaiseOnToolBarVisibleChanged(object sender, _DCommandBarsFrameEvents_ToolBarVisibleChangedEvent e)
        {
            if (ToolBarVisibleChanged != null) ToolBarVisibleChanged(sender, e);
        }

        public event _DCommandBarsFrameEvents_ControlRButtonUpEventHandler ControlRButtonUp;

        internal void RaiseOnControlRButtonUp(object sender, _DCommandBarsFrameEvents_ControlRButtonUpEvent e)
        {
            if (ControlRButtonUp != null) ControlRButtonUp(sender, e);
        }

        public event System.EventHandler CustomizationDone;

        internal void RaiseOnCustomizationDone(object sender, System.EventArgs e)
        {
            if (CustomizationDone != null) CustomizationDone(sender, e);
        }

        public event _DCommandBarsFrameEvents_CommandBarKeyDownEventHandler CommandBarKeyDown;

        internal void RaiseOnCommandBarKeyDown(object sender, _DCommandBarsFrameEvents_CommandBarKeyDownEvent e)
        {
            if (CommandBarKeyDown != null) CommandBarKeyDown(sender, e);
        }

        public event _DCommandBarsFrameEvents_ToolBarContextMenuEventHandler ToolBarContextMenu;

        internal void RaiseOnToolBarContextMenu(object sender, _DCommandBarsFrameEvents_ToolBarContextMenuEvent e)
        {
            if (ToolBarContextMenu != null) ToolBarContextMenu(sender, e);
        }

        public event _DCommandBarsFrameEvents_TrackingModeChangedEventHandler TrackingModeChanged;

        internal void RaiseOnTrackingModeChanged(object sender, _DCommandBarsFrameEvents_TrackingModeChangedEvent e)
        {
            if (TrackingModeChanged != null) TrackingModeChanged(sender, e);
        }

        public event _DCommandBarsFrameEvents_CustomizationResetToolBarEventHandler CustomizationResetToolBar;

        internal void RaiseOnCustomizationResetToolBar(object sender, _DCommandBarsFrameEvents_CustomizationResetToolBarEvent e)
        {
            if (CustomizationResetToolBar != null) CustomizationResetToolBar(sender, e);
        }

        public event _DCommandBarsFrameEvents_CustomizationAddToolBarEventHandler CustomizationAddToolBar;

        internal void RaiseOnCustomizationAddToolBar(object sender, _DCommandBarsFrameEvents_CustomizationAddToolBarEvent e)
        {
            if (CustomizationAddToolBar != null) CustomizationAddToolBar(sender, e);
        }

        public event _DCommandBarsFrameEvents_CustomizationDeleteToolBarEventHandler CustomizationDeleteToolBar;

        internal void RaiseOnCustomizationDeleteToolBar(object sender, _DCommandBarsFrameEvents_CustomizationDeleteToolBarEvent e)
        {
            if (CustomizationDeleteToolBar != null) CustomizationDeleteToolBar(sender, e);
        }

        public event _DCommandBarsFrameEvents_ControlNotifyEventHandler ControlNotify;

        internal void RaiseOnControlNotify(object sender, _DCommandBarsFrameEvents_ControlNotifyEvent e)
        {
            if (ControlNotify != null) ControlNotify(sender, e);
        }

        public event _DCommandBarsFrameEvents_GetActiveDocumentIDEventHandler GetActiveDocumentID;

        internal void RaiseOnGetActiveDocumentID(object sender, _DCommandBarsFrameEvents_GetActiveDocumentIDEvent e)
        {
            if (GetActiveDocumentID != null) GetActiveDocumentID(sender, e);
        }

        public event _DCommandBarsFrameEvents_OLEStartDragEventHandler OLEStartDrag;

        internal void RaiseOnOLEStartDrag(object sender, _DCommandBarsFrameEvents_OLEStartDragEvent e)
        {
            if (OLEStartDrag != null) OLEStartDrag(sender, e);
        }

        public event _DCommandBarsFrameEvents_OLECompleteDragEventHandler OLECompleteDrag;

        internal void RaiseOnOLECompleteDrag(object sender, _DCommandBarsFrameEvents_OLECompleteDragEvent e)
        {
            if (OLECompleteDrag != null) OLECompleteDrag(sender, e);
        }

        /// <summary>
        /// Gives the multicaster this control as its parent and registers it on the frame's
        /// connection point. Any exception is dropped and leaves cookie unset, and then no COM
        /// events arrive.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxCommandBarsFrameEventMulticaster(this);
                // The event interface type picks which of the control's connection points the sink
                // is advised on.
                cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeCommandBars._DCommandBarsFrameEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Disconnecting through the cookie ends event delivery. Any failure here, including a null
        /// cookie, is caught.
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
        /// If this cast throws, ocx stays null and AboutBox then throws
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                ocx = (XtremeCommandBars._DCommandBarsFrame)GetOcx();
            }
            catch (System.Exception)
            {
            }
        }
    }
}
