/*
 * Declares six delegate types: four for the shortcut bar and two for its caption. Each takes an
 * object sender and its own argument class, so the bar's and the caption's mouse-up handlers are
 * separate, incompatible types.
 */
namespace AxXtremeShortcutBar
{
    using System.Windows.Forms;

    public delegate void _DShortcutBarEvents_ExpandButtonDownEventHandler(object sender, _DShortcutBarEvents_ExpandButtonDownEvent e);

    public delegate void _DShortcutBarEvents_MouseUpEventHandler(object sender, _DShortcutBarEvents_MouseUpEvent e);

    public delegate void _DShortcutBarEvents_SelectedChangedEventHandler(object sender, _DShortcutBarEvents_SelectedChangedEvent e);

    public delegate void _DShortcutBarEvents_SelectedChangingEventHandler(object sender, _DShortcutBarEvents_SelectedChangingEvent e);

    public delegate void _DShortcutCaptionEvents_MouseDownEventHandler(object sender, _DShortcutCaptionEvents_MouseDownEvent e);

    public delegate void _DShortcutCaptionEvents_MouseUpEventHandler(object sender, _DShortcutCaptionEvents_MouseUpEvent e);
}
