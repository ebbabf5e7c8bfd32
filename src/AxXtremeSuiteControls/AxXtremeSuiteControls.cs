/*
 * Declares one handler delegate type per event for each suite control. They are grouped by control
 * in alphabetical order and, within a group, sorted by event name, so a new one can be placed by
 * name. Every delegate takes the sender as object and an argument class unique to that control and
 * event. As a result, same-named events such as KeyDown, which is declared for ten controls, share
 * no handler type. Nothing in this file executes; all behaviour belongs to the code that raises
 * these events and to the handlers that subscribe.
 */
namespace AxXtremeSuiteControls
{
    using System.Windows.Forms;

    /// <summary>
    /// Eight check-box delegates: the key trio, the mouse trio, and the drop and drag-over pair. A
    /// form that wants all three key events needs three handler methods, one per argument class,
    /// rather than one method shared across them.
    /// </summary>
    public delegate void _DCheckBoxEvents_KeyDownEventHandler(object sender, _DCheckBoxEvents_KeyDownEvent e);

    public delegate void _DCheckBoxEvents_KeyPressEventHandler(object sender, _DCheckBoxEvents_KeyPressEvent e);

    public delegate void _DCheckBoxEvents_KeyUpEventHandler(object sender, _DCheckBoxEvents_KeyUpEvent e);

    public delegate void _DCheckBoxEvents_MouseDownEventHandler(object sender, _DCheckBoxEvents_MouseDownEvent e);

    public delegate void _DCheckBoxEvents_MouseMoveEventHandler(object sender, _DCheckBoxEvents_MouseMoveEvent e);

    public delegate void _DCheckBoxEvents_MouseUpEventHandler(object sender, _DCheckBoxEvents_MouseUpEvent e);

    public delegate void _DCheckBoxEvents_OLEDragDropEventHandler(object sender, _DCheckBoxEvents_OLEDragDropEvent e);

    public delegate void _DCheckBoxEvents_OLEDragOverEventHandler(object sender, _DCheckBoxEvents_OLEDragOverEvent e);

    /// <summary>
    /// Six color-picker delegates, key and mouse only. The sender arrives typed as object, so a
    /// handler that needs the control must cast it. A cast to the wrong type throws
    /// InvalidCastException, while an as-cast yields null.
    /// </summary>
    public delegate void _DColorPickerEvents_KeyDownEventHandler(object sender, _DColorPickerEvents_KeyDownEvent e);

    public delegate void _DColorPickerEvents_KeyPressEventHandler(object sender, _DColorPickerEvents_KeyPressEvent e);

    public delegate void _DColorPickerEvents_KeyUpEventHandler(object sender, _DColorPickerEvents_KeyUpEvent e);

    public delegate void _DColorPickerEvents_MouseDownEventHandler(object sender, _DColorPickerEvents_MouseDownEvent e);

    public delegate void _DColorPickerEvents_MouseMoveEventHandler(object sender, _DColorPickerEvents_MouseMoveEvent e);

    public delegate void _DColorPickerEvents_MouseUpEventHandler(object sender, _DColorPickerEvents_MouseUpEvent e);

    /// <summary>
    /// The combo box has only the three key delegates. Handlers are added with += and removed with
    /// -=, and removing a method that was never added leaves the invocation list unchanged.
    /// </summary>
    public delegate void _DComboBoxEvents_KeyDownEventHandler(object sender, _DComboBoxEvents_KeyDownEvent e);

    public delegate void _DComboBoxEvents_KeyPressEventHandler(object sender, _DComboBoxEvents_KeyPressEvent e);

    public delegate void _DComboBoxEvents_KeyUpEventHandler(object sender, _DComboBoxEvents_KeyUpEvent e);

    /// <summary>
    /// Flat-edit delegates repeat the check-box set of eight with the same parameter names but
    /// different argument classes. A method written for the check-box KeyDown therefore does not
    /// convert to this delegate.
    /// </summary>
    public delegate void _DFlatEditEvents_KeyDownEventHandler(object sender, _DFlatEditEvents_KeyDownEvent e);

