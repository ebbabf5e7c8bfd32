// Stand-in for the shortcut-bar controls' type library (a Windows COM binary that can't be had
// here): the interfaces and enums that src/AxXtremeShortcutBar and src/XtremeShortcutBar use,
// with the members they call.
using System.Collections;
using System.Runtime.InteropServices;

namespace XtremeShortcutBar
{
    public enum XTPShortcutBarPaintTheme { xtpShortcutThemeOffice2000 = 0, xtpShortcutThemeOfficeXP = 1, xtpShortcutThemeOffice2003 = 2 }

    public enum XTPTextAlignment { xtpAlignmentLeft = 0, xtpAlignmentCenter = 1, xtpAlignmentRight = 2 }

    /// <summary>
    /// Declared with no members here, as are the paint manager, colour set, icon, icon collection
    /// and tool-tip interfaces below, whereas the type library's own interfaces carry properties
    /// and methods of their own; only what the callers use is declared.
    /// </summary>
    public interface ShortcutBarItem
    {
    }

    public interface ShortcutBarPaintManager
    {
    }

    public interface ShortcutBarColorSet
    {
    }

    public interface ImageManagerIcons
    {
    }

    public interface ImageManagerIcon
    {
    }

    public interface ToolTipContext
    {
    }

    public interface _DShortcutBar
    {
        XTPShortcutBarPaintTheme VisualTheme { get; set; }
        ShortcutBarItem Selected { get; set; }
        int ExpandedLinesCount { get; set; }
        bool ClientPaneVisible { get; set; }
        int hWnd { get; set; }
        bool Enabled { get; set; }
        ImageManagerIcons Icons { get; set; }
        int MinimumClientHeight { get; set; }
        bool AllowGripperResize { get; set; }
        bool SingleSelection { get; set; }
        bool ShowExpandButton { get; set; }
        bool ShowActiveItemOnTop { get; set; }
        bool AllowFreeResize { get; set; }
        bool RightToLeft { get; set; }
        int ItemWidth { get; set; }
        int ItemHeight { get; set; }
        ShortcutBarItem this[int index] { get; }
        int ItemCount { get; }
        ToolTipContext ToolTipContext { get; }
        ShortcutBarColorSet ColorSet { get; }
        ShortcutBarItem Highlighted { get; }
        float ClientLeft { get; }
        float ClientTop { get; }
        float ClientWidth { get; }
        float ClientHeight { get; }
        ShortcutBarPaintManager PaintManager { get; }
        ShortcutBarItem AddItem(int id, string caption, int hWnd);
        void AddImageList(object imageList);
        void RemoveItem(int id);
        void RemoveAllItems();
        ShortcutBarItem FindItem(int id);
        void AboutBox();
        IEnumerator GetEnumerator();
        ShortcutBarItem HitTest(int x, int y);
    }

    public interface _DShortcutCaption
    {
        XTPShortcutBarPaintTheme VisualTheme { get; set; }
        string Caption { get; set; }
        stdole.StdFont Font { get; set; }
        bool SubItemCaption { get; set; }
        XTPTextAlignment Alignment { get; set; }
        uint GradientColorLight { get; set; }
        uint GradientColorDark { get; set; }
        bool GradientHorizontal { get; set; }
        uint ForeColor { get; set; }
        bool RightToLeftReading { get; set; }
        ImageManagerIcon Icon { get; set; }
        void AboutBox();
    }

    [Guid("a9ab8c91-c48c-4f2d-9556-81968de6cb8f")]
    public interface _DShortcutBarEvents
    {
        void SelectedChanged(ShortcutBarItem item);
        void ExpandButtonDown(ref bool cancelMenu);
        void SelectedChanging(ShortcutBarItem item, ref bool cancel);
        void MouseUp(short button, short shift, int x, int y);
        void HighlightedChanged();
        void ClientSizeChanged();
    }

    [Guid("a093652a-cfae-4354-8551-b8dc4938e543")]
    public interface _DShortcutCaptionEvents
    {
        void MouseUp(short button, short shift, int x, int y);
        void MouseDown(short button, short shift, int x, int y);
    }

    // C# can't implement an interface event with methods, so the providers' add_/remove_ methods
    // stand here as plain methods.
    public interface _DShortcutBarEvents_Event
    {
        void add_SelectedChanged(_DShortcutBarEvents_SelectedChangedEventHandler handler);
        void remove_SelectedChanged(_DShortcutBarEvents_SelectedChangedEventHandler handler);
        void add_ExpandButtonDown(_DShortcutBarEvents_ExpandButtonDownEventHandler handler);
        void remove_ExpandButtonDown(_DShortcutBarEvents_ExpandButtonDownEventHandler handler);
        void add_SelectedChanging(_DShortcutBarEvents_SelectedChangingEventHandler handler);
        void remove_SelectedChanging(_DShortcutBarEvents_SelectedChangingEventHandler handler);
        void add_MouseUp(_DShortcutBarEvents_MouseUpEventHandler handler);
        void remove_MouseUp(_DShortcutBarEvents_MouseUpEventHandler handler);
        void add_HighlightedChanged(_DShortcutBarEvents_HighlightedChangedEventHandler handler);
        void remove_HighlightedChanged(_DShortcutBarEvents_HighlightedChangedEventHandler handler);
        void add_ClientSizeChanged(_DShortcutBarEvents_ClientSizeChangedEventHandler handler);
        void remove_ClientSizeChanged(_DShortcutBarEvents_ClientSizeChangedEventHandler handler);
    }

    public interface _DShortcutCaptionEvents_Event
    {
        void add_MouseUp(_DShortcutCaptionEvents_MouseUpEventHandler handler);
        void remove_MouseUp(_DShortcutCaptionEvents_MouseUpEventHandler handler);
        void add_MouseDown(_DShortcutCaptionEvents_MouseDownEventHandler handler);
        void remove_MouseDown(_DShortcutCaptionEvents_MouseDownEventHandler handler);
    }
}
