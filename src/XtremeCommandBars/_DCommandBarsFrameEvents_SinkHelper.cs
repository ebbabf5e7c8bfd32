/*
 * Receives the frame control's COM events and hands each one to the delegate stored for it. A
 * caller fills the public delegate fields it wants, and the COM connection point calls the
 * interface methods. Each method forwards its arguments to its delegate when one is set and
 * otherwise does nothing. The event provider keeps these helpers in a list and, at teardown,
 * unadvises each one by the cookie stored here. By-ref arguments pass straight through, so what a
 * handler writes reaches the COM caller.
 */
namespace XtremeCommandBars {
    /// <summary>
    /// FHidden keeps the class out of type library browsers, and ClassInterfaceType.None gives COM
    /// no class interface, so COM clients reach it only through _DCommandBarsFrameEvents.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DCommandBarsFrameEvents_SinkHelper : _DCommandBarsFrameEvents {
        
        /// <summary>
        /// Each delegate field starts null and serves one interface method. A field may hold
        /// several handlers, and a null field makes that event a no-op.
        /// </summary>
        public _DCommandBarsFrameEvents_ExecuteEventHandler m_ExecuteDelegate;
        
        public _DCommandBarsFrameEvents_UpdateEventHandler m_UpdateDelegate;
        
        public _DCommandBarsFrameEvents_ResizeEventHandler m_ResizeDelegate;
        
        public _DCommandBarsFrameEvents_GetClientBordersWidthEventHandler m_GetClientBordersWidthDelegate;
        
        public _DCommandBarsFrameEvents_ControlSelectedEventHandler m_ControlSelectedDelegate;
        
        public _DCommandBarsFrameEvents_InitCommandsPopupEventHandler m_InitCommandsPopupDelegate;
        
        public _DCommandBarsFrameEvents_ResizeClientEventHandler m_ResizeClientDelegate;
        
        public _DCommandBarsFrameEvents_SpecialColorChangedEventHandler m_SpecialColorChangedDelegate;
        
        public _DCommandBarsFrameEvents_RepositionAlignedControlsEventHandler m_RepositionAlignedControlsDelegate;
        
        public _DCommandBarsFrameEvents_CustomizationEventHandler m_CustomizationDelegate;
        
        public _DCommandBarsFrameEvents_ToolBarVisibleChangedEventHandler m_ToolBarVisibleChangedDelegate;
        
        public _DCommandBarsFrameEvents_ControlRButtonUpEventHandler m_ControlRButtonUpDelegate;
        
        public _DCommandBarsFrameEvents_CustomizationDoneEventHandler m_CustomizationDoneDelegate;
        
        public _DCommandBarsFrameEvents_CommandBarKeyDownEventHandler m_CommandBarKeyDownDelegate;
        
        public _DCommandBarsFrameEvents_ToolBarContextMenuEventHandler m_ToolBarContextMenuDelegate;
        
        public _DCommandBarsFrameEvents_TrackingModeChangedEventHandler m_TrackingModeChangedDelegate;
        
        public _DCommandBarsFrameEvents_CustomizationResetToolBarEventHandler m_CustomizationResetToolBarDelegate;
        
        public _DCommandBarsFrameEvents_CustomizationAddToolBarEventHandler m_CustomizationAddToolBarDelegate;
        
        public _DCommandBarsFrameEvents_CustomizationDeleteToolBarEventHandler m_CustomizationDeleteToolBarDelegate;
        
        public _DCommandBarsFrameEvents_ControlNotifyEventHandler m_ControlNotifyDelegate;
        
        public _DCommandBarsFrameEvents_GetActiveDocumentIDEventHandler m_GetActiveDocumentIDDelegate;
        
        public _DCommandBarsFrameEvents_OLEStartDragEventHandler m_OLEStartDragDelegate;
        
        public _DCommandBarsFrameEvents_OLECompleteDragEventHandler m_OLECompleteDragDelegate;
        
