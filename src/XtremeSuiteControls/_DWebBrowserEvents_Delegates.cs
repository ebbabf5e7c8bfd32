/*
 * Declares delegate types, one per callback signature, for events that report property, status
 * text and title strings, lock-icon values and window position, size and resizable settings. Each
 * is marked ComVisible(false), so it is not exposed to COM.
 */
using System.Runtime.InteropServices;

namespace XtremeSuiteControls
{
    /// <summary>
    /// Marks the string to be marshaled as a COM BSTR.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DWebBrowserEvents_PropertyChangeEventHandler([MarshalAs(UnmanagedType.BStr)] string Property);

    [ComVisible(false)]
    public delegate void _DWebBrowserEvents_SetSecureLockIconEventHandler(int SecureLockIcon);

    [ComVisible(false)]
    public delegate void _DWebBrowserEvents_StatusTextChangeEventHandler([MarshalAs(UnmanagedType.BStr)] string Text);

    [ComVisible(false)]
    public delegate void _DWebBrowserEvents_TitleChangeEventHandler([MarshalAs(UnmanagedType.BStr)] string Title);

    /// <summary>
    /// Cancel is passed by reference, so a value the handler assigns is seen by the code raising
    /// the event after the call returns.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DWebBrowserEvents_WindowClosingEventHandler(bool IsChildWindow, ref bool Cancel);

    [ComVisible(false)]
    public delegate void _DWebBrowserEvents_WindowSetHeightEventHandler(int Height);

    [ComVisible(false)]
    public delegate void _DWebBrowserEvents_WindowSetLeftEventHandler(int Left);

    [ComVisible(false)]
    public delegate void _DWebBrowserEvents_WindowSetResizableEventHandler(bool Resizable);

    [ComVisible(false)]
    public delegate void _DWebBrowserEvents_WindowSetTopEventHandler(int Top);

    [ComVisible(false)]
    public delegate void _DWebBrowserEvents_WindowSetWidthEventHandler(int Width);
}
