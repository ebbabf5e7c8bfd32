// Stand-in for the command-bars control's type library (a Windows COM binary that can't be had
// here): the interfaces and enums that src/AxXtremeCommandBars, src/XtremeCommandBars and the forms
// use, with the members they call.
using System.Runtime.InteropServices;

namespace XtremeCommandBars
{
    public enum XTPControlType { xtpControlButton = 1, xtpControlPopup = 2 }

    public enum XTPBarPosition { xtpBarTop = 0, xtpBarBottom = 1, xtpBarLeft = 2, xtpBarRight = 3 }

    // The accelerator flags of Windows.
    public enum XTPKeyBindingsFilterFlags { FVIRTKEY = 1, FSHIFT = 4, FCONTROL = 8, FALT = 16 }

    public enum XTPImageState { xtpImageNormal = 0, xtpImageDisabled = 1, xtpImageHot = 2, xtpImageChecked = 3 }

    public enum XTPVisualTheme { xtpThemeOffice2000 = 0, xtpThemeOfficeXP = 1, xtpThemeOffice2003 = 2 }

    public enum XTPColorManagerColor { XPCOLOR_SPLITTER_FACE = 1 }

    public enum XTPCurrentSystemTheme { xtpSystemThemeUnknown = 0 }

    public enum XTPTabClientFrame { xtpTabFrameBorder = 0, xtpTabFrameSingleLine = 1, xtpTabFrameNone = 2 }

    public enum XTPTabAppearanceStyle { xtpTabAppearancePropertyPage = 0, xtpTabAppearanceVisualStudio = 1 }

    public enum XTPTabColorStyle { xtpTabColorDefault = 0, xtpTabColorOffice2003 = 1 }

    public enum XTPSliderCommand { xtpSliderPosition = 0 }

    public interface CommandBarControl
    {
        int Id { get; }
        string Caption { get; set; }
        string DescriptionText { get; set; }
        bool BeginGroup { get; set; }
        bool Checked { get; set; }
    }

    public interface CommandBarPopup : CommandBarControl
    {
        CommandBar CommandBar { get; }
    }

    public interface CommandBarControls
    {
        CommandBarControl Add(XTPControlType type, int id, string caption, [Optional] object before, [Optional] object temporary);
    }

    public interface CommandBar
    {
        CommandBarControls Controls { get; }
    }

    public interface KeyBindings
    {
        void Add(int fVirt, int key, int cmd);
    }

    public interface StatusBarPane
    {
    }

    public interface StatusBarSwitchPane : StatusBarPane
    {
    }

    public interface StatusBarSliderPane : StatusBarPane
    {
    }

    public interface StatusBar
    {
        bool Visible { get; set; }
        StatusBarPane AddPane(int id);
    }

    public interface TabPaintManager
    {
        bool DisableLunaColors { get; set; }
        bool OneNoteColors { get; set; }
        bool StaticFrame { get; set; }
        XTPTabClientFrame ClientFrame { get; set; }
        XTPTabAppearanceStyle Appearance { get; set; }
        XTPTabColorStyle Color { get; set; }
    }

    public interface TabWorkspace
    {
        TabPaintManager PaintManager { get; }
    }

    public interface ImageManagerIcons
    {
        void LoadBitmap(string path, object ids, XTPImageState imageState);
    }

    public interface CustomizeOptions
    {
    }

    public interface DataObject
    {
    }

    public interface IColorManager
    {
        void SetColor(XTPColorManagerColor Index, uint Color);
        XTPCurrentSystemTheme GetCurrentSystemTheme();
    }

    public interface ColorManager : IColorManager
    {
    }

    public interface _DCommandBars
    {
        CommandBar ActiveMenuBar { get; }
        KeyBindings KeyBindings { get; }
        ImageManagerIcons Icons { get; set; }
        TabWorkspace TabWorkspace { get; }
        StatusBar StatusBar { get; }
        XTPVisualTheme VisualTheme { get; set; }
        CommandBar Add(string name, XTPBarPosition position);
        void EnableCustomization(bool enable);
        void SetMDIClient(int hWnd);
        void ShowTabWorkspace(bool show);
        uint GetSpecialColor(XTPColorManagerColor index);
        object GetDispatch();
        void RecalcLayout();
        void GetClientRect(out int left, out int top, out int right, out int bottom);
        void AboutBox();
    }

