// Stand-in for the suite controls' type library (a Windows COM binary that can't be had here):
// the interfaces and enums that src/AxXtremeSuiteControls and src/XtremeSuiteControls use, with
// the members they call, and the event interfaces with the IIDs that the event providers look up.
// The optional parameters that the wrappers leave out (Missing) through reflection default to null.
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    public enum AlignmentStyle { xtpAlignLeft = 0, xtpAlignCenter = 1, xtpAlignRight = 2 }

    /// <summary>
    /// AppearanceStyle and the other enums here that list no values (ListViewArrange, the OLE drag
    /// and drop constants, TaskDialogIcon, the popup and tab styles and the rest) carry none of the
    /// named settings that the type library defines for them. In this stub such a value can only be
    /// written as a cast number, and a constant name from the library will not resolve against it.
    /// </summary>
    public enum AppearanceStyle { }

    public enum CheckBoxValue { xtpUnchecked = 0, xtpChecked = 1, xtpGrayed = 2 }

    public enum ComboBoxStyle { xtpComboDropDown = 0, xtpComboSimple = 1, xtpComboDropDownList = 2 }

    public enum DateTimeFormat { xtpDateTimeLongDate = 0, xtpDateTimeShortDate = 1, xtpDateTimeTime = 2, xtpDateTimeCustom = 3 }

    public enum EditAlignment { xtpEditAlignLeft = 0, xtpEditAlignRight = 1, xtpEditAlignCenter = 2 }

    public enum EditScrollBars { xtpScrollBarsNone = 0, xtpScrollBarsHorizontal = 1, xtpScrollBarsVertical = 2, xtpScrollBarsBoth = 3 }

    public enum ListViewArrange { }

    public enum ListViewLabelEdit { xtpLabelEditAutomatic = 0, xtpLabelEditManual = 1 }

    public enum ListViewStyle { xtpListViewIcon = 0, xtpListViewSmallIcon = 1, xtpListViewList = 2, xtpListViewReport = 3 }

    public enum OLEDragConstants { }

    public enum OLEDropConstants { }

    public enum ProgressBarOrientation { }

    public enum ProgressBarScrolling { xtpProgressBarStandard = 0, xtpProgressBarSmooth = 1, xtpProgressBarMarquee = 2 }

    public enum PushButtonStyle { xtpButtonNormal = 0, xtpButtonDropDown = 1, xtpButtonSplitDropDown = 2 }

    public enum ResizerBorderStyle { xtpBorderNone = 0, xtpBorderSingle = 1 }

    public enum ScrollBarOrientation { xtpOrientationHorizontal = 0, xtpOrientationVertical = 1 }

    public enum SliderOrientation { xtpSliderHorizontal = 0, xtpSliderVertical = 1 }

    public enum SliderTickStyle { xtpTickNone = 0, xtpTickTopLeft = 1, xtpTickBottomRight = 2, xtpTickBoth = 3 }

    [System.Flags]
    public enum TaskDialogCommonButtons { xtpTaskButtonOk = 1, xtpTaskButtonYes = 2, xtpTaskButtonNo = 4, xtpTaskButtonCancel = 8, xtpTaskButtonRetry = 16, xtpTaskButtonClose = 32 }

    public enum TaskDialogIcon { }

    public enum TaskDialogProgressBarStyle { xtpTaskProgressBarNone = 0, xtpTaskProgressBarNormal = 1, xtpTaskProgressBarMarquee = 2 }

    public enum TextImageRelationStyle { xtpOverlay = 0, xtpImageBeforeText = 4, xtpTextBeforeImage = 8, xtpImageAboveText = 1, xtpTextAboveImage = 2 }

    public enum TreeViewLabelEdit { xtpTreeLabelEditAutomatic = 0, xtpTreeLabelEditManual = 1 }

    // Where Nodes.Add puts a node: among the relative's siblings, or last among its children.
    public enum TreeViewRelationship { xtpTreeFirst = 0, xtpTreeLast = 1, xtpTreeNext = 2, xtpTreePrevious = 3, xtpTreeChild = 4 }

    public enum TreeViewLinesStyle { xtpTreeNoLines = 0, xtpTreeLines = 1, xtpTreeRootLines = 2 }

    public enum UpDownAlignment { }

    public enum UpDownOrientation { xtpUpDownVertical = 0, xtpUpDownHorizontal = 1 }

    public enum WebBrowserScrollBar { }

    public enum XTPPopupAnimation { }

    public enum XTPPopupPaintTheme { }

    public enum XTPPopupState { xtpPopupStateClosed = 0, xtpPopupStateExpanding = 1, xtpPopupStateShow = 2, xtpPopupStateCollapsing = 3 }

    public enum XTPTabAppearanceStyle { }

    public enum XTPTabColorStyle { }

    public enum XTPTabNavigateButton { }

    public enum XTPTabNavigateButtonFlags { }

    /// <summary>
    /// These interfaces declare no members in this stub, while the type library's data object and
    /// icon types carry their own properties and methods. Code built against this stub can pass
    /// such objects along but cannot read from or call anything on them.
    /// </summary>
    public interface DataObject
    {
    }

    public interface ImageManagerIcon
    {
    }

    public interface ImageManagerIcons
    {
    }

    // A list view's caller fills it through its ColumnHeaders and ListItems: indexes count from 1,
    // and a key (a string) finds a member too.
    public interface ListViewColumnHeader
    {
        string Text { get; set; }
        string Key { get; set; }
        int Index { get; }
        int Width { get; set; }
    }

    public interface ListViewColumnHeaders
    {
        ListViewColumnHeader Add(object Index = null, object Key = null, object Text = null, object Width = null);
        ListViewColumnHeader this[object Index] { get; }
        int Count { get; }
        void Remove(object Index);
        void Clear();
    }

    public interface ListViewItem
    {
        string Text { get; set; }
        string Key { get; set; }
        int Index { get; }
        bool Checked { get; set; }
    }

    public interface ListViewItems
    {
        ListViewItem Add(object Index = null, object Key = null, object Text = null);
        ListViewItem this[object Index] { get; }
        int Count { get; }
        void Remove(object Index);
        void Clear();
    }

    public interface PopupControlItem
    {
    }

    public interface TabControlItem
    {
    }

    public interface TabPaintManager
    {
    }

    public interface ToolTipContext
    {
    }

    // A tree view's caller fills it through its Nodes, which holds every node of the tree in
    // order: indexes count from 1, and a key finds a node anywhere in the tree.
    public interface TreeViewNode
    {
        string Text { get; set; }
        string Key { get; set; }
        bool Expanded { get; set; }
        TreeViewNode Parent { get; }
    }

    public interface TreeViewNodes
    {
        TreeViewNode Add(object Relative = null, object Relationship = null, object Key = null, object Text = null);
        TreeViewNode this[object Index] { get; }
        int Count { get; }
        void Remove(object Index);
        void Clear();
    }

    public interface _DCheckBox
    {
        string Caption { get; set; }
        stdole.StdFont Font { get; set; }
        uint BackColor { get; set; }
        uint ForeColor { get; set; }
        int hWnd { get; set; }
        bool Enabled { get; set; }
        bool Transparent { get; set; }
        bool UseVisualStyle { get; set; }
        AppearanceStyle Appearance { get; set; }
        AlignmentStyle TextAlignment { get; set; }
        bool MultiLine { get; set; }
        CheckBoxValue Value { get; set; }
        bool RightToLeft { get; set; }
        bool EnableMarkup { get; set; }
        OLEDropConstants OLEDropMode { get; set; }
        bool DrawFocusRect { get; set; }
        void AboutBox();
    }

    public interface _DColorPicker
    {
        string Caption { get; set; }
        stdole.StdFont Font { get; set; }
        uint BackColor { get; set; }
        int hWnd { get; set; }
        bool Enabled { get; set; }
        bool Transparent { get; set; }
        bool FlatStyle { get; set; }
        bool UseVisualStyle { get; set; }
        AppearanceStyle Appearance { get; set; }
        uint SelectedColor { get; set; }
        uint DefaultColor { get; set; }
        bool ShowAutomaticColor { get; set; }
        bool ShowMoreColors { get; set; }
        void AboutBox();
    }

    public interface _DComboBox
    {
        uint BackColor { get; set; }
        uint ForeColor { get; set; }
        bool Enabled { get; set; }
        int hWnd { get; set; }
        stdole.StdFont Font { get; set; }
        bool FlatStyle { get; set; }
        bool UseVisualStyle { get; set; }
        bool Sorted { get; set; }
        bool Locked { get; set; }
        AppearanceStyle Appearance { get; set; }
        int ListIndex { get; set; }
        int TopIndex { get; set; }
        ComboBoxStyle Style { get; set; }
        string Text { get; set; }
        bool RightToLeft { get; set; }
        int SelLength { get; set; }
        int SelStart { get; set; }
        string SelText { get; set; }
        bool AutoComplete { get; set; }
        int DropDownItemCount { get; set; }
        int DropDownWidth { get; set; }
        bool EnableMarkup { get; set; }
        bool DroppedState { get; set; }
        int ListCount { get; }
        int NewIndex { get; }
        string this[int index] { get; set; }
        void AddItem(string item, object index = null);
        void Clear();
        void RemoveItem(int index);
        int get_ItemData(int index);
        void set_ItemData(int index, int param0);
        int FindItem(int indexStart, string @string, bool exact);
        void AboutBox();
    }

    public interface _DDateTimePicker
    {
        object Value { get; set; }
        bool Enabled { get; set; }
        int hWnd { get; set; }
        stdole.StdFont Font { get; set; }
        bool CheckBox { get; set; }
        string CustomFormat { get; set; }
        DateTimeFormat Format { get; set; }
        System.DateTime MaxDate { get; set; }
        System.DateTime MinDate { get; set; }
        bool UpDown { get; set; }
        int Year { get; set; }
        int Month { get; set; }
        int Day { get; set; }
        int Hour { get; set; }
        int Minute { get; set; }
        int Second { get; set; }
        void AboutBox();
    }

    public interface _DFlatEdit
    {
        uint BackColor { get; set; }
        string Text { get; set; }
        uint ForeColor { get; set; }
        bool Enabled { get; set; }
        stdole.StdFont Font { get; set; }
        bool RightToLeft { get; set; }
        int hWnd { get; set; }
        bool Transparent { get; set; }
        bool FlatStyle { get; set; }
        bool UseVisualStyle { get; set; }
        EditAlignment Alignment { get; set; }
        bool HideSelection { get; set; }
        bool Locked { get; set; }
        int MaxLength { get; set; }
        bool MultiLine { get; set; }
        string PasswordChar { get; set; }
        EditScrollBars ScrollBars { get; set; }
        AppearanceStyle Appearance { get; set; }
        int SelLength { get; set; }
        int SelStart { get; set; }
        string SelText { get; set; }
        string Pattern { get; set; }
        bool ShowBorder { get; set; }
        string MaskedText { get; set; }
        OLEDropConstants OLEDropMode { get; set; }
        bool IsValid { get; }
        void AboutBox();
        void SetMask(string mask, string literal, object prompt = null);
    }

    public interface _DHexEdit
    {
        bool UseVisualStyle { get; set; }
        bool ShowAddress { get; set; }
        bool ShowHex { get; set; }
        bool ShowAscii { get; set; }
        bool WideAddress { get; set; }
        int BytePerRow { get; set; }
        bool Locked { get; set; }
        int MaxLength { get; set; }
        AppearanceStyle Appearance { get; set; }
        int hWnd { get; set; }
        bool Enabled { get; set; }
        uint ForeColor { get; set; }
        uint BackColor { get; set; }
        bool ShowBorder { get; set; }
        int Length { get; }
        void SetData(object data);
        object GetData();
        void AboutBox();
    }

    public interface _DListView
    {
        bool Checkboxes { get; set; }
        bool MultiSelect { get; set; }
        bool HideSelection { get; set; }
        ListViewStyle View { get; set; }
        bool HideColumnHeaders { get; set; }
        bool GridLines { get; set; }
        bool Enabled { get; set; }
        int hWnd { get; set; }
        bool LabelWrap { get; set; }
        bool FullRowSelect { get; set; }
        bool HotTracking { get; set; }
        bool HoverSelection { get; set; }
        bool FlatScrollBar { get; set; }
        bool AllowColumnReorder { get; set; }
        bool UseVisualStyle { get; set; }
        stdole.StdFont Font { get; set; }
        ListViewLabelEdit LabelEdit { get; set; }
        int IconSize { get; set; }
        bool RightToLeft { get; set; }
        bool Sorted { get; set; }
        int SortKey { get; set; }
        int SortOrder { get; set; }
        AppearanceStyle Appearance { get; set; }
        ImageManagerIcons ColumnHeaderIcons { get; set; }
        ImageManagerIcons Icons { get; set; }
        ListViewItem SelectedItem { get; set; }
        uint BackColor { get; set; }
        uint ForeColor { get; set; }
        bool LockRedraw { get; set; }
        bool ShowBorder { get; set; }
        ListViewArrange Arrange { get; set; }
        OLEDropConstants OLEDropMode { get; set; }
        OLEDragConstants OLEDragMode { get; set; }
        ListViewItems ListItems { get; }
        ListViewColumnHeaders ColumnHeaders { get; }
        ListViewItem GetFirstVisible();
        ListViewItem HitTest(float x, float y);
        void StartLabelEdit();
        ListViewItem FindItem(string sz, object @where = null, object index = null, object fPartial = null);
        void OLEDrag();
        void AboutBox();
    }

    public interface _DMonthCalendar
    {
        System.DateTime Value { get; set; }
        stdole.StdFont Font { get; set; }
        int hWnd { get; set; }
        bool Enabled { get; set; }
        bool AutoSize { get; set; }
        System.DateTime MinDate { get; set; }
        System.DateTime MaxDate { get; set; }
        int MaxSelCount { get; set; }
        int MonthColumns { get; set; }
        int MonthRows { get; set; }
        bool MultiSelect { get; set; }
        bool ShowToday { get; set; }
        bool ShowWeekNumbers { get; set; }
        int StartOfWeek { get; set; }
        System.DateTime SelStart { get; set; }
        System.DateTime SelEnd { get; set; }
        int Day { get; set; }
        int Month { get; set; }
        int Year { get; set; }
        void AboutBox();
    }

    public interface _DPopupControl
    {
        stdole.StdFont Font { get; set; }
        XTPPopupPaintTheme VisualTheme { get; set; }
        int Width { get; set; }
        int Height { get; set; }
        XTPPopupAnimation Animation { get; set; }
        int AnimateDelay { get; set; }
        int ShowDelay { get; set; }
        int Transparency { get; set; }
        int Right { get; set; }
        int Bottom { get; set; }
        bool AllowMove { get; set; }
        ImageManagerIcons Icons { get; set; }
        bool RightToLeft { get; set; }
        int BackgroundBitmap { get; set; }
        bool EnableMarkup { get; set; }
        XTPPopupState state { get; }
        int ItemCount { get; }
        PopupControlItem AddItem(int left, int top, int right, int bottom, string caption, object backgroundColor = null, object borderColor = null);
        void RemoveAllItems();
        void Close();
        void Hide();
        void RemoveItem(int index);
        PopupControlItem Item(int index);
        void AboutBox();
        void SetSize(int cx, int cy);
        void Show();
    }

    public interface _DProgressBar
    {
        int Value { get; set; }
        int Min { get; set; }
        int Max { get; set; }
        int hWnd { get; set; }
        bool Enabled { get; set; }
        ProgressBarScrolling Scrolling { get; set; }
        ProgressBarOrientation Orientation { get; set; }
        AppearanceStyle Appearance { get; set; }
        uint BackColor { get; set; }
        uint BarColor { get; set; }
        uint ForeColor { get; set; }
        string Text { get; set; }
        stdole.StdFont Font { get; set; }
        int MarqueeDelay { get; set; }
        bool UseVisualStyle { get; set; }
        bool FlatStyle { get; set; }
        void AboutBox();
    }

    public interface _DPushButton
    {
        bool Value { get; set; }
        string Caption { get; set; }
        stdole.StdFont Font { get; set; }
        uint BackColor { get; set; }
        uint ForeColor { get; set; }
        int hWnd { get; set; }
        bool Enabled { get; set; }
        bool Default { get; set; }
        bool Transparent { get; set; }
        bool FlatStyle { get; set; }
        bool UseVisualStyle { get; set; }
        AppearanceStyle Appearance { get; set; }
        AlignmentStyle TextAlignment { get; set; }
        bool MultiLine { get; set; }
        bool Checked { get; set; }
        stdole.StdPicture Picture { get; set; }
        ImageManagerIcon Icon { get; set; }
        bool RightToLeft { get; set; }
        AlignmentStyle ImageAlignment { get; set; }
        TextImageRelationStyle TextImageRelation { get; set; }
        int ImageGap { get; set; }
        int BorderGap { get; set; }
        PushButtonStyle Style { get; set; }
        bool EnableMarkup { get; set; }
        OLEDropConstants OLEDropMode { get; set; }
        bool DrawFocusRect { get; set; }
        void AboutBox();
    }

    public interface _DRadioButton
    {
        string Caption { get; set; }
        stdole.StdFont Font { get; set; }
        uint BackColor { get; set; }
        uint ForeColor { get; set; }
        int hWnd { get; set; }
        bool Enabled { get; set; }
        bool Transparent { get; set; }
        bool UseVisualStyle { get; set; }
        AppearanceStyle Appearance { get; set; }
        AlignmentStyle TextAlignment { get; set; }
        bool MultiLine { get; set; }
        bool Value { get; set; }
        bool RightToLeft { get; set; }
        bool EnableMarkup { get; set; }
        bool DrawFocusRect { get; set; }
        OLEDropConstants OLEDropMode { get; set; }
        void AboutBox();
    }

    public interface _DResizer
    {
        uint BackColor { get; set; }
        int hWnd { get; set; }
        int VScrollLargeChange { get; set; }
        int VScrollSmallChange { get; set; }
        int VScrollPosition { get; set; }
        int VScrollMaximum { get; set; }
        int HScrollLargeChange { get; set; }
        int HScrollSmallChange { get; set; }
        int HScrollPosition { get; set; }
        int HScrollMaximum { get; set; }
        stdole.StdPicture MouseIcon { get; set; }
        ResizerBorderStyle BorderStyle { get; set; }
        bool AutoSize { get; set; }
        bool ShowSizeIcon { get; set; }
        int ClientMinWidth { get; set; }
        int ClientMinHeight { get; set; }
        int ClientMaxWidth { get; set; }
        int ClientMaxHeight { get; set; }
        void AddControl(string name, int x, int y, int width, int height);
        void AboutBox();
    }

    public interface _DScrollBar
    {
        bool AutoSize { get; set; }
        int Value { get; set; }
        int _Value { get; set; }
        int Max { get; set; }
        int Min { get; set; }
        int SmallChange { get; set; }
        int LargeChange { get; set; }
        ScrollBarOrientation Orientation { get; set; }
        bool UseVisualStyle { get; set; }
        AppearanceStyle Appearance { get; set; }
        bool Enabled { get; set; }
        int hWnd { get; set; }
        void AboutBox();
    }

    public interface _DSlider
    {
        int Value { get; set; }
        int Min { get; set; }
        int Max { get; set; }
        int SmallChange { get; set; }
        int LargeChange { get; set; }
        bool Enabled { get; set; }
        int hWnd { get; set; }
        SliderOrientation Orientation { get; set; }
        SliderTickStyle TickStyle { get; set; }
        int TickFrequency { get; set; }
        bool SelectRange { get; set; }
        int SelStart { get; set; }
        int SelLength { get; set; }
        bool ShowTooltips { get; set; }
        void AboutBox();
    }

    public interface _DTabControl
    {
        int hWnd { get; set; }
        bool Enabled { get; set; }
        stdole.StdFont Font { get; set; }
        bool AllowReorder { get; set; }
        ImageManagerIcons Icons { get; set; }
        bool DrawFocusRect { get; set; }
        bool RightToLeft { get; set; }
        bool AutoResizeClient { get; set; }
        int ItemCount { get; set; }
        int SelectedItem { get; set; }
        XTPTabAppearanceStyle Appearance { get; set; }
        XTPTabColorStyle Color { get; set; }
        int HeaderScrollOffset { get; set; }
        bool EnableMarkup { get; set; }
        OLEDropConstants OLEDropMode { get; set; }
        TabPaintManager PaintManager { get; }
        TabControlItem Selected { get; }
        ToolTipContext ToolTipContext { get; }
        float ClientLeft { get; }
        float ClientTop { get; }
        float ClientWidth { get; }
        float ClientHeight { get; }
        void SetImageList(object imageList);
        void RemoveItem(int index);
        TabControlItem Item(int index);
        void RemoveAll();
        TabControlItem HitTest(int x, int y);
        void ShowNavigateButton(XTPTabNavigateButton button, XTPTabNavigateButtonFlags flags);
        void GetClientRect(out int left, out int top, out int right, out int bottom);
        void AboutBox();
        TabControlItem InsertItem(int index, string caption, int child, int image);
    }

    public interface _DTabControlPage
    {
        bool AutoSize { get; set; }
        int hWnd { get; set; }
        uint BackColor { get; set; }
        OLEDropConstants OLEDropMode { get; set; }
        stdole.StdPicture Picture { get; set; }
        void AboutBox();
    }

    public interface _DTaskDialog
    {
        string WindowTitle { get; set; }
        string MainInstructionText { get; set; }
        string ContentText { get; set; }
        string ExpandedInformationText { get; set; }
        string FooterText { get; set; }
        int DialogWidth { get; set; }
        string VerificationText { get; set; }
        string ExpandedControlText { get; set; }
        string CollapsedControlText { get; set; }
        bool EnableHyperlinks { get; set; }
        bool AllowCancellation { get; set; }
        bool RelativePosition { get; set; }
        bool RtlLayout { get; set; }
        bool ExpandedByDefault { get; set; }
        bool ExpandFooterArea { get; set; }
        bool EnableCommandLinks { get; set; }
        int DefaultButton { get; set; }
        int DefaultRadioButton { get; set; }
        bool VerifyCheckState { get; set; }
        bool EnableCallbackTimer { get; set; }
        bool UseComCtl32 { get; set; }
        TaskDialogCommonButtons CommonButtons { get; set; }
        int ParentHwnd { get; set; }
        bool MessageBoxStyle { get; set; }
        TaskDialogIcon MainIcon { get; set; }
        int MainIconHandle { get; set; }
        TaskDialogIcon FooterIcon { get; set; }
        int FooterIconHandle { get; set; }
        int ProgressBarPos { get; set; }
        bool ShowCommandLinkIcons { get; set; }
        TaskDialogProgressBarStyle ProgressBarStyle { get; set; }
        string InputBoxText { get; set; }
        bool EnableMarkup { get; set; }
        int ShowDialog();
        void AddButton(string text, int id);
        void AddRadioButton(string text, int id);
        void Reset();
        void EnableRadioButton(int id, bool enable);
        void EnableButton(int id, bool enable);
        void ClickButton(int id);
        void ClickRadioButton(int id);
        void SetProgressBarRange(int min, int max);
        void StartProgressBarMarquee(bool startMarquee, int milliSeconds);
        void AddInputBox();
        bool CreateFromXML(string xMLString, string section, object parameters = null);
        void AboutBox();
    }

    public interface _DTrayIcon
    {
        string Text { get; set; }
        stdole.StdPicture Icon { get; set; }
        void ShowBalloonTip(int timeout, string tipTitle, string tipText, int tipIcon);
        void MinimizeToTray(int hWnd);
        void MaximizeFromTray(int hWnd);
        void AboutBox();
    }

    public interface _DTreeView
    {
        string PathSeparator { get; set; }
        bool HideSelection { get; set; }
        bool FullRowSelect { get; set; }
        bool Enabled { get; set; }
        int hWnd { get; set; }
        stdole.StdFont Font { get; set; }
        bool Checkboxes { get; set; }
        bool SingleSel { get; set; }
        bool Scroll { get; set; }
        bool HotTracking { get; set; }
        bool ShowPlusMinus { get; set; }
        TreeViewLinesStyle ShowLines { get; set; }
        TreeViewLabelEdit LabelEdit { get; set; }
        bool UseVisualStyle { get; set; }
        bool RightToLeft { get; set; }
        bool RightToLeftReading { get; set; }
        AppearanceStyle Appearance { get; set; }
        TreeViewNode SelectedItem { get; set; }
        int IconSize { get; set; }
        ImageManagerIcons Icons { get; set; }
        int Indentation { get; set; }
        uint BackColor { get; set; }
        uint ForeColor { get; set; }
        bool ShowBorder { get; set; }
        TreeViewNode DropHighlight { get; set; }
        OLEDropConstants OLEDropMode { get; set; }
        OLEDragConstants OLEDragMode { get; set; }
        bool Sorted { get; set; }
        bool EnableMarkup { get; set; }
        uint SelectionBackColor { get; set; }
        uint SelectionForeColor { get; set; }
        TreeViewNodes Nodes { get; }
        int GetVisibleCount();
        TreeViewNode HitTest(float x, float y);
        void OLEDrag();
        void AboutBox();
        void StartLabelEdit();
    }

    public interface _DUpDown
    {
        int Value { get; set; }
        int Min { get; set; }
        int Max { get; set; }
        int Increment { get; set; }
        UpDownOrientation Orientation { get; set; }
        bool UseVisualStyle { get; set; }
        AppearanceStyle Appearance { get; set; }
        bool Enabled { get; set; }
        bool AutoBuddy { get; set; }
        string BuddyControl { get; set; }
        string BuddyProperty { get; set; }
        bool SyncBuddy { get; set; }
        UpDownAlignment Alignment { get; set; }
        void AboutBox();
    }

    public interface _DWebBrowser
    {
        uint BackColor { get; set; }
        bool RegisterAsDropTarget { get; set; }
        short BorderStyle { get; set; }
        string LocationURL { get; }
        string LocationName { get; }
        bool Offline { get; set; }
        bool Busy { get; }
        stdole.StdFont Font { get; set; }
        uint ForeColor { get; set; }
        int ReadyState { get; }
        string InnerHTML { get; set; }
        object Document { get; }
        object Application { get; }
        short Appearance { get; set; }
        bool WebBrowserContextMenu { get; set; }
        WebBrowserScrollBar ScrollBarStyle { get; set; }
        bool ScriptErrorsSuppressed { get; set; }
        bool Silent { get; set; }
        bool StaticText { get; set; }
        void AboutBox();
        void ExecWB(int cmdID, int cmdExecOpt, object pvaIn = null, object pvaOut = null);
        void GoBack();
        void GoForward();
        void GoHome();
        void GoSearch();
        void Navigate(string uRL, object flags = null, object targetFrameName = null, object postData = null, object headers = null);
        void Stop();
        void Refresh();
        void Refresh2(object level = null);
        void SetObjectForScripting(object external);
    }

    /// <summary>
    /// The event interfaces that carry a Guid attribute report that fixed IID from
    /// typeof(...).GUID. None of their methods carries a DispId attribute here, whereas an
    /// interface imported from a type library gives each event method its dispatch ID.
    /// </summary>
    [Guid("7f87be9b-8784-4b18-976d-f889c1f8b1e9")]
    public interface _DCheckBoxEvents
    {
        void Click();
        void MouseDown(short button, short shift, int x, int y);
        void MouseMove(short button, short shift, int x, int y);
        void MouseUp(short button, short shift, int x, int y);
        void KeyDown(ref short keyCode, short shift);
        void KeyPress(ref short keyAscii);
        void KeyUp(ref short keyCode, short shift);
        void OLEDragOver(DataObject data, ref int effect, short button, short shift, int x, int y, short state);
        void OLEDragDrop(DataObject data, ref int effect, short button, short shift, int x, int y);
    }

    /// <summary>
    /// This interface has no Guid attribute, and neither do several other event interfaces below.
    /// .NET therefore gives it a GUID that the runtime generates, not the IID the type library
    /// assigns to the control's event interface, so a lookup by that GUID will not match the real
    /// control.
    /// </summary>
    public interface _DColorPickerEvents
    {
        void Click();
        void MouseDown(short button, short shift, int x, int y);
        void MouseMove(short button, short shift, int x, int y);
        void MouseUp(short button, short shift, int x, int y);
        void KeyDown(ref short keyCode, short shift);
        void KeyPress(ref short keyAscii);
        void KeyUp(ref short keyCode, short shift);
    }

    public interface _DComboBoxEvents
    {
        void KeyDown(ref short keyCode, short shift);
        void KeyPress(ref short keyAscii);
        void KeyUp(ref short keyCode, short shift);
        void Click();
        void Change();
        void DblClick();
        void DropDown();
    }

    public interface _DDateTimePickerEvents
    {
        void Change();
        void DropDown();
        void CloseUp();
    }

    public interface _DFlatEditEvents
    {
        void Change();
        void Click();
        void DblClick();
        void MouseDown(short button, short shift, int x, int y);
        void MouseMove(short button, short shift, int x, int y);
        void MouseUp(short button, short shift, int x, int y);
        void KeyDown(ref short keyCode, short shift);
        void KeyPress(ref short keyAscii);
        void KeyUp(ref short keyCode, short shift);
        void OLEDragOver(DataObject data, ref int effect, short button, short shift, int x, int y, short state);
        void OLEDragDrop(DataObject data, ref int effect, short button, short shift, int x, int y);
    }

    public interface _DHexEditEvents
    {
    }

    [Guid("28a1cbe6-4b44-4bee-a7a8-8f5954390d95")]
    public interface _DListBoxEvents
    {
        void MouseDown(short param0, short param1, int param2, int param3);
        void MouseMove(short param0, short param1, int param2, int param3);
        void MouseUp(short param0, short param1, int param2, int param3);
        void KeyDown(ref short param0, short param1);
        void KeyPress(ref short param0);
        void KeyUp(ref short param0, short param1);
        void Click();
        void DblClick();
        void ItemCheck(int param0);
        void OLEDragOver(DataObject param0, ref int param1, short param2, short param3, int param4, int param5, short param6);
        void OLEDragDrop(DataObject param0, ref int param1, short param2, short param3, int param4, int param5);
        void OLEStartDrag(ref DataObject param0, ref int param1);
        void OLECompleteDrag(ref int param0);
    }

    [Guid("99a8e4be-945a-473f-8534-1f3781deee7d")]
    public interface _DListViewEvents
    {
        void KeyDown(ref short keyCode, short shift);
        void KeyPress(ref short keyAscii);
        void KeyUp(ref short keyCode, short shift);
        void MouseMove(short button, short shift, int x, int y);
        void MouseDown(short button, short shift, int x, int y);
        void MouseUp(short button, short shift, int x, int y);
        void DblClick();
        void BeforeLabelEdit(ref short cancel);
        void AfterLabelEdit(ref short cancel, ref string newString);
        void ColumnClick(ListViewColumnHeader columnHeader);
        void ItemCheck(ListViewItem item);
        void ItemClick(ListViewItem item);
        void OLEDragOver(DataObject data, ref int effect, short button, short shift, int x, int y, short state);
        void OLEDragDrop(DataObject data, ref int effect, short button, short shift, int x, int y);
        void OLEStartDrag(ref DataObject data, ref int allowedEffects);
        void OLECompleteDrag(ref int effect);
    }

    [Guid("501c18d1-5c4b-40ad-916b-5f7d03a172fc")]
    public interface _DMonthCalendarEvents
    {
        void SelChange(System.DateTime startDate, System.DateTime endDate, ref bool cancel);
        void DateClick(System.DateTime dateClicked);
        void DblClick();
        void MouseDown(short button, short shift, int x, int y);
        void MouseMove(short button, short shift, int x, int y);
        void MouseUp(short button, short shift, int x, int y);
        void Click();
    }

    [Guid("39101c08-7787-44cf-ad0f-59d3d2737e5e")]
    public interface _DPopupControlEvents
    {
        void StateChanged();
        void ItemClick(PopupControlItem item);
    }

    public interface _DProgressBarEvents
    {
    }

    public interface _DPushButtonEvents
    {
        void Click();
        void MouseDown(short button, short shift, int x, int y);
        void MouseMove(short button, short shift, int x, int y);
        void MouseUp(short button, short shift, int x, int y);
        void KeyDown(ref short keyCode, short shift);
        void KeyPress(ref short keyAscii);
        void KeyUp(ref short keyCode, short shift);
        void DropDown();
        void OLEDragOver(DataObject data, ref int effect, short button, short shift, int x, int y, short state);
        void OLEDragDrop(DataObject data, ref int effect, short button, short shift, int x, int y);
    }

    public interface _DRadioButtonEvents
    {
        void Click();
        void MouseDown(short button, short shift, int x, int y);
        void MouseMove(short button, short shift, int x, int y);
        void MouseUp(short button, short shift, int x, int y);
        void KeyDown(ref short keyCode, short shift);
        void KeyPress(ref short keyAscii);
        void KeyUp(ref short keyCode, short shift);
        void OLEDragOver(DataObject data, ref int effect, short button, short shift, int x, int y, short state);
        void OLEDragDrop(DataObject data, ref int effect, short button, short shift, int x, int y);
    }

    [Guid("5ccf5eae-9731-436f-8d92-c949d200ada1")]
    public interface _DResizerEvents
    {
        void MouseDown(short button, short shift, int x, int y);
        void MouseMove(short button, short shift, int x, int y);
        void MouseUp(short button, short shift, int x, int y);
        void DblClick();
        void VScroll();
        void HScroll();
        void MouseWheel(short zDelta);
    }

    [Guid("00e032cb-fbbc-40db-846d-05b2ce330888")]
    public interface _DScrollBarEvents
    {
        void Change();
        void Scroll();
    }

    [Guid("14ad72f3-2797-45d9-b88d-a14e501cdb71")]
    public interface _DSliderEvents
    {
        void MouseDown(short button, short shift, int x, int y);
        void MouseMove(short button, short shift, int x, int y);
        void MouseUp(short button, short shift, int x, int y);
        void Click();
        void Scroll();
        void Change();
    }

    [Guid("9d0d8fa7-c2dc-4c83-8840-879b3c33e6bd")]
    public interface _DTabControlEvents
    {
        void SelectedChanged(TabControlItem param0);
        void MouseUp(short param0, short param1, int param2, int param3);
        void NavigateButtonClick(int param0, ref object param1);
        void MouseMove(short param0, short param1, int param2, int param3);
        void BeforeItemClick(TabControlItem param0, ref object param1);
        void OLEDragOver(DataObject param0, ref int param1, short param2, short param3, int param4, int param5, short param6);
        void OLEDragDrop(DataObject param0, ref int param1, short param2, short param3, int param4, int param5);
    }

    [Guid("642c8188-4866-4c45-af97-e4f95e2ba55a")]
    public interface _DTabControlPageEvents
    {
        void MouseDown(short button, short shift, int x, int y);
        void MouseUp(short button, short shift, int x, int y);
        void OLEDragOver(DataObject data, ref int effect, short button, short shift, int x, int y, short state);
        void OLEDragDrop(DataObject data, ref int effect, short button, short shift, int x, int y);
    }

    public interface _DTaskDialogEvents
    {
        void ButtonClicked(int param0, ref object param1);
        void HyperlinkClicked(string param0);
        void RadioButtonClicked(int param0);
        void VerificationClicked(bool param0);
        void ExpandButtonClicked(bool param0);
        void Timer(int param0, ref object param1);
        void Constructed();
    }

    public interface _DTrayIconEvents
    {
        void BalloonTipShown();
        void BalloonTipClosed();
        void BalloonTipClicked();
        void DblClick();
        void Click();
        void MouseUp(short button, short shift, int x, int y);
        void MouseDown(short button, short shift, int x, int y);
    }

    [Guid("a0379f6f-ab5e-4c8e-97a7-e02f99acda71")]
    public interface _DTreeViewEvents
    {
        void BeforeLabelEdit(ref short cancel);
        void AfterLabelEdit(ref short cancel, ref string newString);
        void NodeCheck(TreeViewNode node);
        void MouseDown(short button, short shift, int x, int y);
        void MouseMove(short button, short shift, int x, int y);
        void MouseUp(short button, short shift, int x, int y);
        void KeyDown(ref short keyCode, short shift);
        void KeyPress(ref short keyAscii);
        void KeyUp(ref short keyCode, short shift);
        void DblClick();
        void Expand(TreeViewNode node);
        void Collapse(TreeViewNode node);
        void NodeClick(TreeViewNode node);
        void OLEDragOver(DataObject data, ref int effect, short button, short shift, int x, int y, short state);
        void OLEDragDrop(DataObject data, ref int effect, short button, short shift, int x, int y);
        void OLEStartDrag(ref DataObject data, ref int allowedEffects);
        void OLECompleteDrag(ref int effect);
    }

    public interface _DUpDownEvents
    {
        void UpClick();
        void DownClick();
        void Change();
    }

    [Guid("37831927-d91c-4911-ada7-3a1eb6eb003b")]
    public interface _DWebBrowserEvents
    {
        void DownloadComplete();
        void DocumentComplete(object pDisp, ref object uRL);
        void NavigateComplete2(object pDisp, ref object uRL);
        void BeforeNavigate2(object pDisp, ref object uRL, ref object flags, ref object targetFrameName, ref object postData, ref object headers, ref bool cancel);
        void StatusTextChange(string text);
        void ProgressChange(int progress, int progressMax);
        void TitleChange(string title);
        void DownloadBegin();
        void CommandStateChange(int command, bool enable);
        void PropertyChange(string property);
        void NewWindow2(ref object ppDisp, ref bool cancel);
        void OnQuit();
        void NavigateError(object pDisp, ref object uRL, ref object targetFrameName, ref object statusCode, ref bool cancel);
        void WindowSetResizable(bool resizable);
        void WindowSetLeft(int left);
        void WindowSetTop(int top);
        void WindowSetWidth(int width);
        void WindowSetHeight(int height);
        void WindowClosing(bool isChildWindow, ref bool cancel);
        void SetSecureLockIcon(int secureLockIcon);
    }

    /// <summary>
    /// Each add_/remove_ pair in these interfaces is an ordinary method named like an event
    /// accessor, not a C# event, so code compiled against this stub cannot subscribe with += or -=.
    /// The interop assembly imported from the type library declares real events here, and those
    /// events' accessors bear these same names.
    /// </summary>
    public interface _DCheckBoxEvents_Event
    {
        void add_Click(_DCheckBoxEvents_ClickEventHandler handler);
        void remove_Click(_DCheckBoxEvents_ClickEventHandler handler);
        void add_KeyDown(_DCheckBoxEvents_KeyDownEventHandler handler);
        void remove_KeyDown(_DCheckBoxEvents_KeyDownEventHandler handler);
        void add_KeyPress(_DCheckBoxEvents_KeyPressEventHandler handler);
        void remove_KeyPress(_DCheckBoxEvents_KeyPressEventHandler handler);
        void add_KeyUp(_DCheckBoxEvents_KeyUpEventHandler handler);
        void remove_KeyUp(_DCheckBoxEvents_KeyUpEventHandler handler);
        void add_MouseDown(_DCheckBoxEvents_MouseDownEventHandler handler);
        void remove_MouseDown(_DCheckBoxEvents_MouseDownEventHandler handler);
        void add_MouseMove(_DCheckBoxEvents_MouseMoveEventHandler handler);
        void remove_MouseMove(_DCheckBoxEvents_MouseMoveEventHandler handler);
        void add_MouseUp(_DCheckBoxEvents_MouseUpEventHandler handler);
        void remove_MouseUp(_DCheckBoxEvents_MouseUpEventHandler handler);
        void add_OLEDragDrop(_DCheckBoxEvents_OLEDragDropEventHandler handler);
        void remove_OLEDragDrop(_DCheckBoxEvents_OLEDragDropEventHandler handler);
        void add_OLEDragOver(_DCheckBoxEvents_OLEDragOverEventHandler handler);
        void remove_OLEDragOver(_DCheckBoxEvents_OLEDragOverEventHandler handler);
    }

    public interface _DListBoxEvents_Event
    {
        void add_MouseDown(_DListBoxEvents_MouseDownEventHandler handler);
        void remove_MouseDown(_DListBoxEvents_MouseDownEventHandler handler);
        void add_MouseMove(_DListBoxEvents_MouseMoveEventHandler handler);
        void remove_MouseMove(_DListBoxEvents_MouseMoveEventHandler handler);
        void add_MouseUp(_DListBoxEvents_MouseUpEventHandler handler);
        void remove_MouseUp(_DListBoxEvents_MouseUpEventHandler handler);
        void add_KeyDown(_DListBoxEvents_KeyDownEventHandler handler);
        void remove_KeyDown(_DListBoxEvents_KeyDownEventHandler handler);
        void add_KeyPress(_DListBoxEvents_KeyPressEventHandler handler);
        void remove_KeyPress(_DListBoxEvents_KeyPressEventHandler handler);
        void add_KeyUp(_DListBoxEvents_KeyUpEventHandler handler);
        void remove_KeyUp(_DListBoxEvents_KeyUpEventHandler handler);
        void add_Click(_DListBoxEvents_ClickEventHandler handler);
        void remove_Click(_DListBoxEvents_ClickEventHandler handler);
        void add_DblClick(_DListBoxEvents_DblClickEventHandler handler);
        void remove_DblClick(_DListBoxEvents_DblClickEventHandler handler);
        void add_ItemCheck(_DListBoxEvents_ItemCheckEventHandler handler);
        void remove_ItemCheck(_DListBoxEvents_ItemCheckEventHandler handler);
        void add_OLEDragOver(_DListBoxEvents_OLEDragOverEventHandler handler);
        void remove_OLEDragOver(_DListBoxEvents_OLEDragOverEventHandler handler);
        void add_OLEDragDrop(_DListBoxEvents_OLEDragDropEventHandler handler);
        void remove_OLEDragDrop(_DListBoxEvents_OLEDragDropEventHandler handler);
        void add_OLEStartDrag(_DListBoxEvents_OLEStartDragEventHandler handler);
        void remove_OLEStartDrag(_DListBoxEvents_OLEStartDragEventHandler handler);
        void add_OLECompleteDrag(_DListBoxEvents_OLECompleteDragEventHandler handler);
        void remove_OLECompleteDrag(_DListBoxEvents_OLECompleteDragEventHandler handler);
    }

    public interface _DListViewEvents_Event
    {
        void add_KeyDown(_DListViewEvents_KeyDownEventHandler handler);
        void remove_KeyDown(_DListViewEvents_KeyDownEventHandler handler);
        void add_KeyPress(_DListViewEvents_KeyPressEventHandler handler);
        void remove_KeyPress(_DListViewEvents_KeyPressEventHandler handler);
        void add_KeyUp(_DListViewEvents_KeyUpEventHandler handler);
        void remove_KeyUp(_DListViewEvents_KeyUpEventHandler handler);
        void add_MouseMove(_DListViewEvents_MouseMoveEventHandler handler);
        void remove_MouseMove(_DListViewEvents_MouseMoveEventHandler handler);
        void add_MouseDown(_DListViewEvents_MouseDownEventHandler handler);
        void remove_MouseDown(_DListViewEvents_MouseDownEventHandler handler);
        void add_MouseUp(_DListViewEvents_MouseUpEventHandler handler);
        void remove_MouseUp(_DListViewEvents_MouseUpEventHandler handler);
        void add_DblClick(_DListViewEvents_DblClickEventHandler handler);
        void remove_DblClick(_DListViewEvents_DblClickEventHandler handler);
        void add_BeforeLabelEdit(_DListViewEvents_BeforeLabelEditEventHandler handler);
        void remove_BeforeLabelEdit(_DListViewEvents_BeforeLabelEditEventHandler handler);
        void add_AfterLabelEdit(_DListViewEvents_AfterLabelEditEventHandler handler);
        void remove_AfterLabelEdit(_DListViewEvents_AfterLabelEditEventHandler handler);
        void add_ColumnClick(_DListViewEvents_ColumnClickEventHandler handler);
        void remove_ColumnClick(_DListViewEvents_ColumnClickEventHandler handler);
        void add_ItemCheck(_DListViewEvents_ItemCheckEventHandler handler);
        void remove_ItemCheck(_DListViewEvents_ItemCheckEventHandler handler);
        void add_ItemClick(_DListViewEvents_ItemClickEventHandler handler);
        void remove_ItemClick(_DListViewEvents_ItemClickEventHandler handler);
        void add_OLEDragOver(_DListViewEvents_OLEDragOverEventHandler handler);
        void remove_OLEDragOver(_DListViewEvents_OLEDragOverEventHandler handler);
        void add_OLEDragDrop(_DListViewEvents_OLEDragDropEventHandler handler);
        void remove_OLEDragDrop(_DListViewEvents_OLEDragDropEventHandler handler);
        void add_OLEStartDrag(_DListViewEvents_OLEStartDragEventHandler handler);
        void remove_OLEStartDrag(_DListViewEvents_OLEStartDragEventHandler handler);
        void add_OLECompleteDrag(_DListViewEvents_OLECompleteDragEventHandler handler);
        void remove_OLECompleteDrag(_DListViewEvents_OLECompleteDragEventHandler handler);
    }

    public interface _DMonthCalendarEvents_Event
    {
        void add_Click(_DMonthCalendarEvents_ClickEventHandler handler);
        void remove_Click(_DMonthCalendarEvents_ClickEventHandler handler);
        void add_DateClick(_DMonthCalendarEvents_DateClickEventHandler handler);
        void remove_DateClick(_DMonthCalendarEvents_DateClickEventHandler handler);
        void add_DblClick(_DMonthCalendarEvents_DblClickEventHandler handler);
        void remove_DblClick(_DMonthCalendarEvents_DblClickEventHandler handler);
        void add_MouseDown(_DMonthCalendarEvents_MouseDownEventHandler handler);
        void remove_MouseDown(_DMonthCalendarEvents_MouseDownEventHandler handler);
        void add_MouseMove(_DMonthCalendarEvents_MouseMoveEventHandler handler);
        void remove_MouseMove(_DMonthCalendarEvents_MouseMoveEventHandler handler);
        void add_MouseUp(_DMonthCalendarEvents_MouseUpEventHandler handler);
        void remove_MouseUp(_DMonthCalendarEvents_MouseUpEventHandler handler);
        void add_SelChange(_DMonthCalendarEvents_SelChangeEventHandler handler);
        void remove_SelChange(_DMonthCalendarEvents_SelChangeEventHandler handler);
    }

    public interface _DPopupControlEvents_Event
    {
        void add_StateChanged(_DPopupControlEvents_StateChangedEventHandler handler);
        void remove_StateChanged(_DPopupControlEvents_StateChangedEventHandler handler);
        void add_ItemClick(_DPopupControlEvents_ItemClickEventHandler handler);
        void remove_ItemClick(_DPopupControlEvents_ItemClickEventHandler handler);
    }

    public interface _DResizerEvents_Event
    {
        void add_MouseDown(_DResizerEvents_MouseDownEventHandler handler);
        void remove_MouseDown(_DResizerEvents_MouseDownEventHandler handler);
        void add_MouseMove(_DResizerEvents_MouseMoveEventHandler handler);
        void remove_MouseMove(_DResizerEvents_MouseMoveEventHandler handler);
        void add_MouseUp(_DResizerEvents_MouseUpEventHandler handler);
        void remove_MouseUp(_DResizerEvents_MouseUpEventHandler handler);
        void add_DblClick(_DResizerEvents_DblClickEventHandler handler);
        void remove_DblClick(_DResizerEvents_DblClickEventHandler handler);
        void add_VScroll(_DResizerEvents_VScrollEventHandler handler);
        void remove_VScroll(_DResizerEvents_VScrollEventHandler handler);
        void add_HScroll(_DResizerEvents_HScrollEventHandler handler);
        void remove_HScroll(_DResizerEvents_HScrollEventHandler handler);
        void add_MouseWheel(_DResizerEvents_MouseWheelEventHandler handler);
        void remove_MouseWheel(_DResizerEvents_MouseWheelEventHandler handler);
    }

    public interface _DScrollBarEvents_Event
    {
        void add_Change(_DScrollBarEvents_ChangeEventHandler handler);
        void remove_Change(_DScrollBarEvents_ChangeEventHandler handler);
        void add_Scroll(_DScrollBarEvents_ScrollEventHandler handler);
        void remove_Scroll(_DScrollBarEvents_ScrollEventHandler handler);
    }

    public interface _DSliderEvents_Event
    {
        void add_MouseDown(_DSliderEvents_MouseDownEventHandler handler);
        void remove_MouseDown(_DSliderEvents_MouseDownEventHandler handler);
        void add_MouseMove(_DSliderEvents_MouseMoveEventHandler handler);
        void remove_MouseMove(_DSliderEvents_MouseMoveEventHandler handler);
        void add_MouseUp(_DSliderEvents_MouseUpEventHandler handler);
        void remove_MouseUp(_DSliderEvents_MouseUpEventHandler handler);
        void add_Click(_DSliderEvents_ClickEventHandler handler);
        void remove_Click(_DSliderEvents_ClickEventHandler handler);
        void add_Scroll(_DSliderEvents_ScrollEventHandler handler);
        void remove_Scroll(_DSliderEvents_ScrollEventHandler handler);
        void add_Change(_DSliderEvents_ChangeEventHandler handler);
        void remove_Change(_DSliderEvents_ChangeEventHandler handler);
    }

    public interface _DTabControlEvents_Event
    {
        void add_SelectedChanged(_DTabControlEvents_SelectedChangedEventHandler handler);
        void remove_SelectedChanged(_DTabControlEvents_SelectedChangedEventHandler handler);
        void add_MouseUp(_DTabControlEvents_MouseUpEventHandler handler);
        void remove_MouseUp(_DTabControlEvents_MouseUpEventHandler handler);
        void add_NavigateButtonClick(_DTabControlEvents_NavigateButtonClickEventHandler handler);
        void remove_NavigateButtonClick(_DTabControlEvents_NavigateButtonClickEventHandler handler);
        void add_MouseMove(_DTabControlEvents_MouseMoveEventHandler handler);
        void remove_MouseMove(_DTabControlEvents_MouseMoveEventHandler handler);
        void add_BeforeItemClick(_DTabControlEvents_BeforeItemClickEventHandler handler);
        void remove_BeforeItemClick(_DTabControlEvents_BeforeItemClickEventHandler handler);
        void add_OLEDragOver(_DTabControlEvents_OLEDragOverEventHandler handler);
        void remove_OLEDragOver(_DTabControlEvents_OLEDragOverEventHandler handler);
        void add_OLEDragDrop(_DTabControlEvents_OLEDragDropEventHandler handler);
        void remove_OLEDragDrop(_DTabControlEvents_OLEDragDropEventHandler handler);
    }

    public interface _DTabControlPageEvents_Event
    {
        void add_MouseDown(_DTabControlPageEvents_MouseDownEventHandler handler);
        void remove_MouseDown(_DTabControlPageEvents_MouseDownEventHandler handler);
        void add_MouseUp(_DTabControlPageEvents_MouseUpEventHandler handler);
        void remove_MouseUp(_DTabControlPageEvents_MouseUpEventHandler handler);
        void add_OLEDragDrop(_DTabControlPageEvents_OLEDragDropEventHandler handler);
        void remove_OLEDragDrop(_DTabControlPageEvents_OLEDragDropEventHandler handler);
        void add_OLEDragOver(_DTabControlPageEvents_OLEDragOverEventHandler handler);
        void remove_OLEDragOver(_DTabControlPageEvents_OLEDragOverEventHandler handler);
    }

    public interface _DTreeViewEvents_Event
    {
        void add_BeforeLabelEdit(_DTreeViewEvents_BeforeLabelEditEventHandler handler);
        void remove_BeforeLabelEdit(_DTreeViewEvents_BeforeLabelEditEventHandler handler);
        void add_AfterLabelEdit(_DTreeViewEvents_AfterLabelEditEventHandler handler);
        void remove_AfterLabelEdit(_DTreeViewEvents_AfterLabelEditEventHandler handler);
        void add_NodeCheck(_DTreeViewEvents_NodeCheckEventHandler handler);
        void remove_NodeCheck(_DTreeViewEvents_NodeCheckEventHandler handler);
        void add_MouseDown(_DTreeViewEvents_MouseDownEventHandler handler);
        void remove_MouseDown(_DTreeViewEvents_MouseDownEventHandler handler);
        void add_MouseMove(_DTreeViewEvents_MouseMoveEventHandler handler);
        void remove_MouseMove(_DTreeViewEvents_MouseMoveEventHandler handler);
        void add_MouseUp(_DTreeViewEvents_MouseUpEventHandler handler);
        void remove_MouseUp(_DTreeViewEvents_MouseUpEventHandler handler);
        void add_KeyDown(_DTreeViewEvents_KeyDownEventHandler handler);
        void remove_KeyDown(_DTreeViewEvents_KeyDownEventHandler handler);
        void add_KeyPress(_DTreeViewEvents_KeyPressEventHandler handler);
        void remove_KeyPress(_DTreeViewEvents_KeyPressEventHandler handler);
        void add_KeyUp(_DTreeViewEvents_KeyUpEventHandler handler);
        void remove_KeyUp(_DTreeViewEvents_KeyUpEventHandler handler);
        void add_DblClick(_DTreeViewEvents_DblClickEventHandler handler);
        void remove_DblClick(_DTreeViewEvents_DblClickEventHandler handler);
        void add_Expand(_DTreeViewEvents_ExpandEventHandler handler);
        void remove_Expand(_DTreeViewEvents_ExpandEventHandler handler);
        void add_Collapse(_DTreeViewEvents_CollapseEventHandler handler);
        void remove_Collapse(_DTreeViewEvents_CollapseEventHandler handler);
        void add_NodeClick(_DTreeViewEvents_NodeClickEventHandler handler);
        void remove_NodeClick(_DTreeViewEvents_NodeClickEventHandler handler);
        void add_OLEDragOver(_DTreeViewEvents_OLEDragOverEventHandler handler);
        void remove_OLEDragOver(_DTreeViewEvents_OLEDragOverEventHandler handler);
        void add_OLEDragDrop(_DTreeViewEvents_OLEDragDropEventHandler handler);
        void remove_OLEDragDrop(_DTreeViewEvents_OLEDragDropEventHandler handler);
        void add_OLEStartDrag(_DTreeViewEvents_OLEStartDragEventHandler handler);
        void remove_OLEStartDrag(_DTreeViewEvents_OLEStartDragEventHandler handler);
        void add_OLECompleteDrag(_DTreeViewEvents_OLECompleteDragEventHandler handler);
        void remove_OLECompleteDrag(_DTreeViewEvents_OLECompleteDragEventHandler handler);
    }

    public interface _DWebBrowserEvents_Event
    {
        void add_DownloadComplete(_DWebBrowserEvents_DownloadCompleteEventHandler handler);
        void remove_DownloadComplete(_DWebBrowserEvents_DownloadCompleteEventHandler handler);
        void add_DocumentComplete(_DWebBrowserEvents_DocumentCompleteEventHandler handler);
        void remove_DocumentComplete(_DWebBrowserEvents_DocumentCompleteEventHandler handler);
        void add_NavigateComplete2(_DWebBrowserEvents_NavigateComplete2EventHandler handler);
        void remove_NavigateComplete2(_DWebBrowserEvents_NavigateComplete2EventHandler handler);
        void add_BeforeNavigate2(_DWebBrowserEvents_BeforeNavigate2EventHandler handler);
        void remove_BeforeNavigate2(_DWebBrowserEvents_BeforeNavigate2EventHandler handler);
        void add_StatusTextChange(_DWebBrowserEvents_StatusTextChangeEventHandler handler);
        void remove_StatusTextChange(_DWebBrowserEvents_StatusTextChangeEventHandler handler);
        void add_ProgressChange(_DWebBrowserEvents_ProgressChangeEventHandler handler);
        void remove_ProgressChange(_DWebBrowserEvents_ProgressChangeEventHandler handler);
        void add_TitleChange(_DWebBrowserEvents_TitleChangeEventHandler handler);
        void remove_TitleChange(_DWebBrowserEvents_TitleChangeEventHandler handler);
        void add_DownloadBegin(_DWebBrowserEvents_DownloadBeginEventHandler handler);
        void remove_DownloadBegin(_DWebBrowserEvents_DownloadBeginEventHandler handler);
        void add_CommandStateChange(_DWebBrowserEvents_CommandStateChangeEventHandler handler);
        void remove_CommandStateChange(_DWebBrowserEvents_CommandStateChangeEventHandler handler);
        void add_PropertyChange(_DWebBrowserEvents_PropertyChangeEventHandler handler);
        void remove_PropertyChange(_DWebBrowserEvents_PropertyChangeEventHandler handler);
        void add_NewWindow2(_DWebBrowserEvents_NewWindow2EventHandler handler);
        void remove_NewWindow2(_DWebBrowserEvents_NewWindow2EventHandler handler);
        void add_OnQuit(_DWebBrowserEvents_OnQuitEventHandler handler);
        void remove_OnQuit(_DWebBrowserEvents_OnQuitEventHandler handler);
        void add_NavigateError(_DWebBrowserEvents_NavigateErrorEventHandler handler);
        void remove_NavigateError(_DWebBrowserEvents_NavigateErrorEventHandler handler);
        void add_WindowSetResizable(_DWebBrowserEvents_WindowSetResizableEventHandler handler);
        void remove_WindowSetResizable(_DWebBrowserEvents_WindowSetResizableEventHandler handler);
        void add_WindowSetLeft(_DWebBrowserEvents_WindowSetLeftEventHandler handler);
        void remove_WindowSetLeft(_DWebBrowserEvents_WindowSetLeftEventHandler handler);
        void add_WindowSetTop(_DWebBrowserEvents_WindowSetTopEventHandler handler);
        void remove_WindowSetTop(_DWebBrowserEvents_WindowSetTopEventHandler handler);
        void add_WindowSetWidth(_DWebBrowserEvents_WindowSetWidthEventHandler handler);
        void remove_WindowSetWidth(_DWebBrowserEvents_WindowSetWidthEventHandler handler);
        void add_WindowSetHeight(_DWebBrowserEvents_WindowSetHeightEventHandler handler);
        void remove_WindowSetHeight(_DWebBrowserEvents_WindowSetHeightEventHandler handler);
        void add_WindowClosing(_DWebBrowserEvents_WindowClosingEventHandler handler);
        void remove_WindowClosing(_DWebBrowserEvents_WindowClosingEventHandler handler);
        void add_SetSecureLockIcon(_DWebBrowserEvents_SetSecureLockIconEventHandler handler);
        void remove_SetSecureLockIcon(_DWebBrowserEvents_SetSecureLockIconEventHandler handler);
    }
}