        /// <summary>
        /// Holds the connection cookie, zero from the constructor until it is set. The provider's
        /// teardown passes it to Unadvise, so it must hold the value that Advise returned for this
        /// helper.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Internal, so only code in this assembly can create a helper; a new helper has cookie
        /// zero and no handler for any of the twenty-three events.
        /// </summary>
        internal _DCommandBarsFrameEvents_SinkHelper() {
            m_dwCookie = 0;
            m_ExecuteDelegate = null;
            m_UpdateDelegate = null;
            m_ResizeDelegate = null;
            m_GetClientBordersWidthDelegate = null;
            m_ControlSelectedDelegate = null;
            m_InitCommandsPopupDelegate = null;
            m_ResizeClientDelegate = null;
            m_SpecialColorChangedDelegate = null;
            m_RepositionAlignedControlsDelegate = null;
            m_CustomizationDelegate = null;
            m_ToolBarVisibleChangedDelegate = null;
            m_ControlRButtonUpDelegate = null;
            m_CustomizationDoneDelegate = null;
            m_CommandBarKeyDownDelegate = null;
            m_ToolBarContextMenuDelegate = null;
            m_TrackingModeChangedDelegate = null;
            m_CustomizationResetToolBarDelegate = null;
            m_CustomizationAddToolBarDelegate = null;
            m_CustomizationDeleteToolBarDelegate = null;
            m_ControlNotifyDelegate = null;
            m_GetActiveDocumentIDDelegate = null;
            m_OLEStartDragDelegate = null;
            m_OLECompleteDragDelegate = null;
        }
        
        /// <summary>
        /// Forwards the control to the handler; with no handler set, the event is dropped silently.
        /// </summary>
        public void Execute(XtremeCommandBars.CommandBarControl param0) {
            if ((m_ExecuteDelegate != null)) {
                m_ExecuteDelegate(param0);
                return;
            }
        }
        
        public void Update(XtremeCommandBars.CommandBarControl param0) {
            if ((m_UpdateDelegate != null)) {
                m_UpdateDelegate(param0);
                return;
            }
        }
        
        /// <summary>
        /// Events with no arguments just call the delegate, or do nothing when it is null.
        /// </summary>
        public void Resize() {
            if ((m_ResizeDelegate != null)) {
                m_ResizeDelegate();
                return;
            }
        }
        
        /// <summary>
        /// param0 to param3 map by position onto the delegate's left, top, right and bottom.
        /// Passing them by ref lets each handler's assignment reach the caller, and with several
        /// handlers attached, each sees the values the previous one left. With no handler all four
        /// return unchanged: 2, 2, 2, 2 in gives 2, 2, 2, 2 back.
        /// </summary>
        public void GetClientBordersWidth(ref int param0, ref int param1, ref int param2, ref int param3) {
            if ((m_GetClientBordersWidthDelegate != null)) {
                m_GetClientBordersWidthDelegate(ref param0, ref param1, ref param2, ref param3);
                return;
            }
        }
        
        public void ControlSelected(XtremeCommandBars.CommandBarControl param0) {
            if ((m_ControlSelectedDelegate != null)) {
                m_ControlSelectedDelegate(param0);
                return;
            }
        }
        
        public void InitCommandsPopup(XtremeCommandBars.CommandBar param0) {
            if ((m_InitCommandsPopupDelegate != null)) {
                m_InitCommandsPopupDelegate(param0);
                return;
            }
        }
        
        /// <summary>
        /// The four edges go by value here, so a handler's changes stay with the handler.
        /// </summary>
        public void ResizeClient(int param0, int param1, int param2, int param3) {
            if ((m_ResizeClientDelegate != null)) {
                m_ResizeClientDelegate(param0, param1, param2, param3);
                return;
            }
        }
        
