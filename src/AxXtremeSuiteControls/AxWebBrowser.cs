/*
 * Wraps a COM web-browser ActiveX control in a Windows Forms AxHost so .NET code can host it, read
 * and set its properties, call its navigation commands and subscribe to its events. AxHost drives
 * the lifecycle. AttachInterfaces stores the control's _DWebBrowser interface in ocx, CreateSink
 * connects an event sink to the control's _DWebBrowserEvents connection point, and DetachSink
 * disconnects it. BackColor, ForeColor and Font fall back to the base control's values while ocx
 * is null; every other property and each public method throws InvalidActiveXStateException then.
 * Event subscriptions live in private delegate fields, which the internal RaiseOn methods invoke
 * when called.
 */
namespace AxXtremeSuiteControls
{
    using stdole;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using XtremeSuiteControls;

    /// <summary>
    /// The Clsid attribute carries the same class ID that the constructor passes to AxHost.
    /// DefaultEvent makes DownloadComplete the event the designer offers first for this control.
    /// </summary>
    [DesignTimeVisible(true), DefaultEvent("DownloadComplete"), AxHost.Clsid("{85dc6318-3d17-400c-bc91-f74909a4b642}")]
    public class AxWebBrowser : AxHost
    {
        /// <summary>
        /// Typed interface of the hosted control. It is null until AttachInterfaces succeeds and
        /// stays null if the cast there fails; every guarded member checks for that state.
        /// </summary>
        private _DWebBrowser ocx;
        /// <summary>
        /// Sink object built in CreateSink around this control and handed to the connection point
        /// as the receiver of the control's events.
        /// </summary>
        private AxWebBrowserEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection to the control's _DWebBrowserEvents connection point, which DetachSink uses
        /// to disconnect. It is still null if CreateSink never ran or failed before assigning it.
        /// </summary>
        private ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegates for the public events. Each add or remove accessor combines into or
        /// removes from exactly one of these fields, and the matching RaiseOn method invokes it; a
        /// null field means the event has no subscribers.
        /// </summary>
        private EventHandler downloadCompleteHandler;
        private _DWebBrowserEvents_DocumentCompleteEventHandler documentCompleteHandler;
        private _DWebBrowserEvents_NavigateComplete2EventHandler navigateComplete2Handler;
        private _DWebBrowserEvents_BeforeNavigate2EventHandler beforeNavigate2Handler;
        private _DWebBrowserEvents_StatusTextChangeEventHandler statusTextChangeHandler;
        private _DWebBrowserEvents_ProgressChangeEventHandler progressChangeHandler;
        private _DWebBrowserEvents_TitleChangeEventHandler titleChangeHandler;
        /// <summary>
        /// Like downloadCompleteHandler and onQuitHandler, this field uses plain EventHandler, so
        /// subscribers receive only a sender and EventArgs.
        /// </summary>
        private EventHandler downloadBeginHandler;
        private _DWebBrowserEvents_CommandStateChangeEventHandler commandStateChangeHandler;
        private _DWebBrowserEvents_PropertyChangeEventHandler propertyChangeHandler;
        private _DWebBrowserEvents_NewWindow2EventHandler newWindow2Handler;
        private EventHandler onQuitHandler;
        private _DWebBrowserEvents_NavigateErrorEventHandler navigateErrorHandler;
        private _DWebBrowserEvents_WindowSetResizableEventHandler windowSetResizableHandler;
        private _DWebBrowserEvents_WindowSetLeftEventHandler windowSetLeftHandler;
        private _DWebBrowserEvents_WindowSetTopEventHandler windowSetTopHandler;
        private _DWebBrowserEvents_WindowSetWidthEventHandler windowSetWidthHandler;
        private _DWebBrowserEvents_WindowSetHeightEventHandler windowSetHeightHandler;
        private _DWebBrowserEvents_WindowClosingEventHandler windowClosingHandler;
        private _DWebBrowserEvents_SetSecureLockIconEventHandler setSecureLockIconHandler;

