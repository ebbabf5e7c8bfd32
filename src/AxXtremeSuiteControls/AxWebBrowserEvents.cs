/*
 * Defines the argument classes for the web browser's COM events and the sink that forwards those
 * events to an AxWebBrowser. The control calls a method on AxWebBrowserEventMulticaster, which
 * copies the COM arguments into a new argument object. It then passes that object, with the
 * AxWebBrowser as sender, to the wrapper's matching Raise method. For callbacks with ref
 * parameters, the multicaster copies the possibly edited fields back into those parameters after
 * the raise, which is how a handler's changes, such as setting cancel, reach the control. Argument
 * objects for by-value callbacks are discarded after the raise, so edits to them are lost.
 */
using System;
using AxHost = System.Windows.Forms.AxHost;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using stdole;
using XtremeSuiteControls;
using Microsoft.Win32;
using System.Security.Permissions;

namespace AxXtremeSuiteControls
{
    #region _DWebBrowserEvents Helper Classs
    /// <summary>
    /// Holds the DocumentComplete arguments. Only uRL is written back to the control, since pDisp
    /// arrives by value.
    /// </summary>
    public class _DWebBrowserEvents_DocumentCompleteEvent
    {
        public _DWebBrowserEvents_DocumentCompleteEvent(Object pDisp, Object uRL)
        {
            this.pDisp = pDisp;
            this.uRL = uRL;
        }

        public Object pDisp;
        public Object uRL;
    }
    
    public class _DWebBrowserEvents_NavigateComplete2Event
    {
        public _DWebBrowserEvents_NavigateComplete2Event(Object pDisp, Object uRL)
        {
            this.pDisp = pDisp;
            this.uRL = uRL;
        }

        public Object pDisp;
        public Object uRL;
    }
    
    /// <summary>
    /// Carries every BeforeNavigate2 argument as a public mutable field. All fields except pDisp
    /// are copied back to the control after the raise, so a handler can change the URL, flags,
    /// target frame, post data or headers, or set cancel.
    /// </summary>
    public class _DWebBrowserEvents_BeforeNavigate2Event
    {
        public _DWebBrowserEvents_BeforeNavigate2Event(Object pDisp, Object uRL, Object flags, Object targetFrameName, Object postData, Object headers, bool cancel)
        {
            this.pDisp = pDisp;
            this.uRL = uRL;
            this.flags = flags;
            this.targetFrameName = targetFrameName;
            this.postData = postData;
            this.headers = headers;
            this.cancel = cancel;
        }

        public Object pDisp;
        public Object uRL;
        public Object flags;
        public Object targetFrameName;
        public Object postData;
        public Object headers;
        public bool cancel;
    }
    
    /// <summary>
    /// StatusTextChange passes text by value, so changing this field has no effect on the control.
    /// </summary>
    public class _DWebBrowserEvents_StatusTextChangeEvent
    {
        public _DWebBrowserEvents_StatusTextChangeEvent(string text)
        {
            this.text = text;	
        }

        public string text;
    }
    
    /// <summary>
    /// Values are forwarded as received. The control decides their range, and progress is not
    /// checked against progressMax here.
    /// </summary>
    public class _DWebBrowserEvents_ProgressChangeEvent
    {
        public _DWebBrowserEvents_ProgressChangeEvent(int progress, int progressMax)
        {
            this.progress = progress;
            this.progressMax = progressMax;
        }

        public int progress;
        public int progressMax;
    }
    
    public class _DWebBrowserEvents_TitleChangeEvent
    {
        public _DWebBrowserEvents_TitleChangeEvent(string title)
        {
            this.title = title;
        }

        public string title;
    }
    
    /// <summary>
    /// The command is passed through as the control's numeric identifier, with no mapping on this
    /// side.
    /// </summary>
    public class _DWebBrowserEvents_CommandStateChangeEvent
    {
        public _DWebBrowserEvents_CommandStateChangeEvent(int command, bool enable)
        {
            this.command = command;
            this.enable = enable;				
        }

        public int command;
        public bool enable;
    }
    
    public class _DWebBrowserEvents_PropertyChangeEvent
    {
        public _DWebBrowserEvents_PropertyChangeEvent(string property)
        {
            this.property = property;
        }

        public string property;
    }
    
    /// <summary>
    /// Both fields are copied back after NewWindow2 is raised, so a handler can supply a different
    /// object in ppDisp or set cancel.
    /// </summary>
    public class _DWebBrowserEvents_NewWindow2Event
    {
        public _DWebBrowserEvents_NewWindow2Event(Object ppDisp, bool cancel)
        {
            this.ppDisp = ppDisp;
            this.cancel = cancel;
        }

        public Object ppDisp;
        public bool cancel;
    }
    