    public interface _DCommandBarsFrame : _DCommandBars
    {
    }

    public interface _DImageManager
    {
        ImageManagerIcons Icons { get; set; }
        bool IsAlphaIconsSupported();
        void AboutBox();
    }

    [Guid("151FF694-1D1A-4AFA-8DFF-8798A2181226")]
    public interface _DCommandBarsEvents
    {
        void Execute(CommandBarControl control);
        void Update(CommandBarControl control);
        void Resize();
        void GetClientBordersWidth(ref int left, ref int top, ref int right, ref int bottom);
        void ControlSelected(CommandBarControl control);
        void InitCommandsPopup(CommandBar commandBar);
        void ResizeClient(int left, int top, int right, int bottom);
        void SpecialColorChanged();
        void RepositionAlignedControls(ref int left, ref int top, ref int right, ref int bottom);
        void Customization(CustomizeOptions options);
        void ToolBarVisibleChanged(CommandBar toolBar);
        void ControlRButtonUp(CommandBarControl control);
        void CustomizationDone();
        void CommandBarKeyDown(CommandBar commandBar, ref int keyCode, short shift);
        void ToolBarContextMenu(CommandBar toolBar, CommandBar contextMenu);
        void TrackingModeChanged(CommandBar commandBar, bool mode);
        void CustomizationResetToolBar(CommandBar toolBar);
        void CustomizationAddToolBar(CommandBar toolBar);
        void CustomizationDeleteToolBar(CommandBar toolBar);
        void ControlNotify(CommandBarControl control, int code, object notifyData, ref object handled);
        void GetActiveDocumentID(ref int id);
        void OLEStartDrag(ref DataObject data, ref int allowedEffects);
        void OLECompleteDrag(ref int effect);
    }

    [Guid("BEBCFF31-D2EF-4119-BBBB-8314B5794E11")]
    public interface _DCommandBarsFrameEvents
    {
        void Execute(CommandBarControl control);
        void Update(CommandBarControl control);
        void Resize();
        void GetClientBordersWidth(ref int left, ref int top, ref int right, ref int bottom);
        void ControlSelected(CommandBarControl control);
        void InitCommandsPopup(CommandBar commandBar);
        void ResizeClient(int left, int top, int right, int bottom);
        void SpecialColorChanged();
        void RepositionAlignedControls(ref int left, ref int top, ref int right, ref int bottom);
        void Customization(CustomizeOptions options);
        void ToolBarVisibleChanged(CommandBar toolBar);
        void ControlRButtonUp(CommandBarControl control);
        void CustomizationDone();
        void CommandBarKeyDown(CommandBar commandBar, ref int keyCode, short shift);
        void ToolBarContextMenu(CommandBar toolBar, CommandBar contextMenu);
        void TrackingModeChanged(CommandBar commandBar, bool mode);
        void CustomizationResetToolBar(CommandBar toolBar);
        void CustomizationAddToolBar(CommandBar toolBar);
        void CustomizationDeleteToolBar(CommandBar toolBar);
        void ControlNotify(CommandBarControl control, int code, object notifyData, ref object handled);
        void GetActiveDocumentID(ref int id);
        void OLEStartDrag(ref DataObject data, ref int allowedEffects);
        void OLECompleteDrag(ref int effect);
    }

    [Guid("2e0a8aff-ff98-44f7-a575-093956447f48")]
    public interface _DImageManagerEvents
    {
    }

    [Guid("280A7B16-7BE8-42EC-870C-8849F5540F14")]
    public interface IStatusBarEvents
    {
        void MouseDown(short button, short shift, int x, int y);
        void MouseUp(short button, short shift, int x, int y);
        void PaneDblClick(StatusBarPane pane);
        void PaneClick(StatusBarPane pane);
        void SwitchPaneClick(StatusBarSwitchPane pane, int id);
        void SliderPaneClick(StatusBarSliderPane pane, XTPSliderCommand command, int position);
    }

