/*
 * Declares one handler signature per event method of the suite's control event interfaces, grouped
 * by interface, so a holder of the delegate can forward the call with the same arguments. Ref
 * parameters let a handler hand a value back to whoever raised the event; by-value parameters are
 * copies the handler cannot return. Many interfaces share the same shapes, such as the four-value
 * mouse signature and the ref keyCode with by-value shift key signature. Each interface still
 * keeps its own delegate type, and C# does not convert between delegate types, so a handler typed
 * for one control's event cannot be assigned to another's.
 */
namespace XtremeSuiteControls
{
    /// <summary>
    /// The handlers that the event providers and sink helpers take, one per event of the
    /// controls' event interfaces.
    /// </summary>
    public delegate void _DCheckBoxEvents_ClickEventHandler();

    /// <summary>
    /// keyCode is ref, so a handler that assigns it changes the value the raiser sees after the
    /// call; shift is a copy.
    /// </summary>
    public delegate void _DCheckBoxEvents_KeyDownEventHandler(ref short keyCode, short shift);

    /// <summary>
    /// keyAscii is ref, so a handler's assignment is returned to the raiser.
    /// </summary>
    public delegate void _DCheckBoxEvents_KeyPressEventHandler(ref short keyAscii);

    public delegate void _DCheckBoxEvents_KeyUpEventHandler(ref short keyCode, short shift);

    /// <summary>
    /// This mouse signature recurs for many controls below: button and shift are 16-bit, x and y
    /// are 32-bit, and all are passed by value, so nothing flows back.
    /// </summary>
    public delegate void _DCheckBoxEvents_MouseDownEventHandler(short button, short shift, int x, int y);

    public delegate void _DCheckBoxEvents_MouseMoveEventHandler(short button, short shift, int x, int y);

    public delegate void _DCheckBoxEvents_MouseUpEventHandler(short button, short shift, int x, int y);

    /// <summary>
    /// effect is the only value a drop handler can write back; data, buttons and coordinates are
    /// passed by value.
    /// </summary>
    public delegate void _DCheckBoxEvents_OLEDragDropEventHandler(DataObject data, ref int effect, short button, short shift, int x, int y);

    /// <summary>
    /// The drop signature plus state, a by-value short at the end.
    /// </summary>
    public delegate void _DCheckBoxEvents_OLEDragOverEventHandler(DataObject data, ref int effect, short button, short shift, int x, int y, short state);

    /// <summary>
    /// Change, Click, DblClick and DropDown take no arguments, so a handler learns only that the
    /// event fired.
    /// </summary>
    public delegate void _DComboBoxEvents_ChangeEventHandler();

    public delegate void _DComboBoxEvents_ClickEventHandler();

    public delegate void _DComboBoxEvents_DblClickEventHandler();

    public delegate void _DComboBoxEvents_DropDownEventHandler();

    public delegate void _DComboBoxEvents_KeyDownEventHandler(ref short keyCode, short shift);

    public delegate void _DComboBoxEvents_KeyPressEventHandler(ref short keyAscii);

    public delegate void _DComboBoxEvents_KeyUpEventHandler(ref short keyCode, short shift);

    public delegate void _DListBoxEvents_ClickEventHandler();

    public delegate void _DListBoxEvents_DblClickEventHandler();

    public delegate void _DListBoxEvents_ItemCheckEventHandler(int param0);

    /// <summary>
    /// List box signatures use positional names param0, param1 and so on, but their shapes match
    /// the named key, mouse and drag signatures of the other controls.
    /// </summary>
    public delegate void _DListBoxEvents_KeyDownEventHandler(ref short param0, short param1);

    public delegate void _DListBoxEvents_KeyPressEventHandler(ref short param0);

    public delegate void _DListBoxEvents_KeyUpEventHandler(ref short param0, short param1);

    public delegate void _DListBoxEvents_MouseDownEventHandler(short param0, short param1, int param2, int param3);

    public delegate void _DListBoxEvents_MouseMoveEventHandler(short param0, short param1, int param2, int param3);

    public delegate void _DListBoxEvents_MouseUpEventHandler(short param0, short param1, int param2, int param3);

    /// <summary>
    /// A single ref int that the handler may update.
    /// </summary>
    public delegate void _DListBoxEvents_OLECompleteDragEventHandler(ref int param0);

    public delegate void _DListBoxEvents_OLEDragDropEventHandler(DataObject param0, ref int param1, short param2, short param3, int param4, int param5);

    public delegate void _DListBoxEvents_OLEDragOverEventHandler(DataObject param0, ref int param1, short param2, short param3, int param4, int param5, short param6);

    /// <summary>
    /// Both arguments are ref, so a handler can supply a different DataObject as well as a new int.
    /// </summary>
    public delegate void _DListBoxEvents_OLEStartDragEventHandler(ref DataObject param0, ref int param1);