    /// <summary>
    /// All fields but pDisp are written back after NavigateError is raised. The statusCode field
    /// stays an object, exactly as the control sent it.
    /// </summary>
    public class _DWebBrowserEvents_NavigateErrorEvent
    {
        public _DWebBrowserEvents_NavigateErrorEvent(Object pDisp, Object uRL, Object targetFrameName, Object statusCode, bool cancel)
        {
            this.pDisp = pDisp;
            this.uRL = uRL;
            this.targetFrameName = targetFrameName;
            this.statusCode = statusCode;
            this.cancel = cancel;
        }

        public Object pDisp;
        public Object uRL;
        public Object targetFrameName;
        public Object statusCode;
        public bool cancel;
    }

    /// <summary>
    /// This class and the WindowSet classes below each wrap one by-value argument, and none is read
    /// back after the raise.
    /// </summary>
    public class _DWebBrowserEvents_WindowSetResizableEvent
    {
        public _DWebBrowserEvents_WindowSetResizableEvent(bool resizable)
        {
            this.resizable = resizable;
        }

        public bool resizable;
    }
    
    public class _DWebBrowserEvents_WindowSetLeftEvent
    {
        public _DWebBrowserEvents_WindowSetLeftEvent(int left)
        {
            this.left = left;
        }

        public int left;
    }
    
    public class _DWebBrowserEvents_WindowSetTopEvent
    {
        public _DWebBrowserEvents_WindowSetTopEvent(int top)
        {
            this.top = top;
        }

        public int top;
    }
    
    public class _DWebBrowserEvents_WindowSetWidthEvent
    {
        public _DWebBrowserEvents_WindowSetWidthEvent(int width)
        {
            this.width = width;
        }

        public int width;
    }
    
    public class _DWebBrowserEvents_WindowSetHeightEvent
    {
        public _DWebBrowserEvents_WindowSetHeightEvent(int height)
        {
            this.height = height;			
        }

        public int height;
    }
    
    /// <summary>
    /// Only cancel is copied back after WindowClosing is raised; isChildWindow is input only.
    /// </summary>
    public class _DWebBrowserEvents_WindowClosingEvent
    {
        public _DWebBrowserEvents_WindowClosingEvent(bool isChildWindow, bool cancel)
        {
            this.isChildWindow = isChildWindow;
            this.cancel = cancel;
        }

        public bool isChildWindow;
        public bool cancel;
    }
    
    public class _DWebBrowserEvents_SetSecureLockIconEvent
    {
        public _DWebBrowserEvents_SetSecureLockIconEvent(int secureLockIcon)
        {
            this.secureLockIcon = secureLockIcon;
        }

        public int secureLockIcon;
    }
    #endregion

    #region _DWebBrowserEvents Interface
    /// <summary>
    /// As with the tray-icon sink, ClassInterfaceType.None exposes only the implemented
    /// _DWebBrowserEvents interface to COM.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxWebBrowserEventMulticaster : _DWebBrowserEvents
    {
        /// <summary>
        /// The target of every forwarded event and the sender that handlers receive.
        /// </summary>
        private AxWebBrowser parent;

        public AxWebBrowserEventMulticaster(AxWebBrowser parent)
        {
            this.parent = parent;
        }

        public virtual void DownloadComplete()
        {
            // Callbacks without parameters pass a new empty EventArgs.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDownloadComplete(parent, e);
        }

        public virtual void DocumentComplete(object pDisp, ref object uRL)
        {
            // The uRL value is read into the argument object before the raise and reassigned from
            // it afterwards, so the caller sees any value a handler stored.
            _DWebBrowserEvents_DocumentCompleteEvent e = new _DWebBrowserEvents_DocumentCompleteEvent(pDisp, uRL);
            parent.RaiseOnDocumentComplete(parent, e);

            uRL = e.uRL;
        }
        
        public virtual void NavigateComplete2(object pDisp, ref object uRL)
        {
            _DWebBrowserEvents_NavigateComplete2Event e = new _DWebBrowserEvents_NavigateComplete2Event(pDisp, uRL);
            parent.RaiseOnNavigateComplete2(parent, e);

            uRL = e.uRL;
        }

        public virtual void BeforeNavigate2(object pDisp, ref object uRL, ref object flags, ref object targetFrameName, ref object postData, ref object headers, ref bool cancel)
        {
            // The ref values are read once into e before the raise. The write-backs below must
            // follow it, or handler changes would never reach the control.
            _DWebBrowserEvents_BeforeNavigate2Event e = new _DWebBrowserEvents_BeforeNavigate2Event(pDisp, uRL, flags, targetFrameName, postData, headers, cancel);
            parent.RaiseOnBeforeNavigate2(parent, e);

            // If handlers leave e untouched, every ref parameter gets back its own incoming value.
            uRL = e.uRL;
            flags = e.flags;
            targetFrameName = e.targetFrameName;
            postData = e.postData;
            headers = e.headers;
            cancel = e.cancel;
        }

        public virtual void StatusTextChange(string text)
        {
            _DWebBrowserEvents_StatusTextChangeEvent e = new _DWebBrowserEvents_StatusTextChangeEvent(text);
            parent.RaiseOnStatusTextChange(parent, e);
        }
        
        public virtual void ProgressChange(int progress, int progressMax)
        {
            _DWebBrowserEvents_ProgressChangeEvent e = new _DWebBrowserEvents_ProgressChangeEvent(progress, progressMax);
            parent.RaiseOnProgressChange(parent, e);
        }
        
        public virtual void TitleChange(string title)
        {
            _DWebBrowserEvents_TitleChangeEvent e = new _DWebBrowserEvents_TitleChangeEvent(title);
            parent.RaiseOnTitleChange(parent, e);
        }

        public virtual void DownloadBegin()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDownloadBegin(parent, e);
        }
        