    public delegate void _DFlatEditEvents_KeyPressEventHandler(object sender, _DFlatEditEvents_KeyPressEvent e);

    public delegate void _DFlatEditEvents_KeyUpEventHandler(object sender, _DFlatEditEvents_KeyUpEvent e);

    public delegate void _DFlatEditEvents_MouseDownEventHandler(object sender, _DFlatEditEvents_MouseDownEvent e);

    public delegate void _DFlatEditEvents_MouseMoveEventHandler(object sender, _DFlatEditEvents_MouseMoveEvent e);

    public delegate void _DFlatEditEvents_MouseUpEventHandler(object sender, _DFlatEditEvents_MouseUpEvent e);

    public delegate void _DFlatEditEvents_OLEDragDropEventHandler(object sender, _DFlatEditEvents_OLEDragDropEvent e);

    public delegate void _DFlatEditEvents_OLEDragOverEventHandler(object sender, _DFlatEditEvents_OLEDragOverEvent e);

    /// <summary>
    /// Six group-box delegates for key and mouse events. Handlers run synchronously on whichever
    /// thread raises the event; these declarations do no marshalling to a UI thread.
    /// </summary>
    public delegate void _DGroupBoxEvents_KeyDownEventHandler(object sender, _DGroupBoxEvents_KeyDownEvent e);

    public delegate void _DGroupBoxEvents_KeyPressEventHandler(object sender, _DGroupBoxEvents_KeyPressEvent e);

    public delegate void _DGroupBoxEvents_KeyUpEventHandler(object sender, _DGroupBoxEvents_KeyUpEvent e);

    public delegate void _DGroupBoxEvents_MouseDownEventHandler(object sender, _DGroupBoxEvents_MouseDownEvent e);

    public delegate void _DGroupBoxEvents_MouseMoveEventHandler(object sender, _DGroupBoxEvents_MouseMoveEvent e);

    public delegate void _DGroupBoxEvents_MouseUpEventHandler(object sender, _DGroupBoxEvents_MouseUpEvent e);

    /// <summary>
    /// Three label delegates for mouse down, move and up, with no key delegates. Each expects a
    /// different argument class, so no single method covers all three.
    /// </summary>
    public delegate void _DLabelEvents_MouseDownEventHandler(object sender, _DLabelEvents_MouseDownEvent e);

    public delegate void _DLabelEvents_MouseMoveEventHandler(object sender, _DLabelEvents_MouseMoveEvent e);

    public delegate void _DLabelEvents_MouseUpEventHandler(object sender, _DLabelEvents_MouseUpEvent e);

    /// <summary>
    /// Eleven list-box delegates: item check, the key and mouse trios, and four drag delegates for
    /// start, drag-over, drop and complete. If one subscriber throws, the subscribers after it in
    /// the invocation list are not called.
    /// </summary>
    public delegate void _DListBoxEvents_ItemCheckEventHandler(object sender, _DListBoxEvents_ItemCheckEvent e);

    public delegate void _DListBoxEvents_KeyDownEventHandler(object sender, _DListBoxEvents_KeyDownEvent e);

    public delegate void _DListBoxEvents_KeyPressEventHandler(object sender, _DListBoxEvents_KeyPressEvent e);

    public delegate void _DListBoxEvents_KeyUpEventHandler(object sender, _DListBoxEvents_KeyUpEvent e);

    public delegate void _DListBoxEvents_MouseDownEventHandler(object sender, _DListBoxEvents_MouseDownEvent e);

    public delegate void _DListBoxEvents_MouseMoveEventHandler(object sender, _DListBoxEvents_MouseMoveEvent e);

    public delegate void _DListBoxEvents_MouseUpEventHandler(object sender, _DListBoxEvents_MouseUpEvent e);

    public delegate void _DListBoxEvents_OLECompleteDragEventHandler(object sender, _DListBoxEvents_OLECompleteDragEvent e);

    public delegate void _DListBoxEvents_OLEDragDropEventHandler(object sender, _DListBoxEvents_OLEDragDropEvent e);

    public delegate void _DListBoxEvents_OLEDragOverEventHandler(object sender, _DListBoxEvents_OLEDragOverEvent e);

