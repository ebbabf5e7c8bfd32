/*
 * Declares twenty delegate types for the command-bars frame events, each pairing a sender typed as
 * object with its own event-argument class. Nothing here runs: an event of one of these types
 * holds the subscribed methods, and raising it calls each one in subscription order, on the
 * raising thread, with the same sender and argument object. If one handler throws, the handlers
 * after it are not called. Because every delegate names a different argument class, a handler
 * method written for one of these events does not convert to another.
 */
namespace AxXtremeCommandBars
{
    using System.Windows.Forms;

    /// <summary>
    /// A key-down handler gets its data only through the argument object. An event of this type
    /// with no subscribers is a null reference, so code that raises it must check for null or use
    /// the ?. operator before Invoke.
    /// </summary>
    public delegate void _DCommandBarsFrameEvents_CommandBarKeyDownEventHandler(object sender, _DCommandBarsFrameEvents_CommandBarKeyDownEvent e);

    public delegate void _DCommandBarsFrameEvents_ControlNotifyEventHandler(object sender, _DCommandBarsFrameEvents_ControlNotifyEvent e);

    public delegate void _DCommandBarsFrameEvents_ControlRButtonUpEventHandler(object sender, _DCommandBarsFrameEvents_ControlRButtonUpEvent e);

    public delegate void _DCommandBarsFrameEvents_ControlSelectedEventHandler(object sender, _DCommandBarsFrameEvents_ControlSelectedEvent e);

    public delegate void _DCommandBarsFrameEvents_CustomizationAddToolBarEventHandler(object sender, _DCommandBarsFrameEvents_CustomizationAddToolBarEvent e);

    public delegate void _DCommandBarsFrameEvents_CustomizationDeleteToolBarEventHandler(object sender, _DCommandBarsFrameEvents_CustomizationDeleteToolBarEvent e);

    /// <summary>
    /// The plain customization delegate is a separate type from the add, delete and reset toolbar
    /// delegates above and below it. Reacting to all four takes four subscriptions, because an
    /// instance of one delegate type never converts to another.
    /// </summary>
    public delegate void _DCommandBarsFrameEvents_CustomizationEventHandler(object sender, _DCommandBarsFrameEvents_CustomizationEvent e);

    public delegate void _DCommandBarsFrameEvents_CustomizationResetToolBarEventHandler(object sender, _DCommandBarsFrameEvents_CustomizationResetToolBarEvent e);

    public delegate void _DCommandBarsFrameEvents_ExecuteEventHandler(object sender, _DCommandBarsFrameEvents_ExecuteEvent e);

    public delegate void _DCommandBarsFrameEvents_GetActiveDocumentIDEventHandler(object sender, _DCommandBarsFrameEvents_GetActiveDocumentIDEvent e);

    public delegate void _DCommandBarsFrameEvents_GetClientBordersWidthEventHandler(object sender, _DCommandBarsFrameEvents_GetClientBordersWidthEvent e);

    public delegate void _DCommandBarsFrameEvents_InitCommandsPopupEventHandler(object sender, _DCommandBarsFrameEvents_InitCommandsPopupEvent e);

    public delegate void _DCommandBarsFrameEvents_OLECompleteDragEventHandler(object sender, _DCommandBarsFrameEvents_OLECompleteDragEvent e);

    public delegate void _DCommandBarsFrameEvents_OLEStartDragEventHandler(object sender, _DCommandBarsFrameEvents_OLEStartDragEvent e);

    public delegate void _DCommandBarsFrameEvents_RepositionAlignedControlsEventHandler(object sender, _DCommandBarsFrameEvents_RepositionAlignedControlsEvent e);

    public delegate void _DCommandBarsFrameEvents_ResizeClientEventHandler(object sender, _DCommandBarsFrameEvents_ResizeClientEvent e);

    public delegate void _DCommandBarsFrameEvents_ToolBarContextMenuEventHandler(object sender, _DCommandBarsFrameEvents_ToolBarContextMenuEvent e);

    public delegate void _DCommandBarsFrameEvents_ToolBarVisibleChangedEventHandler(object sender, _DCommandBarsFrameEvents_ToolBarVisibleChangedEvent e);

    public delegate void _DCommandBarsFrameEvents_TrackingModeChangedEventHandler(object sender, _DCommandBarsFrameEvents_TrackingModeChangedEvent e);

    public delegate void _DCommandBarsFrameEvents_UpdateEventHandler(object sender, _DCommandBarsFrameEvents_UpdateEvent e);
}