        public void SpecialColorChanged() {
            if ((m_SpecialColorChangedDelegate != null)) {
                m_SpecialColorChangedDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Uses the same ref pass-through as GetClientBordersWidth: the caller sees whatever the
        /// last handler left in each edge, or its own values if no handler is set.
        /// </summary>
        public void RepositionAlignedControls(ref int param0, ref int param1, ref int param2, ref int param3) {
            if ((m_RepositionAlignedControlsDelegate != null)) {
                m_RepositionAlignedControlsDelegate(ref param0, ref param1, ref param2, ref param3);
                return;
            }
        }
        
        public void Customization(XtremeCommandBars.CustomizeOptions param0) {
            if ((m_CustomizationDelegate != null)) {
                m_CustomizationDelegate(param0);
                return;
            }
        }
        
        public void ToolBarVisibleChanged(XtremeCommandBars.CommandBar param0) {
            if ((m_ToolBarVisibleChangedDelegate != null)) {
                m_ToolBarVisibleChangedDelegate(param0);
                return;
            }
        }
        
        public void ControlRButtonUp(XtremeCommandBars.CommandBarControl param0) {
            if ((m_ControlRButtonUpDelegate != null)) {
                m_ControlRButtonUpDelegate(param0);
                return;
            }
        }
        
        public void CustomizationDone() {
            if ((m_CustomizationDoneDelegate != null)) {
                m_CustomizationDoneDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Only param1, the key code, goes by ref, while param2, the shift state, is copied. A
        /// handler can change the key code the caller gets back but not shift.
        /// </summary>
        public void CommandBarKeyDown(XtremeCommandBars.CommandBar param0, ref int param1, short param2) {
            if ((m_CommandBarKeyDownDelegate != null)) {
                m_CommandBarKeyDownDelegate(param0, ref param1, param2);
                return;
            }
        }
        
        public void ToolBarContextMenu(XtremeCommandBars.CommandBar param0, XtremeCommandBars.CommandBar param1) {
            if ((m_ToolBarContextMenuDelegate != null)) {
                m_ToolBarContextMenuDelegate(param0, param1);
                return;
            }
        }
        
        public void TrackingModeChanged(XtremeCommandBars.CommandBar param0, bool param1) {
            if ((m_TrackingModeChangedDelegate != null)) {
                m_TrackingModeChangedDelegate(param0, param1);
                return;
            }
        }
        
        public void CustomizationResetToolBar(XtremeCommandBars.CommandBar param0) {
            if ((m_CustomizationResetToolBarDelegate != null)) {
                m_CustomizationResetToolBarDelegate(param0);
                return;
            }
        }
        
        public void CustomizationAddToolBar(XtremeCommandBars.CommandBar param0) {
            if ((m_CustomizationAddToolBarDelegate != null)) {
                m_CustomizationAddToolBarDelegate(param0);
                return;
            }
        }
        
        public void CustomizationDeleteToolBar(XtremeCommandBars.CommandBar param0) {
            if ((m_CustomizationDeleteToolBarDelegate != null)) {
                m_CustomizationDeleteToolBarDelegate(param0);
                return;
            }
        }
        
        /// <summary>
        /// param3 carries the handler's answer back by ref. If no handler is set, it returns as the
        /// caller passed it, so the caller's own value stands.
        /// </summary>
        public void ControlNotify(XtremeCommandBars.CommandBarControl param0, int param1, object param2, ref object param3) {
            if ((m_ControlNotifyDelegate != null)) {
                m_ControlNotifyDelegate(param0, param1, param2, ref param3);
                return;
            }
        }
        
        /// <summary>
        /// A handler sets the id through the ref; without one the caller keeps the id it passed, so
        /// 0 stays 0.
        /// </summary>
        public void GetActiveDocumentID(ref int param0) {
            if ((m_GetActiveDocumentIDDelegate != null)) {
                m_GetActiveDocumentIDDelegate(ref param0);
                return;
            }
        }
        
        /// <summary>
        /// Both the data object and the allowed effects pass by ref, so a handler may replace
        /// either before it goes back.
        /// </summary>
        public void OLEStartDrag(ref XtremeCommandBars.DataObject param0, ref int param1) {
            if ((m_OLEStartDragDelegate != null)) {
                m_OLEStartDragDelegate(ref param0, ref param1);
                return;
            }
        }
        
        /// <summary>
        /// The effect comes in by ref and is returned as the handler leaves it, or unchanged if no
        /// handler is set.
        /// </summary>
        public void OLECompleteDrag(ref int param0) {
            if ((m_OLECompleteDragDelegate != null)) {
                m_OLECompleteDragDelegate(ref param0);
                return;
            }
        }
    }
}
