// Stand-in for the docking-pane control's type library (a Windows COM binary that can't be had
// here): the interfaces, classes and enums that src/AxXtremeDockingPane, src/XtremeDockingPane
// and the forms use, with the members they call.
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace XtremeDockingPane
{
    public enum DockingDirection { DockLeftOf = 0, DockRightOf = 1, DockTopOf = 2, DockBottomOf = 3 }

    public enum DockingPaneAction
    {
        PaneActionClosing = 0, PaneActionClosed = 1, PaneActionAttaching = 2, PaneActionAttached = 3,
        PaneActionCollapsing = 4, PaneActionCollapsed = 5, PaneActionExpanding = 6, PaneActionExpanded = 7
    }

    public enum VisualTheme { ThemeDefault = 0, ThemeOffice = 1, ThemeNativeWinXP = 2, ThemeOffice2003 = 3, ThemeVisualStudio2005 = 4 }

    public enum XTPScaleMode { xtpScaleTwips = 0, xtpScalePixel = 1 }

    [Flags]
    public enum PaneOptions { PaneNoCloseable = 1, PaneNoHideable = 2, PaneNoFloatable = 4, PaneHasMenuButton = 8 }

    public enum XTPTabClientFrame { xtpTabFrameBorder = 0, xtpTabFrameSingleLine = 1, xtpTabFrameNone = 2 }

    public enum XTPImageState { xtpImageNormal = 0, xtpImageDisabled = 1, xtpImageHot = 2, xtpImageChecked = 3 }

    [Flags]
    public enum DockingPaneKeyboardNavigate { xtpPaneKeyboardUnused = 0, xtpPaneKeyboardUseAltMinus = 1, xtpPaneKeyboardUseCtrlTab = 2 }

    public interface Pane
    {
        int Id { get; }
        string Title { get; set; }
        int Handle { get; set; }
        PaneOptions Options { get; set; }
        object Tag { get; set; }
        bool Closed { get; }
        void Close();
    }

    public interface DockingPaneOptions
    {
        bool ThemedFloatingFrames { get; set; }
        bool LunaColors { get; set; }
        bool ShowDockingContextStickers { get; set; }
        bool AlphaDockingContext { get; set; }
        bool ShowCaptionMaximizeButton { get; set; }
        bool CloseGroupOnButtonClick { get; set; }
        bool HideGroupOnButtonClick { get; set; }
        string FloatingFrameCaption { get; set; }
    }

    public interface TabPaintManager
    {
        bool OneNoteColors { get; set; }
        XTPTabClientFrame ClientFrame { get; set; }
    }

    /// <summary>
    /// The paint manager and layout are empty here, so nothing can be read or set through them,
    /// unlike the ActiveX control, whose objects carry settings and methods.
    /// </summary>
    public interface DockingPanePaintManager
    {
    }

    public interface ImageManagerIcons
    {
        void LoadBitmap(string path, object ids, XTPImageState imageState);
    }

    public interface DockingPaneLayout
    {
    }

    public interface ToolTipContext
    {
    }

    public interface PaneActionContainer
    {
    }

    public interface _DDockingPane
    {
        VisualTheme VisualTheme { get; set; }
        object ImageList { get; set; }
        XTPScaleMode ScaleMode { get; set; }
        ImageManagerIcons Icons { get; set; }
        DockingPaneOptions Options { get; }
        int PanesCount { get; }
        TabPaintManager TabPaintManager { get; }
        TabPaintManager PanelPaintManager { get; }
        Pane this[int nIndex] { get; }
        DockingPanePaintManager PaintManager { get; }
        Pane ActivePane { get; }
        ToolTipContext ToolTipContext { get; }
        DockingPaneLayout Layout { get; }
        void NormalizeSplitters();
        DockingPaneLayout CreateLayout();
        void GetLayout(DockingPaneLayout layout);
        void SetLayout(DockingPaneLayout layout);
        void SetMDIClient(int hWnd);
        void UpdatePanes();
        void AttachToWindow(int hWnd);
        void DockPane(Pane pane, int cx, int cy, DockingDirection direction, [Optional] object neighbour);
        void EnableKeyboardNavigate(DockingPaneKeyboardNavigate options);
        void DockSidePane(Pane pane, int offset, DockingDirection direction);
        void AboutBox();
        Pane CreatePane(int id, int cx, int cy, DockingDirection direction, [Optional] object neighbour);
        void AttachPane(Pane pane, Pane neighbour);
        void HidePane(Pane pane);
        void ShowPane(int id);
        Pane FindPane(int id);
        void GetClientRect(out int left, out int top, out int right, out int bottom);
        void RecalcLayout();
        void SaveState(string registryKey, string appName, string section);
        void LoadState(string registryKey, string appName, string section);
        void SetCommandBars(object commandBars);
        void AddIconHandle(int icon, int id);
        void LoadStateFromString(string node);
        string SaveStateToString();
        void RedrawPanes();
        void DestroyPane(Pane pane);
        void DestroyAll();
        void CloseAll();
        IEnumerator GetEnumerator();
        void FloatPane(Pane pane, int left, int top, int right, int bottom);
    }

    public interface _DDockingPaneFrame : _DDockingPane
    {
    }

    [Guid("95DFF694-1D1A-4AFA-8DFF-8798A2181226")]
    public interface _DDockingPaneEvents
    {
        void AttachPane(Pane item);
        void GetClientBordersWidth(ref int left, ref int top, ref int right, ref int bottom);
        void Resize();
        void Action(DockingPaneAction action, Pane pane, PaneActionContainer container, ref bool cancel);
        void ResizeClient(int left, int top, int right, int bottom);
        void RClick(Pane pane);
        void PanePopupMenu(Pane pane, int x, int y, ref bool handled);
    }

    [Guid("665FF694-1D1A-4AFA-8DFF-8798A2181226")]
    public interface _DDockingPaneFrameEvents
    {
        void AttachPane(Pane item);
        void GetClientBordersWidth(ref int left, ref int top, ref int right, ref int bottom);
        void Resize();
        void Action(DockingPaneAction action, Pane pane, PaneActionContainer container, ref bool cancel);
        void ResizeClient(int left, int top, int right, int bottom);
        void RClick(Pane pane);
        void PanePopupMenu(Pane pane, int x, int y, ref bool handled);
    }

    // C# can't implement an interface event with methods, so the providers' add_/remove_ methods
    // stand here as plain methods.
    public interface _DDockingPaneEvents_Event
    {
        void add_AttachPane(_DDockingPaneEvents_AttachPaneEventHandler handler);
        void remove_AttachPane(_DDockingPaneEvents_AttachPaneEventHandler handler);
        void add_GetClientBordersWidth(_DDockingPaneEvents_GetClientBordersWidthEventHandler handler);
        void remove_GetClientBordersWidth(_DDockingPaneEvents_GetClientBordersWidthEventHandler handler);
        void add_Resize(_DDockingPaneEvents_ResizeEventHandler handler);
        void remove_Resize(_DDockingPaneEvents_ResizeEventHandler handler);
        void add_Action(_DDockingPaneEvents_ActionEventHandler handler);
        void remove_Action(_DDockingPaneEvents_ActionEventHandler handler);
        void add_ResizeClient(_DDockingPaneEvents_ResizeClientEventHandler handler);
        void remove_ResizeClient(_DDockingPaneEvents_ResizeClientEventHandler handler);
        void add_RClick(_DDockingPaneEvents_RClickEventHandler handler);
        void remove_RClick(_DDockingPaneEvents_RClickEventHandler handler);
        void add_PanePopupMenu(_DDockingPaneEvents_PanePopupMenuEventHandler handler);
        void remove_PanePopupMenu(_DDockingPaneEvents_PanePopupMenuEventHandler handler);
    }

    public interface _DDockingPaneFrameEvents_Event
    {
        void add_AttachPane(_DDockingPaneFrameEvents_AttachPaneEventHandler handler);
        void remove_AttachPane(_DDockingPaneFrameEvents_AttachPaneEventHandler handler);
        void add_GetClientBordersWidth(_DDockingPaneFrameEvents_GetClientBordersWidthEventHandler handler);
        void remove_GetClientBordersWidth(_DDockingPaneFrameEvents_GetClientBordersWidthEventHandler handler);
        void add_Resize(_DDockingPaneFrameEvents_ResizeEventHandler handler);
        void remove_Resize(_DDockingPaneFrameEvents_ResizeEventHandler handler);
        void add_Action(_DDockingPaneFrameEvents_ActionEventHandler handler);
        void remove_Action(_DDockingPaneFrameEvents_ActionEventHandler handler);
        void add_ResizeClient(_DDockingPaneFrameEvents_ResizeClientEventHandler handler);
        void remove_ResizeClient(_DDockingPaneFrameEvents_ResizeClientEventHandler handler);
        void add_RClick(_DDockingPaneFrameEvents_RClickEventHandler handler);
        void remove_RClick(_DDockingPaneFrameEvents_RClickEventHandler handler);
        void add_PanePopupMenu(_DDockingPaneFrameEvents_PanePopupMenuEventHandler handler);
        void remove_PanePopupMenu(_DDockingPaneFrameEvents_PanePopupMenuEventHandler handler);
    }
}