    public delegate void _DListBoxEvents_OLEStartDragEventHandler(object sender, _DListBoxEvents_OLEStartDragEvent e);

    /// <summary>
    /// Fifteen list-view delegates: the list-box set plus before and after label edit and column
    /// and item clicks. A subscribed delegate holds a strong reference to its target, so a
    /// handler's object stays reachable until it is removed with -=.
    /// </summary>
    public delegate void _DListViewEvents_AfterLabelEditEventHandler(object sender, _DListViewEvents_AfterLabelEditEvent e);

    public delegate void _DListViewEvents_BeforeLabelEditEventHandler(object sender, _DListViewEvents_BeforeLabelEditEvent e);

    public delegate void _DListViewEvents_ColumnClickEventHandler(object sender, _DListViewEvents_ColumnClickEvent e);

    public delegate void _DListViewEvents_ItemCheckEventHandler(object sender, _DListViewEvents_ItemCheckEvent e);

    public delegate void _DListViewEvents_ItemClickEventHandler(object sender, _DListViewEvents_ItemClickEvent e);

    public delegate void _DListViewEvents_KeyDownEventHandler(object sender, _DListViewEvents_KeyDownEvent e);

    public delegate void _DListViewEvents_KeyPressEventHandler(object sender, _DListViewEvents_KeyPressEvent e);

    public delegate void _DListViewEvents_KeyUpEventHandler(object sender, _DListViewEvents_KeyUpEvent e);

    public delegate void _DListViewEvents_MouseDownEventHandler(object sender, _DListViewEvents_MouseDownEvent e);

    public delegate void _DListViewEvents_MouseMoveEventHandler(object sender, _DListViewEvents_MouseMoveEvent e);

    public delegate void _DListViewEvents_MouseUpEventHandler(object sender, _DListViewEvents_MouseUpEvent e);

    public delegate void _DListViewEvents_OLECompleteDragEventHandler(object sender, _DListViewEvents_OLECompleteDragEvent e);

    public delegate void _DListViewEvents_OLEDragDropEventHandler(object sender, _DListViewEvents_OLEDragDropEvent e);

    public delegate void _DListViewEvents_OLEDragOverEventHandler(object sender, _DListViewEvents_OLEDragOverEvent e);

    public delegate void _DListViewEvents_OLEStartDragEventHandler(object sender, _DListViewEvents_OLEStartDragEvent e);

    /// <summary>
    /// Five month-calendar delegates: date click, selection change and the mouse trio. A lambda
    /// subscription can only be undone with the same delegate instance, because a second,
    /// identical-looking lambda is not guaranteed to compare equal and -= may not match it.
    /// </summary>
    public delegate void _DMonthCalendarEvents_DateClickEventHandler(object sender, _DMonthCalendarEvents_DateClickEvent e);

    public delegate void _DMonthCalendarEvents_MouseDownEventHandler(object sender, _DMonthCalendarEvents_MouseDownEvent e);

    public delegate void _DMonthCalendarEvents_MouseMoveEventHandler(object sender, _DMonthCalendarEvents_MouseMoveEvent e);

    public delegate void _DMonthCalendarEvents_MouseUpEventHandler(object sender, _DMonthCalendarEvents_MouseUpEvent e);

    public delegate void _DMonthCalendarEvents_SelChangeEventHandler(object sender, _DMonthCalendarEvents_SelChangeEvent e);

    /// <summary>
    /// The popup control has a single delegate, for item clicks.
    /// </summary>
    public delegate void _DPopupControlEvents_ItemClickEventHandler(object sender, _DPopupControlEvents_ItemClickEvent e);

    /// <summary>
    /// Eight push-button delegates, with the same event set as the check box and flat edit.
    /// Unsubscribing with -= removes the last added occurrence of a matching method, so a method
    /// subscribed twice still runs once afterwards.
    /// </summary>
    public delegate void _DPushButtonEvents_KeyDownEventHandler(object sender, _DPushButtonEvents_KeyDownEvent e);

    public delegate void _DPushButtonEvents_KeyPressEventHandler(object sender, _DPushButtonEvents_KeyPressEvent e);