        public virtual void CommandStateChange(int command, bool enable)
        {
            _DWebBrowserEvents_CommandStateChangeEvent e = new _DWebBrowserEvents_CommandStateChangeEvent(command, enable);
            parent.RaiseOnCommandStateChange(parent, e);
        }

        public virtual void PropertyChange(string property)
        {
            _DWebBrowserEvents_PropertyChangeEvent e = new _DWebBrowserEvents_PropertyChangeEvent(property);
            parent.RaiseOnPropertyChange(parent, e);
        }

        public virtual void NewWindow2(ref object ppDisp, ref bool cancel)
        {
            _DWebBrowserEvents_NewWindow2Event e = new _DWebBrowserEvents_NewWindow2Event(ppDisp, cancel);
            parent.RaiseOnNewWindow2(parent, e);

            // Both ref parameters are reassigned even when unchanged, so an unedited event returns
            // the incoming ppDisp and cancel.
            ppDisp = e.ppDisp;
            cancel = e.cancel;
         }
        
        public virtual void OnQuit()
        {
            System.EventArgs e = new System.EventArgs();
            // The parent method name follows the RaiseOn plus callback-name pattern, applied to
            // the callback named OnQuit.
            parent.RaiseOnOnQuit(parent, e);
        }
        
        public virtual void NavigateError(object pDisp, ref object uRL, ref object targetFrameName, ref object statusCode, ref bool cancel)
        {
            _DWebBrowserEvents_NavigateErrorEvent e = new _DWebBrowserEvents_NavigateErrorEvent(pDisp, uRL, targetFrameName, statusCode, cancel);
            // Here pDisp is not ref, so only the four values below go back to the control.
            parent.RaiseOnNavigateError(parent, e);

            uRL = e.uRL;
            targetFrameName = e.targetFrameName;
            statusCode = e.statusCode;
            cancel = e.cancel;
        }

        public virtual void WindowSetResizable(bool resizable)
        {
            _DWebBrowserEvents_WindowSetResizableEvent e = new _DWebBrowserEvents_WindowSetResizableEvent(resizable);
            parent.RaiseOnWindowSetResizable(parent, e);
        }

        public virtual void WindowSetLeft(int left)
        {
            _DWebBrowserEvents_WindowSetLeftEvent e = new _DWebBrowserEvents_WindowSetLeftEvent(left);
            parent.RaiseOnWindowSetLeft(parent, e);
        }
        
        public virtual void WindowSetTop(int top)
        {
            _DWebBrowserEvents_WindowSetTopEvent e = new _DWebBrowserEvents_WindowSetTopEvent(top);
            parent.RaiseOnWindowSetTop(parent, e);
        }
        
        public virtual void WindowSetWidth(int width)
        {
            _DWebBrowserEvents_WindowSetWidthEvent e = new _DWebBrowserEvents_WindowSetWidthEvent(width);
            parent.RaiseOnWindowSetWidth(parent, e);
        }
        
        public virtual void WindowSetHeight(int height)
        {
            _DWebBrowserEvents_WindowSetHeightEvent e = new _DWebBrowserEvents_WindowSetHeightEvent(height);
            parent.RaiseOnWindowSetHeight(parent, e);
        }
        
        public virtual void WindowClosing(bool isChildWindow, ref bool cancel)
        {
            // Because isChildWindow is by value, only cancel is returned to the control after the
            // raise.
            _DWebBrowserEvents_WindowClosingEvent e = new _DWebBrowserEvents_WindowClosingEvent(isChildWindow, cancel);
            parent.RaiseOnWindowClosing(parent, e);

            cancel = e.cancel;
        }
        
        public virtual void SetSecureLockIcon(int secureLockIcon)
        {
            // The value is passed through as the control's integer, with no mapping to a named
            // type here.
            _DWebBrowserEvents_SetSecureLockIconEvent e = new _DWebBrowserEvents_SetSecureLockIconEvent(secureLockIcon);
            parent.RaiseOnSetSecureLockIcon(parent, e);
        }
    }
    #endregion
}
