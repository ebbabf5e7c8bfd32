/*
 * Receives COM web browser events through the _DWebBrowserEvents interface and forwards each one
 * to a .NET delegate held in a public field. Every event method checks its own delegate and does
 * nothing when it is null, so a helper can carry a single handler and ignore all other events.
 * By-ref arguments are passed straight through, so values a handler writes come back to the
 * event's caller. The m_dwCookie field is left for the code that advises the helper to store its
 * connection cookie.
 */
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;

namespace XtremeSuiteControls
{
    /// <summary>
    /// ClassInterfaceType.None means COM clients reach this object only through the interfaces it
    /// implements, here _DWebBrowserEvents, and not through a generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DWebBrowserEvents_SinkHelper : _DWebBrowserEvents
    {
        /// <summary>
        /// These public fields are written directly by the code that creates and advises a helper.
        /// Each holds one handler, or null to ignore that event.
        /// </summary>
        public _DWebBrowserEvents_BeforeNavigate2EventHandler m_BeforeNavigate2Delegate;
        public _DWebBrowserEvents_CommandStateChangeEventHandler m_CommandStateChangeDelegate;
        public _DWebBrowserEvents_DocumentCompleteEventHandler m_DocumentCompleteDelegate;
        public _DWebBrowserEvents_DownloadBeginEventHandler m_DownloadBeginDelegate;
        public _DWebBrowserEvents_DownloadCompleteEventHandler m_DownloadCompleteDelegate;
        /// <summary>
        /// Holds the connection cookie from Advise so the subscriber can later Unadvise this exact
        /// helper; it is 0 until assigned.
        /// </summary>
        public int m_dwCookie;
        public _DWebBrowserEvents_NavigateComplete2EventHandler m_NavigateComplete2Delegate;
        public _DWebBrowserEvents_NavigateErrorEventHandler m_NavigateErrorDelegate;
        public _DWebBrowserEvents_NewWindow2EventHandler m_NewWindow2Delegate;
        public _DWebBrowserEvents_OnQuitEventHandler m_OnQuitDelegate;
        public _DWebBrowserEvents_ProgressChangeEventHandler m_ProgressChangeDelegate;
        public _DWebBrowserEvents_PropertyChangeEventHandler m_PropertyChangeDelegate;
        public _DWebBrowserEvents_SetSecureLockIconEventHandler m_SetSecureLockIconDelegate;
        public _DWebBrowserEvents_StatusTextChangeEventHandler m_StatusTextChangeDelegate;
        public _DWebBrowserEvents_TitleChangeEventHandler m_TitleChangeDelegate;
        public _DWebBrowserEvents_WindowClosingEventHandler m_WindowClosingDelegate;
        public _DWebBrowserEvents_WindowSetHeightEventHandler m_WindowSetHeightDelegate;
        public _DWebBrowserEvents_WindowSetLeftEventHandler m_WindowSetLeftDelegate;
        public _DWebBrowserEvents_WindowSetResizableEventHandler m_WindowSetResizableDelegate;
        public _DWebBrowserEvents_WindowSetTopEventHandler m_WindowSetTopDelegate;
        public _DWebBrowserEvents_WindowSetWidthEventHandler m_WindowSetWidthDelegate;

        /// <summary>
        /// Every argument after param0 is passed by ref. Whatever the handler assigns, including
        /// the bool in param6, is what the event source reads back when this method returns.
        /// </summary>
        public void BeforeNavigate2(object param0, ref object param1, ref object param2, ref object param3, ref object param4, ref object param5, ref bool param6)
        {
            if (m_BeforeNavigate2Delegate != null)
            {
                m_BeforeNavigate2Delegate(param0, ref param1, ref param2, ref param3, ref param4, ref param5, ref param6);
            }
        }

        /// <summary>
        /// Both values are passed by value, so nothing the handler does to them reaches the source.
        /// </summary>
        public void CommandStateChange(int param0, bool param1)
        {
            if (m_CommandStateChangeDelegate != null)
            {
                m_CommandStateChangeDelegate(param0, param1);
            }
        }

        /// <summary>
        /// param1 is relayed by ref, so a handler's reassignment of it is returned to the caller.
        /// </summary>
        public void DocumentComplete(object param0, ref object param1)
        {
            if (m_DocumentCompleteDelegate != null)
            {
                m_DocumentCompleteDelegate(param0, ref param1);
            }
        }

        /// <summary>
        /// With no arguments, the call is relayed only when a handler is set and is otherwise
        /// dropped.
        /// </summary>
        public void DownloadBegin()
        {
            if (m_DownloadBeginDelegate != null)
            {
                m_DownloadBeginDelegate();
            }
        }

        public void DownloadComplete()
        {
            if (m_DownloadCompleteDelegate != null)
            {
                m_DownloadCompleteDelegate();
            }
        }

        public void NavigateComplete2(object param0, ref object param1)
        {
            if (m_NavigateComplete2Delegate != null)
            {
                m_NavigateComplete2Delegate(param0, ref param1);
            }
        }

        /// <summary>
        /// param1 to param4 are by ref, so the handler can change them, including the final bool,
        /// and the source sees the new values.
        /// </summary>
        public void NavigateError(object param0, ref object param1, ref object param2, ref object param3, ref bool param4)
        {
            if (m_NavigateErrorDelegate != null)
            {
                m_NavigateErrorDelegate(param0, ref param1, ref param2, ref param3, ref param4);
            }
        }

        /// <summary>
        /// Both arguments are by ref, letting a handler hand back an object through param0 and a
        /// flag through param1.
        /// </summary>
        public void NewWindow2(ref object param0, ref bool param1)
        {
            if (m_NewWindow2Delegate != null)
            {
                m_NewWindow2Delegate(ref param0, ref param1);
            }
        }

        public void OnQuit()
        {
            if (m_OnQuitDelegate != null)
            {
                m_OnQuitDelegate();
            }
        }

        public void ProgressChange(int param0, int param1)
        {
            if (m_ProgressChangeDelegate != null)
            {
                m_ProgressChangeDelegate(param0, param1);
            }
        }

        /// <summary>
        /// The string is forwarded as received, including null.
        /// </summary>
        public void PropertyChange(string param0)
        {
            if (m_PropertyChangeDelegate != null)
            {
                m_PropertyChangeDelegate(param0);
            }
        }

        public void SetSecureLockIcon(int param0)
        {
            if (m_SetSecureLockIconDelegate != null)
            {
                m_SetSecureLockIconDelegate(param0);
            }
        }

        public void StatusTextChange(string param0)
        {
            if (m_StatusTextChangeDelegate != null)
            {
                m_StatusTextChangeDelegate(param0);
            }
        }

        public void TitleChange(string param0)
        {
            if (m_TitleChangeDelegate != null)
            {
                m_TitleChangeDelegate(param0);
            }
        }

        /// <summary>
        /// param0 is passed by value, while param1 is by ref, so only the bool flag in param1 can
        /// be changed for the source.
        /// </summary>
        public void WindowClosing(bool param0, ref bool param1)
        {
            if (m_WindowClosingDelegate != null)
            {
                m_WindowClosingDelegate(param0, ref param1);
            }
        }

        /// <summary>
        /// Like the other WindowSet methods, this forwards a single by-value argument and returns
        /// nothing to the source.
        /// </summary>
        public void WindowSetHeight(int param0)
        {
            if (m_WindowSetHeightDelegate != null)
            {
                m_WindowSetHeightDelegate(param0);
            }
        }

        public void WindowSetLeft(int param0)
        {
            if (m_WindowSetLeftDelegate != null)
            {
                m_WindowSetLeftDelegate(param0);
            }
        }

        public void WindowSetResizable(bool param0)
        {
            if (m_WindowSetResizableDelegate != null)
            {
                m_WindowSetResizableDelegate(param0);
            }
        }

        public void WindowSetTop(int param0)
        {
            if (m_WindowSetTopDelegate != null)
            {
                m_WindowSetTopDelegate(param0);
            }
        }

        public void WindowSetWidth(int param0)
        {
            if (m_WindowSetWidthDelegate != null)
            {
                m_WindowSetWidthDelegate(param0);
            }
        }

        /// <summary>
        /// Internal, so helpers are created only within this assembly. Every handler starts null
        /// and the cookie starts at 0, so the helper ignores all events until a field is assigned.
        /// </summary>
        internal _DWebBrowserEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DownloadCompleteDelegate = null;
            this.m_DocumentCompleteDelegate = null;
            this.m_NavigateComplete2Delegate = null;
            this.m_BeforeNavigate2Delegate = null;
            this.m_StatusTextChangeDelegate = null;
            this.m_ProgressChangeDelegate = null;
            this.m_TitleChangeDelegate = null;
            this.m_DownloadBeginDelegate = null;
            this.m_CommandStateChangeDelegate = null;
            this.m_PropertyChangeDelegate = null;
            this.m_NewWindow2Delegate = null;
            this.m_OnQuitDelegate = null;
            this.m_NavigateErrorDelegate = null;
            this.m_WindowSetResizableDelegate = null;
            this.m_WindowSetLeftDelegate = null;
            this.m_WindowSetTopDelegate = null;
            this.m_WindowSetWidthDelegate = null;
            this.m_WindowSetHeightDelegate = null;
            this.m_WindowClosingDelegate = null;
            this.m_SetSecureLockIconDelegate = null;
        }
    }
}