    public delegate void _DPushButtonEvents_KeyUpEventHandler(object sender, _DPushButtonEvents_KeyUpEvent e);

    public delegate void _DPushButtonEvents_MouseDownEventHandler(object sender, _DPushButtonEvents_MouseDownEvent e);

    public delegate void _DPushButtonEvents_MouseMoveEventHandler(object sender, _DPushButtonEvents_MouseMoveEvent e);

    public delegate void _DPushButtonEvents_MouseUpEventHandler(object sender, _DPushButtonEvents_MouseUpEvent e);

    public delegate void _DPushButtonEvents_OLEDragDropEventHandler(object sender, _DPushButtonEvents_OLEDragDropEvent e);

    public delegate void _DPushButtonEvents_OLEDragOverEventHandler(object sender, _DPushButtonEvents_OLEDragOverEvent e);

    /// <summary>
    /// Eight radio-button delegates, matching the push-button set one for one. GetInvocationList on
    /// an event of these types returns the subscribers in the order they will be called.
    /// </summary>
    public delegate void _DRadioButtonEvents_KeyDownEventHandler(object sender, _DRadioButtonEvents_KeyDownEvent e);

    public delegate void _DRadioButtonEvents_KeyPressEventHandler(object sender, _DRadioButtonEvents_KeyPressEvent e);

    public delegate void _DRadioButtonEvents_KeyUpEventHandler(object sender, _DRadioButtonEvents_KeyUpEvent e);

    public delegate void _DRadioButtonEvents_MouseDownEventHandler(object sender, _DRadioButtonEvents_MouseDownEvent e);

    public delegate void _DRadioButtonEvents_MouseMoveEventHandler(object sender, _DRadioButtonEvents_MouseMoveEvent e);

    public delegate void _DRadioButtonEvents_MouseUpEventHandler(object sender, _DRadioButtonEvents_MouseUpEvent e);

    public delegate void _DRadioButtonEvents_OLEDragDropEventHandler(object sender, _DRadioButtonEvents_OLEDragDropEvent e);

    public delegate void _DRadioButtonEvents_OLEDragOverEventHandler(object sender, _DRadioButtonEvents_OLEDragOverEvent e);

    /// <summary>
    /// Four resizer delegates: the mouse trio plus mouse wheel, which is the only wheel delegate in
    /// this file.
    /// </summary>
    public delegate void _DResizerEvents_MouseDownEventHandler(object sender, _DResizerEvents_MouseDownEvent e);

    public delegate void _DResizerEvents_MouseMoveEventHandler(object sender, _DResizerEvents_MouseMoveEvent e);

    public delegate void _DResizerEvents_MouseUpEventHandler(object sender, _DResizerEvents_MouseUpEvent e);

    public delegate void _DResizerEvents_MouseWheelEventHandler(object sender, _DResizerEvents_MouseWheelEvent e);

    /// <summary>
    /// Three slider delegates, for mouse down, move and up only.
    /// </summary>
    public delegate void _DSliderEvents_MouseDownEventHandler(object sender, _DSliderEvents_MouseDownEvent e);

    public delegate void _DSliderEvents_MouseMoveEventHandler(object sender, _DSliderEvents_MouseMoveEvent e);

    public delegate void _DSliderEvents_MouseUpEventHandler(object sender, _DSliderEvents_MouseUpEvent e);

    /// <summary>
    /// Seven tab-control delegates: before-item click, navigate-button click, selected change,
    /// mouse move and up, and the drop and drag-over pair. Mouse down appears only among the page
    /// delegates below.
    /// </summary>
    public delegate void _DTabControlEvents_BeforeItemClickEventHandler(object sender, _DTabControlEvents_BeforeItemClickEvent e);

    public delegate void _DTabControlEvents_MouseMoveEventHandler(object sender, _DTabControlEvents_MouseMoveEvent e);

    public delegate void _DTabControlEvents_MouseUpEventHandler(object sender, _DTabControlEvents_MouseUpEvent e);

    public delegate void _DTabControlEvents_NavigateButtonClickEventHandler(object sender, _DTabControlEvents_NavigateButtonClickEvent e);