        /// <summary>
        /// Passes the class ID string to AxHost, which uses it to create the ActiveX instance this
        /// wrapper talks to through ocx.
        /// </summary>
        public AxWebBrowser() : base("85dc6318-3d17-400c-bc91-f74909a4b642")
        {
            // Registers AboutBox with AxHost, so the base class's about-box request reaches this
            // method; AboutBox still throws while ocx is null.
            base.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// Forwards a DocumentComplete notification to subscribers with sender and event object
        /// passed through unchanged. With no subscribers the call does nothing.
        /// </summary>
        internal void RaiseOnDocumentComplete(object sender, _DWebBrowserEvents_DocumentCompleteEvent e)
        {
            if (this.documentCompleteHandler != null)
            {
                this.documentCompleteHandler(sender, e);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can raise the event. No member of this class
        /// calls any RaiseOn method itself.
        /// </summary>
        internal void RaiseOnDownloadBegin(object sender, EventArgs e)
        {
            if (this.downloadBeginHandler != null)
            {
                this.downloadBeginHandler(sender, e);
            }
        }

        /// <summary>
        /// The null check is needed because invoking a null delegate field would throw
        /// NullReferenceException when nobody has subscribed.
        /// </summary>
        internal void RaiseOnDownloadComplete(object sender, EventArgs e)
        {
            if (this.downloadCompleteHandler != null)
            {
                this.downloadCompleteHandler(sender, e);
            }
        }

        /// <summary>
        /// With several subscribers, the multicast delegate calls them in subscription order, each
        /// receiving the same sender and the same event object.
        /// </summary>
        internal void RaiseOnBeforeNavigate2(object sender, _DWebBrowserEvents_BeforeNavigate2Event e)
        {
            if (this.beforeNavigate2Handler != null)
            {
                this.beforeNavigate2Handler(sender, e);
            }
        }

        internal void RaiseOnCommandStateChange(object sender, _DWebBrowserEvents_CommandStateChangeEvent e)
        {
            if (this.commandStateChangeHandler != null)
            {
                this.commandStateChangeHandler(sender, e);
            }
        }

        /// <summary>
        /// Same check-then-invoke shape as the other RaiseOn methods; nothing here filters or
        /// changes the event object.
        /// </summary>
        internal void RaiseOnNavigateComplete2(object sender, _DWebBrowserEvents_NavigateComplete2Event e)
        {
            if (this.navigateComplete2Handler != null)
            {
                this.navigateComplete2Handler(sender, e);
            }
        }

        /// <summary>
        /// An exception thrown by a handler propagates out of this method to its caller, and any
        /// handlers later in the chain are not called.
        /// </summary>
        internal void RaiseOnNavigateError(object sender, _DWebBrowserEvents_NavigateErrorEvent e)
        {
            if (this.navigateErrorHandler != null)
            {
                this.navigateErrorHandler(sender, e);
            }
        }

        internal void RaiseOnNewWindow2(object sender, _DWebBrowserEvents_NewWindow2Event e)
        {
            if (this.newWindow2Handler != null)
            {
                this.newWindow2Handler(sender, e);
            }
        }

        internal void RaiseOnOnQuit(object sender, EventArgs e)
        {
            if (this.onQuitHandler != null)
            {
                this.onQuitHandler(sender, e);
            }
        }

        internal void RaiseOnProgressChange(object sender, _DWebBrowserEvents_ProgressChangeEvent e)
        {
            if (this.progressChangeHandler != null)
            {
                this.progressChangeHandler(sender, e);
            }
        }

        internal void RaiseOnPropertyChange(object sender, _DWebBrowserEvents_PropertyChangeEvent e)
        {
            if (this.propertyChangeHandler != null)
            {
                this.propertyChangeHandler(sender, e);
            }
        }

        internal void RaiseOnSetSecureLockIcon(object sender, _DWebBrowserEvents_SetSecureLockIconEvent e)
        {
            if (this.setSecureLockIconHandler != null)
            {
                this.setSecureLockIconHandler(sender, e);
            }
        }

        /// <summary>
        /// Status text arrives inside the event object as the control sent it; this method passes
        /// it along untouched.
        /// </summary>
        internal void RaiseOnStatusTextChange(object sender, _DWebBrowserEvents_StatusTextChangeEvent e)
        {
            if (this.statusTextChangeHandler != null)
            {
                this.statusTextChangeHandler(sender, e);
            }
        }

        internal void RaiseOnTitleChange(object sender, _DWebBrowserEvents_TitleChangeEvent e)
        {
            if (this.titleChangeHandler != null)
            {
                this.titleChangeHandler(sender, e);
            }
        }

        internal void RaiseOnWindowClosing(object sender, _DWebBrowserEvents_WindowClosingEvent e)
        {
            if (this.windowClosingHandler != null)
            {
                this.windowClosingHandler(sender, e);
            }
        }

        internal void RaiseOnWindowSetHeight(object sender, _DWebBrowserEvents_WindowSetHeightEvent e)
        {
            if (this.windowSetHeightHandler != null)
            {
                this.windowSetHeightHandler(sender, e);
            }
        }

        internal void RaiseOnWindowSetLeft(object sender, _DWebBrowserEvents_WindowSetLeftEvent e)
        {
            if (this.windowSetLeftHandler != null)
            {
                this.windowSetLeftHandler(sender, e);
            }
        }

        internal void RaiseOnWindowSetResizable(object sender, _DWebBrowserEvents_WindowSetResizableEvent e)
        {
            if (this.windowSetResizableHandler != null)
            {
                this.windowSetResizableHandler(sender, e);
            }
        }

        internal void RaiseOnWindowSetTop(object sender, _DWebBrowserEvents_WindowSetTopEvent e)
        {
            if (this.windowSetTopHandler != null)
            {
                this.windowSetTopHandler(sender, e);
            }
        }

        /// <summary>
        /// Each RaiseOn method follows this same shape, so adding another event takes a delegate
        /// field, an add and remove pair and one more forwarding method like this.
        /// </summary>
        internal void RaiseOnWindowSetWidth(object sender, _DWebBrowserEvents_WindowSetWidthEvent e)
        {
            if (this.windowSetWidthHandler != null)
            {
                this.windowSetWidthHandler(sender, e);
            }
        }

        // Properties
        [DispId(-501), ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(true)]
        public override Color BackColor
        {
            // Reads the control's OLE color only when ocx exists and PropsValid() reports its
            // properties usable; otherwise it returns the value AxHost keeps, so this getter does
            // not throw for a missing control.
            get
            {
                if ((this.ocx != null) && this.PropsValid())
                {
                    // GetColorFromOleColor reads the OLE value as low byte red, then green, then
                    // blue; 0x000000FF becomes an opaque color with red 255, green 0 and blue 0.
                    return GetColorFromOleColor(this.ocx.BackColor);
                }
                return base.BackColor;
            }
            set
            {
                // The base value is written first, so the fallback path of the getter returns the
                // new color even while ocx is null. The control is then updated only if it exists,
                // so setting this before the control is created does not throw.
                base.BackColor = value;
                if (this.ocx != null)
                {
                    // Converts back to an OLE color number; red 255, green 0, blue 0 becomes
                    // 0x000000FF.
                    this.ocx.BackColor = GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// DispId gives the COM dispatch ID of the matching member on the control.
        /// DesignerSerializationVisibility.Hidden keeps the designer from writing this value into
        /// generated code, so a value chosen at design time is not persisted.
        /// </summary>
        [DispId(8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool RegisterAsDropTarget
        {
            get
            {
                // Each guarded member throws InvalidActiveXStateException naming itself and
                // whether it was a property get, property set or method call, instead of
                // dereferencing a null ocx.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RegisterAsDropTarget", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RegisterAsDropTarget;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RegisterAsDropTarget", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RegisterAsDropTarget = value;
            }
        }

        /// <summary>
        /// Negative IDs such as -504 here and -501, -512, -513 and -520 elsewhere are standard OLE
        /// stock-property dispatch IDs.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-504)]
        public virtual short BorderStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderStyle = value;
            }
        }

        /// <summary>
        /// Read-only: there is no setter, so the address can only be read from the control, never
        /// written through this property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(9)]
        public virtual string LocationURL
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LocationURL", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LocationURL;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(10)]
        public virtual string LocationName
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LocationName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LocationName;
            }
        }

        [DispId(5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Offline
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Offline", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Offline;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Offline", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Offline = value;
            }
        }

        /// <summary>
        /// Read-only and fetched from the control on every access, so repeated reads reflect the
        /// control's state at each moment rather than a cached value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(13)]
        public virtual bool Busy
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Busy", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Busy;
            }
        }

        /// <summary>
        /// ComAliasName records that the COM side uses stdole.StdFont while the .NET property is
        /// System.Drawing.Font; the AxHost helpers convert between them.
        /// </summary>
        [DispId(-512), ComAliasName("stdole.StdFont"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(true)]
        public override System.Drawing.Font Font
        {
            get
            {
                // Same fallback rule as BackColor: the control's IFont is converted only when ocx
                // exists and PropsValid() is true; otherwise the base font is returned.
                if ((this.ocx != null) && this.PropsValid())
                {
                    return GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set
            {
                // Because base.Font is set first, the base keeps the new font even if the
                // conversion or the COM call below then throws.
                base.Font = value;
                if (this.ocx != null)
                {
                    // GetIFontFromFont returns an object, which the cast turns into the StdFont
                    // the interface expects.
                    this.ocx.Font = (StdFont)GetIFontFromFont(value);
                }
            }
        }

        /// <summary>
        /// ComAliasName marks the COM side as an unsigned OLE color number, converted with the same
        /// helpers as BackColor.
        /// </summary>
        [DispId(-513), ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(true)]
        public override Color ForeColor
        {
            get
            {
                if ((this.ocx != null) && this.PropsValid())
                {
                    return GetColorFromOleColor(this.ocx.ForeColor);
                }
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                if (this.ocx != null)
                {
                    this.ocx.ForeColor = GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// Returned as a raw int; this wrapper defines no names for its values.
        /// </summary>
        [DispId(14), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ReadyState
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ReadyState", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ReadyState;
            }
        }

        /// <summary>
        /// Both get and set pass the string straight through; the wrapper neither inspects nor
        /// changes it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7)]
        public virtual string InnerHTML
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("InnerHTML", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InnerHTML;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("InnerHTML", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.InnerHTML = value;
            }
        }

        /// <summary>
        /// Typed as object, so callers receive the control's COM document object and must cast it
        /// or use late binding themselves.
        /// </summary>
        [DispId(11), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object Document
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Document", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Document;
            }
        }

        [DispId(12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object Application
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Application", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Application;
            }
        }

        /// <summary>
        /// Kept as short to match the COM property type; the wrapper does no range check before
        /// forwarding.
        /// </summary>
        [DispId(-520), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Appearance
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Appearance;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Appearance = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
        public virtual bool WebBrowserContextMenu
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WebBrowserContextMenu", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WebBrowserContextMenu;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WebBrowserContextMenu", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WebBrowserContextMenu = value;
            }
        }

        /// <summary>
        /// Uses the WebBrowserScrollBar enum from the imported interop namespace, so values pass to
        /// the control without conversion.
        /// </summary>
        [DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual WebBrowserScrollBar ScrollBarStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollBarStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScrollBarStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollBarStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScrollBarStyle = value;
            }
        }

        /// <summary>
        /// ScriptErrorsSuppressed and Silent are separate properties on the control; setting one
        /// here never touches the other.
        /// </summary>
        [DispId(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ScriptErrorsSuppressed
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScriptErrorsSuppressed", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScriptErrorsSuppressed;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ScriptErrorsSuppressed", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScriptErrorsSuppressed = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(6)]
        public virtual bool Silent
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Silent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Silent;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Silent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Silent = value;
            }
        }

        [DispId(4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool StaticText
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("StaticText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.StaticText;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("StaticText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.StaticText = value;
            }
        }

        /// <summary>
        /// Synchronized on an instance accessor locks this control object, so concurrent subscribe
        /// and unsubscribe calls do not lose updates to the delegate field.
        /// </summary>
        public event EventHandler DownloadBegin
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Adding the same handler twice puts it in the chain twice, so it then runs twice
                // per event.
                this.downloadBeginHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Removing takes out the last matching occurrence; removing a handler never added
                // leaves the field unchanged, and removing the only one sets it back to null.
                this.downloadBeginHandler -= value;
            }
        }

        public event _DWebBrowserEvents_BeforeNavigate2EventHandler BeforeNavigate2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.beforeNavigate2Handler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.beforeNavigate2Handler -= value;
            }
        }