    // C# can't implement an interface event with methods, so the providers' add_/remove_ methods
    // stand here as plain methods.
    public interface _DCommandBarsEvents_Event
    {
        void add_Execute(_DCommandBarsEvents_ExecuteEventHandler handler);
        void remove_Execute(_DCommandBarsEvents_ExecuteEventHandler handler);
        void add_Update(_DCommandBarsEvents_UpdateEventHandler handler);
        void remove_Update(_DCommandBarsEvents_UpdateEventHandler handler);
        void add_Resize(_DCommandBarsEvents_ResizeEventHandler handler);
        void remove_Resize(_DCommandBarsEvents_ResizeEventHandler handler);
        void add_GetClientBordersWidth(_DCommandBarsEvents_GetClientBordersWidthEventHandler handler);
        void remove_GetClientBordersWidth(_DCommandBarsEvents_GetClientBordersWidthEventHandler handler);
        void add_ControlSelected(_DCommandBarsEvents_ControlSelectedEventHandler handler);
        void remove_ControlSelected(_DCommandBarsEvents_ControlSelectedEventHandler handler);
        void add_InitCommandsPopup(_DCommandBarsEvents_InitCommandsPopupEventHandler handler);
        void remove_InitCommandsPopup(_DCommandBarsEvents_InitCommandsPopupEventHandler handler);
        void add_ResizeClient(_DCommandBarsEvents_ResizeClientEventHandler handler);
        void remove_ResizeClient(_DCommandBarsEvents_ResizeClientEventHandler handler);
        void add_SpecialColorChanged(_DCommandBarsEvents_SpecialColorChangedEventHandler handler);
        void remove_SpecialColorChanged(_DCommandBarsEvents_SpecialColorChangedEventHandler handler);
        void add_RepositionAlignedControls(_DCommandBarsEvents_RepositionAlignedControlsEventHandler handler);
        void remove_RepositionAlignedControls(_DCommandBarsEvents_RepositionAlignedControlsEventHandler handler);
        void add_Customization(_DCommandBarsEvents_CustomizationEventHandler handler);
        void remove_Customization(_DCommandBarsEvents_CustomizationEventHandler handler);
        void add_ToolBarVisibleChanged(_DCommandBarsEvents_ToolBarVisibleChangedEventHandler handler);
        void remove_ToolBarVisibleChanged(_DCommandBarsEvents_ToolBarVisibleChangedEventHandler handler);
        void add_ControlRButtonUp(_DCommandBarsEvents_ControlRButtonUpEventHandler handler);
        void remove_ControlRButtonUp(_DCommandBarsEvents_ControlRButtonUpEventHandler handler);
        void add_CustomizationDone(_DCommandBarsEvents_CustomizationDoneEventHandler handler);
        void remove_CustomizationDone(_DCommandBarsEvents_CustomizationDoneEventHandler handler);
        void add_CommandBarKeyDown(_DCommandBarsEvents_CommandBarKeyDownEventHandler handler);
        void remove_CommandBarKeyDown(_DCommandBarsEvents_CommandBarKeyDownEventHandler handler);
        void add_ToolBarContextMenu(_DCommandBarsEvents_ToolBarContextMenuEventHandler handler);
        void remove_ToolBarContextMenu(_DCommandBarsEvents_ToolBarContextMenuEventHandler handler);
        void add_TrackingModeChanged(_DCommandBarsEvents_TrackingModeChangedEventHandler handler);
        void remove_TrackingModeChanged(_DCommandBarsEvents_TrackingModeChangedEventHandler handler);
        void add_CustomizationResetToolBar(_DCommandBarsEvents_CustomizationResetToolBarEventHandler handler);
        void remove_CustomizationResetToolBar(_DCommandBarsEvents_CustomizationResetToolBarEventHandler handler);
        void add_CustomizationAddToolBar(_DCommandBarsEvents_CustomizationAddToolBarEventHandler handler);
        void remove_CustomizationAddToolBar(_DCommandBarsEvents_CustomizationAddToolBarEventHandler handler);
        void add_CustomizationDeleteToolBar(_DCommandBarsEvents_CustomizationDeleteToolBarEventHandler handler);
        void remove_CustomizationDeleteToolBar(_DCommandBarsEvents_CustomizationDeleteToolBarEventHandler handler);
        void add_ControlNotify(_DCommandBarsEvents_ControlNotifyEventHandler handler);
        void remove_ControlNotify(_DCommandBarsEvents_ControlNotifyEventHandler handler);
        void add_GetActiveDocumentID(_DCommandBarsEvents_GetActiveDocumentIDEventHandler handler);
        void remove_GetActiveDocumentID(_DCommandBarsEvents_GetActiveDocumentIDEventHandler handler);
        void add_OLEStartDrag(_DCommandBarsEvents_OLEStartDragEventHandler handler);
        void remove_OLEStartDrag(_DCommandBarsEvents_OLEStartDragEventHandler handler);
        void add_OLECompleteDrag(_DCommandBarsEvents_OLECompleteDragEventHandler handler);
        void remove_OLECompleteDrag(_DCommandBarsEvents_OLECompleteDragEventHandler handler);
    }

