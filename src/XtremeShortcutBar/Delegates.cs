namespace XtremeShortcutBar
{
    /// <summary>
    /// The handlers that the event providers and sink helpers take, one per event of the
    /// controls' event interfaces.
    /// </summary>
    public delegate void _DShortcutBarEvents_SelectedChangedEventHandler(ShortcutBarItem item);

    public delegate void _DShortcutBarEvents_ExpandButtonDownEventHandler(out bool cancelMenu);

    public delegate void _DShortcutBarEvents_SelectedChangingEventHandler(ShortcutBarItem item, out bool cancel);

    public delegate void _DShortcutBarEvents_MouseUpEventHandler(short button, short shift, int x, int y);

    public delegate void _DShortcutBarEvents_HighlightedChangedEventHandler();

    public delegate void _DShortcutBarEvents_ClientSizeChangedEventHandler();

    public delegate void _DShortcutCaptionEvents_MouseUpEventHandler(short button, short shift, int x, int y);

    public delegate void _DShortcutCaptionEvents_MouseDownEventHandler(short button, short shift, int x, int y);
}
