/*
 * Declares the handler signatures for three COM event interfaces. There are two sets of
 * twenty-three with identical parameter lists, one for the command bars control and one for its
 * frame, and six for the status bar. Parameters passed by ref are the ones a handler can answer
 * through: whatever it assigns goes back to the caller, while by-value parameters are inputs only.
 * None of these handlers returns a value.
 */
namespace XtremeCommandBars
{
    /// <summary>
    /// The handlers that the event providers and sink helpers take, one per event of the control's
    /// event interface.
    /// </summary>
    public delegate void _DCommandBarsEvents_ExecuteEventHandler(CommandBarControl control);

    public delegate void _DCommandBarsEvents_UpdateEventHandler(CommandBarControl control);

    public delegate void _DCommandBarsEvents_ResizeEventHandler();

    /// <summary>
    /// Unlike ResizeClient, which only reports four edges by value, this passes left, top, right
    /// and bottom by ref, so a handler can set the border widths the caller reads back.
    /// </summary>
    public delegate void _DCommandBarsEvents_GetClientBordersWidthEventHandler(ref int left, ref int top, ref int right, ref int bottom);

    public delegate void _DCommandBarsEvents_ControlSelectedEventHandler(CommandBarControl control);

    public delegate void _DCommandBarsEvents_InitCommandsPopupEventHandler(CommandBar commandBar);

    public delegate void _DCommandBarsEvents_ResizeClientEventHandler(int left, int top, int right, int bottom);

    public delegate void _DCommandBarsEvents_SpecialColorChangedEventHandler();

    /// <summary>
    /// All four edges are ref: a handler may rewrite any of them, and each one it leaves alone
    /// returns as it came in.
    /// </summary>
    public delegate void _DCommandBarsEvents_RepositionAlignedControlsEventHandler(ref int left, ref int top, ref int right, ref int bottom);

    public delegate void _DCommandBarsEvents_CustomizationEventHandler(CustomizeOptions options);

    public delegate void _DCommandBarsEvents_ToolBarVisibleChangedEventHandler(CommandBar toolBar);

    public delegate void _DCommandBarsEvents_ControlRButtonUpEventHandler(CommandBarControl control);

    public delegate void _DCommandBarsEvents_CustomizationDoneEventHandler();

    /// <summary>
    /// keyCode is ref and shift is not, so a handler can replace the key code but can only read
    /// shift.
    /// </summary>
    public delegate void _DCommandBarsEvents_CommandBarKeyDownEventHandler(CommandBar commandBar, ref int keyCode, short shift);

    public delegate void _DCommandBarsEvents_ToolBarContextMenuEventHandler(CommandBar toolBar, CommandBar contextMenu);

    public delegate void _DCommandBarsEvents_TrackingModeChangedEventHandler(CommandBar commandBar, bool mode);

    public delegate void _DCommandBarsEvents_CustomizationResetToolBarEventHandler(CommandBar toolBar);

    public delegate void _DCommandBarsEvents_CustomizationAddToolBarEventHandler(CommandBar toolBar);

    public delegate void _DCommandBarsEvents_CustomizationDeleteToolBarEventHandler(CommandBar toolBar);

    /// <summary>
    /// handled is a ref object and notifyData a plain one, so only handled carries an answer back;
    /// code identifies the notification as a bare integer.
    /// </summary>
    public delegate void _DCommandBarsEvents_ControlNotifyEventHandler(CommandBarControl control, int code, object notifyData, ref object handled);

    /// <summary>
    /// The single ref id is both the value passed in and the answer a handler assigns.
    /// </summary>
    public delegate void _DCommandBarsEvents_GetActiveDocumentIDEventHandler(ref int id);

    /// <summary>
    /// Both the data object and the allowed effects are ref, so a handler may supply a different
    /// data object as well as change the effects.
    /// </summary>
    public delegate void _DCommandBarsEvents_OLEStartDragEventHandler(ref DataObject data, ref int allowedEffects);

