/*
 * Declares the handler signatures that _DDockingPaneEvents_SinkHelper keeps in its delegate
 * fields. Each sink method calls its delegate only when one is set, passing the same arguments, so
 * any ref value a handler writes flows back through the sink to the caller. The frame set repeats
 * the first set's seven signatures one for one.
 */
namespace XtremeDockingPane
{
    /// <summary>
    /// The handlers that the event providers take, one per event of the control's event interface.
    /// </summary>
    public delegate void _DDockingPaneEvents_AttachPaneEventHandler(Pane pPane);

    /// <summary>
    /// All four borders are ref, so the handler's assignments reach the caller; with no handler
    /// attached the sink leaves them untouched.
    /// </summary>
    public delegate void _DDockingPaneEvents_GetClientBordersWidthEventHandler(ref int nLeft, ref int nTop, ref int nRight, ref int nBottom);

    public delegate void _DDockingPaneEvents_ResizeEventHandler();

    /// <summary>
    /// bCancel is ref, so a handler's change reaches the caller; nAction, pPane and pItem are
    /// passed by value.
    /// </summary>
    public delegate void _DDockingPaneEvents_ActionEventHandler(DockingPaneAction nAction, Pane pPane, PaneActionContainer pItem, ref bool bCancel);

    public delegate void _DDockingPaneEvents_ResizeClientEventHandler(int nLeft, int nTop, int nRight, int nBottom);

    public delegate void _DDockingPaneEvents_RClickEventHandler(Pane pPane);

    public delegate void _DDockingPaneEvents_PanePopupMenuEventHandler(Pane pPane, int nX, int nY, ref bool bCancel);

    public delegate void _DDockingPaneFrameEvents_AttachPaneEventHandler(Pane pPane);

    public delegate void _DDockingPaneFrameEvents_GetClientBordersWidthEventHandler(ref int nLeft, ref int nTop, ref int nRight, ref int nBottom);

    public delegate void _DDockingPaneFrameEvents_ResizeEventHandler();

    public delegate void _DDockingPaneFrameEvents_ActionEventHandler(DockingPaneAction nAction, Pane pPane, PaneActionContainer pItem, ref bool bCancel);

    public delegate void _DDockingPaneFrameEvents_ResizeClientEventHandler(int nLeft, int nTop, int nRight, int nBottom);

    public delegate void _DDockingPaneFrameEvents_RClickEventHandler(Pane pPane);

    public delegate void _DDockingPaneFrameEvents_PanePopupMenuEventHandler(Pane pPane, int nX, int nY, ref bool bCancel);
}