    /// <summary>
    /// cancel is a short rather than a bool here, and newString is ref, so a handler can both
    /// change the short and replace the string the raiser sees.
    /// </summary>
    public delegate void _DListViewEvents_AfterLabelEditEventHandler(ref short cancel, ref string newString);

    /// <summary>
    /// Only the ref short; there is no string argument.
    /// </summary>
    public delegate void _DListViewEvents_BeforeLabelEditEventHandler(ref short cancel);

    /// <summary>
    /// The header object arrives by value: the handler may use it but cannot swap it for another.
    /// </summary>
    public delegate void _DListViewEvents_ColumnClickEventHandler(ListViewColumnHeader columnHeader);

    public delegate void _DListViewEvents_DblClickEventHandler();

    public delegate void _DListViewEvents_ItemCheckEventHandler(ListViewItem item);

    public delegate void _DListViewEvents_ItemClickEventHandler(ListViewItem item);

    public delegate void _DListViewEvents_KeyDownEventHandler(ref short keyCode, short shift);

    public delegate void _DListViewEvents_KeyPressEventHandler(ref short keyAscii);

    public delegate void _DListViewEvents_KeyUpEventHandler(ref short keyCode, short shift);

    public delegate void _DListViewEvents_MouseDownEventHandler(short button, short shift, int x, int y);

    public delegate void _DListViewEvents_MouseMoveEventHandler(short button, short shift, int x, int y);

    public delegate void _DListViewEvents_MouseUpEventHandler(short button, short shift, int x, int y);

    public delegate void _DListViewEvents_OLECompleteDragEventHandler(ref int effect);

    public delegate void _DListViewEvents_OLEDragDropEventHandler(DataObject data, ref int effect, short button, short shift, int x, int y);

    public delegate void _DListViewEvents_OLEDragOverEventHandler(DataObject data, ref int effect, short button, short shift, int x, int y, short state);

    /// <summary>
    /// Both values are ref, so the handler may replace data and allowedEffects.
    /// </summary>
    public delegate void _DListViewEvents_OLEStartDragEventHandler(ref DataObject data, ref int allowedEffects);

    public delegate void _DMonthCalendarEvents_ClickEventHandler();

    /// <summary>
    /// System.DateTime is a value type, so changes the handler makes to dateClicked stay local.
    /// </summary>
    public delegate void _DMonthCalendarEvents_DateClickEventHandler(System.DateTime dateClicked);

    public delegate void _DMonthCalendarEvents_DblClickEventHandler();

    public delegate void _DMonthCalendarEvents_MouseDownEventHandler(short button, short shift, int x, int y);

    public delegate void _DMonthCalendarEvents_MouseMoveEventHandler(short button, short shift, int x, int y);

    public delegate void _DMonthCalendarEvents_MouseUpEventHandler(short button, short shift, int x, int y);

    /// <summary>
    /// Two by-value dates and a ref bool, the first cancel flag in these signatures typed as bool
    /// rather than short.
    /// </summary>
    public delegate void _DMonthCalendarEvents_SelChangeEventHandler(System.DateTime startDate, System.DateTime endDate, ref bool cancel);

    /// <summary>
    /// Of the two popup control events, this one carries a PopupControlItem and StateChanged
    /// carries nothing.
    /// </summary>
    public delegate void _DPopupControlEvents_ItemClickEventHandler(PopupControlItem item);

    public delegate void _DPopupControlEvents_StateChangedEventHandler();

    public delegate void _DPushButtonEvents_ClickEventHandler();

    /// <summary>
    /// Push button adds DropDown, with no arguments, to the click, key, mouse and drag set the
    /// check box also has.
    /// </summary>
    public delegate void _DPushButtonEvents_DropDownEventHandler();

    public delegate void _DPushButtonEvents_KeyDownEventHandler(ref short keyCode, short shift);

    public delegate void _DPushButtonEvents_KeyPressEventHandler(ref short keyAscii);

    public delegate void _DPushButtonEvents_KeyUpEventHandler(ref short keyCode, short shift);

    public delegate void _DPushButtonEvents_MouseDownEventHandler(short button, short shift, int x, int y);

    public delegate void _DPushButtonEvents_MouseMoveEventHandler(short button, short shift, int x, int y);

    public delegate void _DPushButtonEvents_MouseUpEventHandler(short button, short shift, int x, int y);

    public delegate void _DPushButtonEvents_OLEDragDropEventHandler(DataObject data, ref int effect, short button, short shift, int x, int y);

    public delegate void _DPushButtonEvents_OLEDragOverEventHandler(DataObject data, ref int effect, short button, short shift, int x, int y, short state);