    public delegate void _DTabControlEvents_OLEDragDropEventHandler(object sender, _DTabControlEvents_OLEDragDropEvent e);

    public delegate void _DTabControlEvents_OLEDragOverEventHandler(object sender, _DTabControlEvents_OLEDragOverEvent e);

    public delegate void _DTabControlEvents_SelectedChangedEventHandler(object sender, _DTabControlEvents_SelectedChangedEvent e);

    /// <summary>
    /// Four delegates for a single tab page: down, up, drop and drag-over. Its drop and drag-over
    /// types are distinct from the tab control's own.
    /// </summary>
    public delegate void _DTabControlPageEvents_MouseDownEventHandler(object sender, _DTabControlPageEvents_MouseDownEvent e);

    public delegate void _DTabControlPageEvents_MouseUpEventHandler(object sender, _DTabControlPageEvents_MouseUpEvent e);

    public delegate void _DTabControlPageEvents_OLEDragDropEventHandler(object sender, _DTabControlPageEvents_OLEDragDropEvent e);

    public delegate void _DTabControlPageEvents_OLEDragOverEventHandler(object sender, _DTabControlPageEvents_OLEDragOverEvent e);

    /// <summary>
    /// Six task-dialog delegates: button, expand-button, hyperlink, radio-button and verification
    /// clicks, plus a timer. Handlers run synchronously, so slow work in the timer handler delays
    /// the code that raised it.
    /// </summary>
    public delegate void _DTaskDialogEvents_ButtonClickedEventHandler(object sender, _DTaskDialogEvents_ButtonClickedEvent e);

    public delegate void _DTaskDialogEvents_ExpandButtonClickedEventHandler(object sender, _DTaskDialogEvents_ExpandButtonClickedEvent e);

    public delegate void _DTaskDialogEvents_HyperlinkClickedEventHandler(object sender, _DTaskDialogEvents_HyperlinkClickedEvent e);

    public delegate void _DTaskDialogEvents_RadioButtonClickedEventHandler(object sender, _DTaskDialogEvents_RadioButtonClickedEvent e);

    public delegate void _DTaskDialogEvents_TimerEventHandler(object sender, _DTaskDialogEvents_TimerEvent e);

    public delegate void _DTaskDialogEvents_VerificationClickedEventHandler(object sender, _DTaskDialogEvents_VerificationClickedEvent e);

    /// <summary>
    /// Two tray-icon delegates, mouse down and up, with no move delegate.
    /// </summary>
    public delegate void _DTrayIconEvents_MouseDownEventHandler(object sender, _DTrayIconEvents_MouseDownEvent e);

    public delegate void _DTrayIconEvents_MouseUpEventHandler(object sender, _DTrayIconEvents_MouseUpEvent e);

    /// <summary>
    /// Sixteen tree-view delegates, the largest control set after the web browser. They cover label
    /// edit, collapse, expand, node check and click, the key and mouse trios, and the four drag
    /// delegates.
    /// </summary>
    public delegate void _DTreeViewEvents_AfterLabelEditEventHandler(object sender, _DTreeViewEvents_AfterLabelEditEvent e);

    public delegate void _DTreeViewEvents_BeforeLabelEditEventHandler(object sender, _DTreeViewEvents_BeforeLabelEditEvent e);

    public delegate void _DTreeViewEvents_CollapseEventHandler(object sender, _DTreeViewEvents_CollapseEvent e);

    public delegate void _DTreeViewEvents_ExpandEventHandler(object sender, _DTreeViewEvents_ExpandEvent e);

    public delegate void _DTreeViewEvents_KeyDownEventHandler(object sender, _DTreeViewEvents_KeyDownEvent e);

    public delegate void _DTreeViewEvents_KeyPressEventHandler(object sender, _DTreeViewEvents_KeyPressEvent e);

    public delegate void _DTreeViewEvents_KeyUpEventHandler(object sender, _DTreeViewEvents_KeyUpEvent e);

    public delegate void _DTreeViewEvents_MouseDownEventHandler(object sender, _DTreeViewEvents_MouseDownEvent e);