    public delegate void _DCommandBarsEvents_OLECompleteDragEventHandler(ref int effect);

    /// <summary>
    /// The frame set starts here and repeats the command bars set name for name and parameter for
    /// parameter, so one method can be attached to either.
    /// </summary>
    public delegate void _DCommandBarsFrameEvents_ExecuteEventHandler(CommandBarControl control);

    public delegate void _DCommandBarsFrameEvents_UpdateEventHandler(CommandBarControl control);

    public delegate void _DCommandBarsFrameEvents_ResizeEventHandler();

    public delegate void _DCommandBarsFrameEvents_GetClientBordersWidthEventHandler(ref int left, ref int top, ref int right, ref int bottom);

    public delegate void _DCommandBarsFrameEvents_ControlSelectedEventHandler(CommandBarControl control);

    public delegate void _DCommandBarsFrameEvents_InitCommandsPopupEventHandler(CommandBar commandBar);

    public delegate void _DCommandBarsFrameEvents_ResizeClientEventHandler(int left, int top, int right, int bottom);

    public delegate void _DCommandBarsFrameEvents_SpecialColorChangedEventHandler();

    public delegate void _DCommandBarsFrameEvents_RepositionAlignedControlsEventHandler(ref int left, ref int top, ref int right, ref int bottom);

    public delegate void _DCommandBarsFrameEvents_CustomizationEventHandler(CustomizeOptions options);

    public delegate void _DCommandBarsFrameEvents_ToolBarVisibleChangedEventHandler(CommandBar toolBar);

    public delegate void _DCommandBarsFrameEvents_ControlRButtonUpEventHandler(CommandBarControl control);

    public delegate void _DCommandBarsFrameEvents_CustomizationDoneEventHandler();

    public delegate void _DCommandBarsFrameEvents_CommandBarKeyDownEventHandler(CommandBar commandBar, ref int keyCode, short shift);

    public delegate void _DCommandBarsFrameEvents_ToolBarContextMenuEventHandler(CommandBar toolBar, CommandBar contextMenu);

    public delegate void _DCommandBarsFrameEvents_TrackingModeChangedEventHandler(CommandBar commandBar, bool mode);

    public delegate void _DCommandBarsFrameEvents_CustomizationResetToolBarEventHandler(CommandBar toolBar);

    public delegate void _DCommandBarsFrameEvents_CustomizationAddToolBarEventHandler(CommandBar toolBar);

    public delegate void _DCommandBarsFrameEvents_CustomizationDeleteToolBarEventHandler(CommandBar toolBar);

    public delegate void _DCommandBarsFrameEvents_ControlNotifyEventHandler(CommandBarControl control, int code, object notifyData, ref object handled);

    public delegate void _DCommandBarsFrameEvents_GetActiveDocumentIDEventHandler(ref int id);

    public delegate void _DCommandBarsFrameEvents_OLEStartDragEventHandler(ref DataObject data, ref int allowedEffects);

    public delegate void _DCommandBarsFrameEvents_OLECompleteDragEventHandler(ref int effect);

    /// <summary>
    /// The status bar handlers take every argument by value: the mouse pair passes button, shift
    /// and position, and the pane events pass the pane clicked.
    /// </summary>
    public delegate void IStatusBarEvents_MouseDownEventHandler(short button, short shift, int x, int y);

    public delegate void IStatusBarEvents_MouseUpEventHandler(short button, short shift, int x, int y);

    public delegate void IStatusBarEvents_PaneDblClickEventHandler(StatusBarPane pane);

    public delegate void IStatusBarEvents_PaneClickEventHandler(StatusBarPane pane);

    public delegate void IStatusBarEvents_SwitchPaneClickEventHandler(StatusBarSwitchPane pane, int id);

    /// <summary>
    /// Slider clicks add the command and position, and switch pane clicks add an id, alongside the
    /// pane.
    /// </summary>
    public delegate void IStatusBarEvents_SliderPaneClickEventHandler(StatusBarSliderPane pane, XTPSliderCommand command, int position);
}