    /// <summary>
    /// Radio button repeats the check box set exactly, signature for signature.
    /// </summary>
    public delegate void _DRadioButtonEvents_ClickEventHandler();

    public delegate void _DRadioButtonEvents_KeyDownEventHandler(ref short keyCode, short shift);

    public delegate void _DRadioButtonEvents_KeyPressEventHandler(ref short keyAscii);

    public delegate void _DRadioButtonEvents_KeyUpEventHandler(ref short keyCode, short shift);

    public delegate void _DRadioButtonEvents_MouseDownEventHandler(short button, short shift, int x, int y);

    public delegate void _DRadioButtonEvents_MouseMoveEventHandler(short button, short shift, int x, int y);

    public delegate void _DRadioButtonEvents_MouseUpEventHandler(short button, short shift, int x, int y);

    public delegate void _DRadioButtonEvents_OLEDragDropEventHandler(DataObject data, ref int effect, short button, short shift, int x, int y);

    public delegate void _DRadioButtonEvents_OLEDragOverEventHandler(DataObject data, ref int effect, short button, short shift, int x, int y, short state);

    public delegate void _DResizerEvents_DblClickEventHandler();

    /// <summary>
    /// HScroll and VScroll take no arguments, so they carry no position.
    /// </summary>
    public delegate void _DResizerEvents_HScrollEventHandler();

    public delegate void _DResizerEvents_MouseDownEventHandler(short button, short shift, int x, int y);

    public delegate void _DResizerEvents_MouseMoveEventHandler(short button, short shift, int x, int y);

    public delegate void _DResizerEvents_MouseUpEventHandler(short button, short shift, int x, int y);

    /// <summary>
    /// zDelta is a single by-value short, so the handler cannot return it.
    /// </summary>
    public delegate void _DResizerEvents_MouseWheelEventHandler(short zDelta);

    public delegate void _DResizerEvents_VScrollEventHandler();

    /// <summary>
    /// Scroll bar has just two events, and neither takes arguments.
    /// </summary>
    public delegate void _DScrollBarEvents_ChangeEventHandler();

    public delegate void _DScrollBarEvents_ScrollEventHandler();

    /// <summary>
    /// Slider combines the two argument-free scroll bar events with Click and the mouse signature.
    /// </summary>
    public delegate void _DSliderEvents_ChangeEventHandler();

    public delegate void _DSliderEvents_ClickEventHandler();

    public delegate void _DSliderEvents_MouseDownEventHandler(short button, short shift, int x, int y);

    public delegate void _DSliderEvents_MouseMoveEventHandler(short button, short shift, int x, int y);

    public delegate void _DSliderEvents_MouseUpEventHandler(short button, short shift, int x, int y);

    public delegate void _DSliderEvents_ScrollEventHandler();

    /// <summary>
    /// param1 is a ref object, so a handler can hand back a value of any type.
    /// </summary>
    public delegate void _DTabControlEvents_BeforeItemClickEventHandler(TabControlItem param0, ref object param1);

    public delegate void _DTabControlEvents_MouseMoveEventHandler(short param0, short param1, int param2, int param3);

    public delegate void _DTabControlEvents_MouseUpEventHandler(short param0, short param1, int param2, int param3);

    /// <summary>
    /// Same int plus ref object shape as the task dialog's ButtonClicked and Timer handlers.
    /// </summary>
    public delegate void _DTabControlEvents_NavigateButtonClickEventHandler(int param0, ref object param1);

    public delegate void _DTabControlEvents_OLEDragDropEventHandler(DataObject param0, ref int param1, short param2, short param3, int param4, int param5);

    public delegate void _DTabControlEvents_OLEDragOverEventHandler(DataObject param0, ref int param1, short param2, short param3, int param4, int param5, short param6);

    public delegate void _DTabControlEvents_SelectedChangedEventHandler(TabControlItem param0);

    /// <summary>
    /// Tab control page has mouse down and up but no move, plus the two drag signatures.
    /// </summary>
    public delegate void _DTabControlPageEvents_MouseDownEventHandler(short button, short shift, int x, int y);

    public delegate void _DTabControlPageEvents_MouseUpEventHandler(short button, short shift, int x, int y);

    public delegate void _DTabControlPageEvents_OLEDragDropEventHandler(DataObject data, ref int effect, short button, short shift, int x, int y);

    public delegate void _DTabControlPageEvents_OLEDragOverEventHandler(DataObject data, ref int effect, short button, short shift, int x, int y, short state);

    /// <summary>
    /// Task dialog signatures are positional; only ButtonClicked and Timer can return anything,
    /// through their ref object.
    /// </summary>
    public delegate void _DTaskDialogEvents_ButtonClickedEventHandler(int param0, ref object param1);