    public interface _DCommandBarsFrameEvents_Event
    {
        void add_Execute(_DCommandBarsFrameEvents_ExecuteEventHandler handler);
        void remove_Execute(_DCommandBarsFrameEvents_ExecuteEventHandler handler);
        void add_Update(_DCommandBarsFrameEvents_UpdateEventHandler handler);
        void remove_Update(_DCommandBarsFrameEvents_UpdateEventHandler handler);
        void add_Resize(_DCommandBarsFrameEvents_ResizeEventHandler handler);
        void remove_Resize(_DCommandBarsFrameEvents_ResizeEventHandler handler);
        void add_GetClientBordersWidth(_DCommandBarsFrameEvents_GetClientBordersWidthEventHandler handler);
        void remove_GetClientBordersWidth(_DCommandBarsFrameEvents_GetClientBordersWidthEventHandler handler);
        void add_ControlSelected(_DCommandBarsFrameEvents_ControlSelectedEventHandler handler);
        void remove_ControlSelected(_DCommandBarsFrameEvents_ControlSelectedEventHandler handler);
        void add_InitCommandsPopup(_DCommandBarsFrameEvents_InitCommandsPopupEventHandler handler);
        void remove_InitCommandsPopup(_DCommandBarsFrameEvents_InitCommandsPopupEventHandler handler);
        void add_ResizeClient(_DCommandBarsFrameEvents_ResizeClientEventHandler handler);
        void remove_ResizeClient(_DCommandBarsFrameEvents_ResizeClientEventHandler handler);
        void add_SpecialColorChanged(_DCommandBarsFrameEvents_SpecialColorChangedEventHandler handler);
        void remove_SpecialColorChanged(_DCommandBarsFrameEvents_SpecialColorChangedEventHandler handler);
        void add_RepositionAlignedControls(_DCommandBarsFrameEvents_RepositionAlignedControlsEventHandler handler);
        void remove_RepositionAlignedControls(_DCommandBarsFrameEvents_RepositionAlignedControlsEventHandler handler);
        void add_Customization(_DCommandBarsFrameEvents_CustomizationEventHandler handler);
        void remove_Customization(_DCommandBarsFrameEvents_CustomizationEventHandler handler);
        void add_ToolBarVisibleChanged(_DCommandBarsFrameEvents_ToolBarVisibleChangedEventHandler handler);
        void remove_ToolBarVisibleChanged(_DCommandBarsFrameEvents_ToolBarVisibleChangedEventHandler handler);
        void add_ControlRButtonUp(_DCommandBarsFrameEvents_ControlRButtonUpEventHandler handler);
        void remove_ControlRButtonUp(_DCommandBarsFrameEvents_ControlRButtonUpEventHandler handler);
        void add_CustomizationDone(_DCommandBarsFrameEvents_CustomizationDoneEventHandler handler);
        void remove_CustomizationDone(_DCommandBarsFrameEvents_CustomizationDoneEventHandler handler);
        void add_CommandBarKeyDown(_DCommandBarsFrameEvents_CommandBarKeyDownEventHandler handler);
        void remove_CommandBarKeyDown(_DCommandBarsFrameEvents_CommandBarKeyDownEventHandler handler);
        void add_ToolBarContextMenu(_DCommandBarsFrameEvents_ToolBarContextMenuEventHandler handler);
        void remove_ToolBarContextMenu(_DCommandBarsFrameEvents_ToolBarContextMenuEventHandler handler);
        void add_TrackingModeChanged(_DCommandBarsFrameEvents_TrackingModeChangedEventHandler handler);
        void remove_TrackingModeChanged(_DCommandBarsFrameEvents_TrackingModeChangedEventHandler handler);
        void add_CustomizationResetToolBar(_DCommandBarsFrameEvents_CustomizationResetToolBarEventHandler handler);
        void remove_CustomizationResetToolBar(_DCommandBarsFrameEvents_CustomizationResetToolBarEventHandler handler);
        void add_CustomizationAddToolBar(_DCommandBarsFrameEvents_CustomizationAddToolBarEventHandler handler);
        void remove_CustomizationAddToolBar(_DCommandBarsFrameEvents_CustomizationAddToolBarEventHandler handler);
        void add_CustomizationDeleteToolBar(_DCommandBarsFrameEvents_CustomizationDeleteToolBarEventHandler handler);
        void remove_CustomizationDeleteToolBar(_DCommandBarsFrameEvents_CustomizationDeleteToolBarEventHandler handler);
        void add_ControlNotify(_DCommandBarsFrameEvents_ControlNotifyEventHandler handler);
        void remove_ControlNotify(_DCommandBarsFrameEvents_ControlNotifyEventHandler handler);
        void add_GetActiveDocumentID(_DCommandBarsFrameEvents_GetActiveDocumentIDEventHandler handler);
        void remove_GetActiveDocumentID(_DCommandBarsFrameEvents_GetActiveDocumentIDEventHandler handler);
        void add_OLEStartDrag(_DCommandBarsFrameEvents_OLEStartDragEventHandler handler);
        void remove_OLEStartDrag(_DCommandBarsFrameEvents_OLEStartDragEventHandler handler);
        void add_OLECompleteDrag(_DCommandBarsFrameEvents_OLECompleteDragEventHandler handler);
        void remove_OLECompleteDrag(_DCommandBarsFrameEvents_OLECompleteDragEventHandler handler);
    }

    public interface IStatusBarEvents_Event
    {
        void add_MouseDown(IStatusBarEvents_MouseDownEventHandler handler);
        void remove_MouseDown(IStatusBarEvents_MouseDownEventHandler handler);
        void add_MouseUp(IStatusBarEvents_MouseUpEventHandler handler);
        void remove_MouseUp(IStatusBarEvents_MouseUpEventHandler handler);
        void add_PaneDblClick(IStatusBarEvents_PaneDblClickEventHandler handler);
        void remove_PaneDblClick(IStatusBarEvents_PaneDblClickEventHandler handler);
        void add_PaneClick(IStatusBarEvents_PaneClickEventHandler handler);
        void remove_PaneClick(IStatusBarEvents_PaneClickEventHandler handler);
        void add_SwitchPaneClick(IStatusBarEvents_SwitchPaneClickEventHandler handler);
        void remove_SwitchPaneClick(IStatusBarEvents_SwitchPaneClickEventHandler handler);
        void add_SliderPaneClick(IStatusBarEvents_SliderPaneClickEventHandler handler);
        void remove_SliderPaneClick(IStatusBarEvents_SliderPaneClickEventHandler handler);
    }
}