    public delegate void _DTreeViewEvents_MouseMoveEventHandler(object sender, _DTreeViewEvents_MouseMoveEvent e);

    public delegate void _DTreeViewEvents_MouseUpEventHandler(object sender, _DTreeViewEvents_MouseUpEvent e);

    public delegate void _DTreeViewEvents_NodeCheckEventHandler(object sender, _DTreeViewEvents_NodeCheckEvent e);

    public delegate void _DTreeViewEvents_NodeClickEventHandler(object sender, _DTreeViewEvents_NodeClickEvent e);

    public delegate void _DTreeViewEvents_OLECompleteDragEventHandler(object sender, _DTreeViewEvents_OLECompleteDragEvent e);

    public delegate void _DTreeViewEvents_OLEDragDropEventHandler(object sender, _DTreeViewEvents_OLEDragDropEvent e);

    public delegate void _DTreeViewEvents_OLEDragOverEventHandler(object sender, _DTreeViewEvents_OLEDragOverEvent e);

    public delegate void _DTreeViewEvents_OLEStartDragEventHandler(object sender, _DTreeViewEvents_OLEStartDragEvent e);

    /// <summary>
    /// Seventeen web-browser delegates covering navigation, document completion, progress,
    /// command-state, property, lock-icon, status-text and title changes, window closing, and
    /// window position, size and resizable setters. Reacting to several of them, such as the four
    /// position and size setters, needs one method per delegate, or a shared helper called from
    /// each.
    /// </summary>
    public delegate void _DWebBrowserEvents_BeforeNavigate2EventHandler(object sender, _DWebBrowserEvents_BeforeNavigate2Event e);

    public delegate void _DWebBrowserEvents_CommandStateChangeEventHandler(object sender, _DWebBrowserEvents_CommandStateChangeEvent e);

    public delegate void _DWebBrowserEvents_DocumentCompleteEventHandler(object sender, _DWebBrowserEvents_DocumentCompleteEvent e);

    public delegate void _DWebBrowserEvents_NavigateComplete2EventHandler(object sender, _DWebBrowserEvents_NavigateComplete2Event e);

    public delegate void _DWebBrowserEvents_NavigateErrorEventHandler(object sender, _DWebBrowserEvents_NavigateErrorEvent e);

    public delegate void _DWebBrowserEvents_NewWindow2EventHandler(object sender, _DWebBrowserEvents_NewWindow2Event e);

    public delegate void _DWebBrowserEvents_ProgressChangeEventHandler(object sender, _DWebBrowserEvents_ProgressChangeEvent e);

    public delegate void _DWebBrowserEvents_PropertyChangeEventHandler(object sender, _DWebBrowserEvents_PropertyChangeEvent e);

    public delegate void _DWebBrowserEvents_SetSecureLockIconEventHandler(object sender, _DWebBrowserEvents_SetSecureLockIconEvent e);

    public delegate void _DWebBrowserEvents_StatusTextChangeEventHandler(object sender, _DWebBrowserEvents_StatusTextChangeEvent e);

    public delegate void _DWebBrowserEvents_TitleChangeEventHandler(object sender, _DWebBrowserEvents_TitleChangeEvent e);

    public delegate void _DWebBrowserEvents_WindowClosingEventHandler(object sender, _DWebBrowserEvents_WindowClosingEvent e);

    public delegate void _DWebBrowserEvents_WindowSetHeightEventHandler(object sender, _DWebBrowserEvents_WindowSetHeightEvent e);

    public delegate void _DWebBrowserEvents_WindowSetLeftEventHandler(object sender, _DWebBrowserEvents_WindowSetLeftEvent e);

    public delegate void _DWebBrowserEvents_WindowSetResizableEventHandler(object sender, _DWebBrowserEvents_WindowSetResizableEvent e);

    public delegate void _DWebBrowserEvents_WindowSetTopEventHandler(object sender, _DWebBrowserEvents_WindowSetTopEvent e);

    public delegate void _DWebBrowserEvents_WindowSetWidthEventHandler(object sender, _DWebBrowserEvents_WindowSetWidthEvent e);
}