    public delegate void _DTaskDialogEvents_ConstructedEventHandler();

    public delegate void _DTaskDialogEvents_ExpandButtonClickedEventHandler(bool param0);

    /// <summary>
    /// The string is passed by value, so a handler cannot replace it.
    /// </summary>
    public delegate void _DTaskDialogEvents_HyperlinkClickedEventHandler(string param0);

    public delegate void _DTaskDialogEvents_RadioButtonClickedEventHandler(int param0);

    public delegate void _DTaskDialogEvents_TimerEventHandler(int param0, ref object param1);

    public delegate void _DTaskDialogEvents_VerificationClickedEventHandler(bool param0);

    /// <summary>
    /// Tree view repeats the list view label edit pair, with cancel as a ref short and newString as
    /// ref.
    /// </summary>
    public delegate void _DTreeViewEvents_AfterLabelEditEventHandler(ref short cancel, ref string newString);

    public delegate void _DTreeViewEvents_BeforeLabelEditEventHandler(ref short cancel);

    /// <summary>
    /// Collapse and Expand each carry a TreeViewNode by value.
    /// </summary>
    public delegate void _DTreeViewEvents_CollapseEventHandler(TreeViewNode node);

    public delegate void _DTreeViewEvents_DblClickEventHandler();

    public delegate void _DTreeViewEvents_ExpandEventHandler(TreeViewNode node);

    public delegate void _DTreeViewEvents_KeyDownEventHandler(ref short keyCode, short shift);

    public delegate void _DTreeViewEvents_KeyPressEventHandler(ref short keyAscii);

    public delegate void _DTreeViewEvents_KeyUpEventHandler(ref short keyCode, short shift);

    public delegate void _DTreeViewEvents_MouseDownEventHandler(short button, short shift, int x, int y);

    public delegate void _DTreeViewEvents_MouseMoveEventHandler(short button, short shift, int x, int y);

    public delegate void _DTreeViewEvents_MouseUpEventHandler(short button, short shift, int x, int y);

    /// <summary>
    /// NodeCheck and NodeClick share the node signature of Collapse and Expand.
    /// </summary>
    public delegate void _DTreeViewEvents_NodeCheckEventHandler(TreeViewNode node);

    public delegate void _DTreeViewEvents_NodeClickEventHandler(TreeViewNode node);

    public delegate void _DTreeViewEvents_OLECompleteDragEventHandler(ref int effect);

    public delegate void _DTreeViewEvents_OLEDragDropEventHandler(DataObject data, ref int effect, short button, short shift, int x, int y);

    public delegate void _DTreeViewEvents_OLEDragOverEventHandler(DataObject data, ref int effect, short button, short shift, int x, int y, short state);

    /// <summary>
    /// Identical in shape to the list view and list box drag start signatures.
    /// </summary>
    public delegate void _DTreeViewEvents_OLEStartDragEventHandler(ref DataObject data, ref int allowedEffects);

    /// <summary>
    /// Most arguments are ref object, so a handler receives boxed values and must cast them; only
    /// pDisp is by value, and cancel, the last, is a ref bool the handler can set.
    /// </summary>
    public delegate void _DWebBrowserEvents_BeforeNavigate2EventHandler(object pDisp, ref object uRL, ref object flags, ref object targetFrameName, ref object postData, ref object headers, ref bool cancel);

    /// <summary>
    /// Two by-value arguments, so nothing flows back.
    /// </summary>
    public delegate void _DWebBrowserEvents_CommandStateChangeEventHandler(int command, bool enable);

    public delegate void _DWebBrowserEvents_DocumentCompleteEventHandler(object pDisp, ref object uRL);

    public delegate void _DWebBrowserEvents_DownloadBeginEventHandler();

    public delegate void _DWebBrowserEvents_DownloadCompleteEventHandler();

    public delegate void _DWebBrowserEvents_NavigateComplete2EventHandler(object pDisp, ref object uRL);

    /// <summary>
    /// statusCode also arrives as a ref object rather than as an int, so it too needs a cast.
    /// </summary>
    public delegate void _DWebBrowserEvents_NavigateErrorEventHandler(object pDisp, ref object uRL, ref object targetFrameName, ref object statusCode, ref bool cancel);

    /// <summary>
    /// ppDisp is ref, so a handler can supply an object to the raiser alongside cancel.
    /// </summary>
    public delegate void _DWebBrowserEvents_NewWindow2EventHandler(ref object ppDisp, ref bool cancel);

    public delegate void _DWebBrowserEvents_OnQuitEventHandler();

    /// <summary>
    /// Two by-value ints, so nothing flows back to the raiser.
    /// </summary>
    public delegate void _DWebBrowserEvents_ProgressChangeEventHandler(int progress, int progressMax);
}