        public event _DWebBrowserEvents_CommandStateChangeEventHandler CommandStateChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.commandStateChangeHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.commandStateChangeHandler -= value;
            }
        }

        public event _DWebBrowserEvents_DocumentCompleteEventHandler DocumentComplete
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.documentCompleteHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.documentCompleteHandler -= value;
            }
        }

        /// <summary>
        /// This is the DefaultEvent named in the class attributes.
        /// </summary>
        public event EventHandler DownloadComplete
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.downloadCompleteHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.downloadCompleteHandler -= value;
            }
        }

        public event _DWebBrowserEvents_NavigateComplete2EventHandler NavigateComplete2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.navigateComplete2Handler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.navigateComplete2Handler -= value;
            }
        }

        public event _DWebBrowserEvents_NavigateErrorEventHandler NavigateError
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.navigateErrorHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.navigateErrorHandler -= value;
            }
        }

        public event _DWebBrowserEvents_NewWindow2EventHandler NewWindow2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.newWindow2Handler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.newWindow2Handler -= value;
            }
        }

        public event EventHandler OnQuit
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onQuitHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onQuitHandler -= value;
            }
        }

        public event _DWebBrowserEvents_ProgressChangeEventHandler ProgressChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.progressChangeHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.progressChangeHandler -= value;
            }
        }

        public event _DWebBrowserEvents_PropertyChangeEventHandler PropertyChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.propertyChangeHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.propertyChangeHandler -= value;
            }
        }

        public event _DWebBrowserEvents_SetSecureLockIconEventHandler SetSecureLockIcon
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.setSecureLockIconHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.setSecureLockIconHandler -= value;
            }
        }

        public event _DWebBrowserEvents_StatusTextChangeEventHandler StatusTextChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.statusTextChangeHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.statusTextChangeHandler -= value;
            }
        }

        public event _DWebBrowserEvents_TitleChangeEventHandler TitleChange
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.titleChangeHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.titleChangeHandler -= value;
            }
        }

        public event _DWebBrowserEvents_WindowClosingEventHandler WindowClosing
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.windowClosingHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.windowClosingHandler -= value;
            }
        }

        public event _DWebBrowserEvents_WindowSetHeightEventHandler WindowSetHeight
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.windowSetHeightHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.windowSetHeightHandler -= value;
            }
        }

        public event _DWebBrowserEvents_WindowSetLeftEventHandler WindowSetLeft
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.windowSetLeftHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.windowSetLeftHandler -= value;
            }
        }

        public event _DWebBrowserEvents_WindowSetResizableEventHandler WindowSetResizable
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.windowSetResizableHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.windowSetResizableHandler -= value;
            }
        }

        public event _DWebBrowserEvents_WindowSetTopEventHandler WindowSetTop
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.windowSetTopHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.windowSetTopHandler -= value;
            }
        }

        /// <summary>
        /// Same accessor pattern as every event above; each event owns its own field, so
        /// subscribing to one never affects another.
        /// </summary>
        public event _DWebBrowserEvents_WindowSetWidthEventHandler WindowSetWidth
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.windowSetWidthHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.windowSetWidthHandler -= value;
            }
        }

        /// <summary>
        /// Reached directly or through the delegate registered in the constructor; both paths
        /// require ocx to be attached.
        /// </summary>
        public virtual void AboutBox()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// AxHost calls this to obtain the control's interfaces. GetOcx returns the ActiveX object,
        /// and the cast asks COM for the _DWebBrowser interface.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If GetOcx or the cast throws, the exception is swallowed and ocx stays null, so
                // the failure shows up later as InvalidActiveXStateException from the first
                // guarded member rather than here.
                this.ocx = (_DWebBrowser)base.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Any exception is swallowed here, so if the connection cannot be made the control still
        /// works, but its events are not delivered through this sink and cookie may remain null.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster is built first with a reference to this control; the cookie then
                // connects it to the _DWebBrowserEvents connection point of ocx, which therefore
                // must already be attached.
                this.eventMulticaster = new AxWebBrowserEventMulticaster(this);
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_DWebBrowserEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this to undo CreateSink. Exceptions are swallowed, including the
        /// NullReferenceException raised when CreateSink never assigned cookie.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Short form that omits pvaIn and pvaOut: Missing.Value in their slots marshals to COM as
        /// an omitted optional argument.
        /// </summary>
        public virtual void ExecWB(int cmdID, int cmdExecOpt)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ExecWB", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] parameters = new object[] { cmdID, cmdExecOpt, Missing.Value, Missing.Value };
            // Invokes through reflection with the array in interface order (cmdID, cmdExecOpt,
            // pvaIn, pvaOut). MethodInfo.Invoke wraps any exception from the control in
            // TargetInvocationException, unlike the four-argument overload, which lets it through
            // directly.
            typeof(_DWebBrowser).GetMethod("ExecWB").Invoke(this.ocx, parameters);
        }

        /// <summary>
        /// Full form passes both values straight to the interface; MarshalAs Struct sends each
        /// object as a COM VARIANT.
        /// </summary>
        public virtual void ExecWB(int cmdID, int cmdExecOpt, [MarshalAs(UnmanagedType.Struct)] object pvaIn, [MarshalAs(UnmanagedType.Struct)] object pvaOut)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ExecWB", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ExecWB(cmdID, cmdExecOpt, pvaIn, pvaOut);
        }

        /// <summary>
        /// Each navigation command is a direct pass-through; the wrapper keeps no history of its
        /// own.
        /// </summary>
        public virtual void GoBack()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GoBack", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoBack();
        }

        public virtual void GoForward()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GoForward", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoForward();
        }

        public virtual void GoHome()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GoHome", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoHome();
        }

        public virtual void GoSearch()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GoSearch", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoSearch();
        }

        /// <summary>
        /// Only the address is given. Flags, target frame, post data and headers are filled with
        /// Missing.Value, in that order, to match the five-parameter interface method.
        /// </summary>
        public virtual void Navigate([MarshalAs(UnmanagedType.BStr)] string uRL)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Navigate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] parameters = new object[] { uRL, Missing.Value, Missing.Value, Missing.Value, Missing.Value };
            // As with the short ExecWB, errors from the control arrive wrapped in
            // TargetInvocationException on this path.
            typeof(_DWebBrowser).GetMethod("Navigate").Invoke(this.ocx, parameters);
        }

        /// <summary>
        /// Forwards all five arguments as given; the wrapper does not check them.
        /// </summary>
        public virtual void Navigate([MarshalAs(UnmanagedType.BStr)] string uRL, [MarshalAs(UnmanagedType.Struct)] object flags, [MarshalAs(UnmanagedType.Struct)] object targetFrameName, [MarshalAs(UnmanagedType.Struct)] object postData, [MarshalAs(UnmanagedType.Struct)] object headers)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Navigate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Navigate(uRL, flags, targetFrameName, postData, headers);
        }

        public virtual void Stop()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Stop", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Stop();
        }

        /// <summary>
        /// Declared virtual without override, so it hides Control.Refresh. A call through a
        /// Control-typed reference runs Control.Refresh, a repaint, instead of reaching the
        /// control's Refresh.
        /// </summary>
        public virtual void Refresh()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Refresh();
        }

        /// <summary>
        /// Passes Missing.Value for level, so the control receives the argument as omitted.
        /// </summary>
        public virtual void Refresh2()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Refresh2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] parameters = new object[] { Missing.Value };
            typeof(_DWebBrowser).GetMethod("Refresh2").Invoke(this.ocx, parameters);
        }

        /// <summary>
        /// level goes to the control as a VARIANT without any check here.
        /// </summary>
        public virtual void Refresh2([MarshalAs(UnmanagedType.Struct)] object level)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Refresh2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Refresh2(level);
        }

        /// <summary>
        /// Hands external to the control as given; the wrapper keeps no reference of its own to it.
        /// </summary>
        public virtual void SetObjectForScripting(object external)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetObjectForScripting", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetObjectForScripting(external);
        }
    }
}
