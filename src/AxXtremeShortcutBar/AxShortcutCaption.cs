/*
 * Hosts an ActiveX caption control inside Windows Forms and exposes its properties, its AboutBox
 * method and its mouse events to .NET code. AttachInterfaces stores the control's COM interface in
 * ocx, and nearly every member forwards to it, throwing InvalidActiveXStateException while ocx is
 * null. Font and ForeColor instead fall back to the AxHost base values while the control is not
 * attached. CreateSink connects an AxShortcutCaptionEventMulticaster to the control's event
 * interface. That sink packs each COM mouse callback into an argument object and passes it back
 * through the host's Raise methods to MouseUpEvent or MouseDownEvent subscribers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace AxXtremeShortcutBar
{
    /// <summary>
    /// The CLSID in the attribute and the string passed to the base constructor are the same value,
    /// and AxHost uses it to create the hosted control.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{89859e71-5be0-4668-97f2-2da5a59dc14a}")] [DesignTimeVisible(true)] public class AxShortcutCaption : AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces casts the hosted object successfully, and it stays null if
        /// that cast fails.
        /// </summary>
        private XtremeShortcutBar._DShortcutCaption ocx = null;
        /// <summary>
        /// Held in a field so the sink object stays referenced while the connection point holds it
        /// for event callbacks.
        /// </summary>
        private AxShortcutCaptionEventMulticaster eventMulticaster = null;
        /// <summary>
        /// Created by CreateSink and used by DetachSink to break the event connection; it stays
        /// null if CreateSink failed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie = null;
        
        public AxShortcutCaption() : 
                base("89859e71-5be0-4668-97f2-2da5a59dc14a")
        {
            // Registers AboutBox with AxHost so the host's about-box support can invoke the
            // control's own dialog.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
        
        /// <summary>
        /// Surfaces the ocx VisualTheme property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
        public virtual XtremeShortcutBar.XTPShortcutBarPaintTheme VisualTheme
        {
            get
            {
                // Reading before the COM interface is attached throws instead of returning a
                // default; PropertyGet in the exception marks which kind of access failed.
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("VisualTheme", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.VisualTheme;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("VisualTheme", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value goes straight to the control with no range check, so the control
                // itself decides what to do with unsupported theme values.
                ocx.VisualTheme = value;
            }
        }
        
        /// <summary>
        /// Surfaces the ocx Caption property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-518)]
        public virtual string Caption
        {
            get
            {
                // Same guard as VisualTheme: no interface means an InvalidActiveXStateException
                // rather than a null dereference.
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Caption;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Caption = value;
            }
        }
        
        /// <summary>
        /// Surfaces the ocx Font property.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-512), ComAliasName("stdole.StdFont")]
        public override System.Drawing.Font Font
        {
            get
            {
                // Reads from the control only when it is attached and AxHost reports its
                // properties as valid; otherwise it returns the managed base font, so this getter
                // never throws for a missing control.
                if ((ocx != null) && PropsValid())
                {
                    return GetFontFromIFont(ocx.Font);
                }
                else
                {
                    return base.Font;
                }
            }
            set
            {
                // Storing the value in the base first keeps it available from the getter's
                // fallback even when the control is not yet attached.
                base.Font = value;
                if (ocx != null)
                {
                    // Converts the managed Font to an OLE font, which is then cast to StdFont to
                    // match the control's property type.
                    ocx.Font = ((stdole.StdFont)(GetIFontFromFont(value)));
                }
            }
        }
        
        /// <summary>
        /// Surfaces the ocx SubItemCaption property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(2)]
        public virtual bool SubItemCaption
        {
            get
            {
                // Boolean flag passed through unchanged; it throws like the other wrapped
                // properties when the control is missing.
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SubItemCaption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SubItemCaption;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SubItemCaption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SubItemCaption = value;
            }
        }
        
        /// <summary>
        /// Surfaces the ocx Alignment property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(3)]
        public virtual XtremeShortcutBar.XTPTextAlignment Alignment
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Alignment;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The enum value is handed over as is; the wrapper adds no validation.
                ocx.Alignment = value;
            }
        }
        
        /// <summary>
        /// Surfaces the ocx GradientColorLight property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(4)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color GradientColorLight
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GradientColorLight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The control stores colors as unsigned OLE color values, so each read converts
                // back to System.Drawing.Color.
                return ((System.Drawing.Color)(AxHost.GetColorFromOleColor(ocx.GradientColorLight)));
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GradientColorLight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetOleColorFromColor produces an OLE color, and the cast to uint matches the
                // control's UInt32 property type.
                ocx.GradientColorLight = ((uint)(AxHost.GetOleColorFromColor(value)));
            }
        }
        
        /// <summary>
        /// Surfaces the ocx GradientColorDark property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(5)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color GradientColorDark
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GradientColorDark", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ((System.Drawing.Color)(AxHost.GetColorFromOleColor(ocx.GradientColorDark)));
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GradientColorDark", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Same conversion as GradientColorLight, so the two gradient ends round-trip
                // through the same OLE color encoding.
                ocx.GradientColorDark = ((uint)(AxHost.GetOleColorFromColor(value)));
            }
        }
        
        /// <summary>
        /// Surfaces the ocx GradientHorizontal property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
        public virtual bool GradientHorizontal
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GradientHorizontal", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Plain pass-through of the control's flag.
                return ocx.GradientHorizontal;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GradientHorizontal", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.GradientHorizontal = value;
            }
        }
        
        /// <summary>
        /// Surfaces the ocx ForeColor property.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-513), ComAliasName("System.UInt32")]
        public override System.Drawing.Color ForeColor
        {
            get
            {
                // Like Font, this falls back to the base color instead of throwing when the
                // control is not attached or its properties are not valid.
                if ((ocx != null) && PropsValid())
                {
                    return ((System.Drawing.Color)(GetColorFromOleColor(ocx.ForeColor)));
                }
                else
                {
                    return base.ForeColor;
                }
            }
            set
            {
                // Setting the base first means the value survives and is returned while ocx is
                // null; it is pushed to the control only once attached.
                base.ForeColor = value;
                if (ocx != null)
                {
                    ocx.ForeColor = ((uint)(GetOleColorFromColor(value)));
                }
            }
        }
        
        /// <summary>
        /// Surfaces the ocx RightToLeftReading property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(44)]
        public virtual bool RightToLeftReading
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RightToLeftReading", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Uses DispId 44 rather than the small sequential ids of the neighbouring
                // properties; the value is forwarded unchanged.
                return ocx.RightToLeftReading;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RightToLeftReading", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.RightToLeftReading = value;
            }
        }
        
        /// <summary>
        /// Surfaces the ocx Icon property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(7)]
        [Browsable(false)]
        public virtual XtremeShortcutBar.ImageManagerIcon Icon
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Icon", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Returns the control's own icon object, not a copy; Browsable(false) keeps it out
                // of the property grid.
                return ocx.Icon;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Icon", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Icon = value;
            }
        }
        
        /// <summary>
        /// Raised only through RaiseOnMouseUpEvent, which the event sink calls with this host as
        /// the sender.
        /// </summary>
        public event _DShortcutCaptionEvents_MouseUpEventHandler MouseUpEvent;
        
        public event _DShortcutCaptionEvents_MouseDownEventHandler MouseDownEvent;
        
        /// <summary>
        /// Surfaces the ocx AboutBox method.
        /// </summary>
        public virtual void AboutBox()
        {
            if (ocx == null)
            {
                // Uses MethodInvoke as the access kind because this is a method call rather than a
                // property access.
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }
        
        /// <summary>
        /// Any failure while building the sink or connecting to the connection point is swallowed.
        /// The control keeps working but raises no mouse events, and cookie may be left null.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxShortcutCaptionEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeShortcutBar._DShortcutCaptionEvents));
            }
            catch (Exception e)
            {
            }
        }
        
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed, cookie is null here and the resulting exception is
                // swallowed by the catch, so detaching never throws.
                cookie.Disconnect();
            }
            catch (Exception e)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the hosted object, and the cast requires it to support the
                // caption interface. If the cast fails, the exception is swallowed and ocx stays
                // null, so the wrapped properties throw InvalidActiveXStateException afterwards.
                ocx = ((XtremeShortcutBar._DShortcutCaption)(GetOcx()));
            }
            catch (Exception e)
            {
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _DShortcutCaptionEvents_MouseUpEvent e)
        {
            // With no subscribers the event field is null, so the callback from the control is
            // simply dropped.
            if ((MouseUpEvent != null))
            {
                MouseUpEvent(sender, e);
            }
        }

        internal void RaiseOnMouseDownEvent(object sender, _DShortcutCaptionEvents_MouseDownEvent e)
        {
            // Mirrors RaiseOnMouseUpEvent, with the same null check for the no-subscriber case.
            if ((MouseDownEvent != null))
            {
                MouseDownEvent(sender, e);
            }
        }

    }

    /// <summary>
    /// Carries the MouseUp callback arguments exactly as the control supplied them, in public
    /// fields with no conversion to Windows Forms button or key types.
    /// </summary>
    public class _DShortcutCaptionEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;
        
        public _DShortcutCaptionEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Same layout as the MouseUp argument class, filled from the MouseDown callback.
    /// </summary>
    public class _DShortcutCaptionEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;
        
        public _DShortcutCaptionEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// ClassInterfaceType.None makes COM see only the implemented event interface, so the
    /// connection point calls these methods through that interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxShortcutCaptionEventMulticaster : XtremeShortcutBar._DShortcutCaptionEvents
    {
        /// <summary>
        /// The host control that receives every forwarded event, fixed at construction.
        /// </summary>
        private AxShortcutCaption parent;
        
        public AxShortcutCaptionEventMulticaster(AxShortcutCaption parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Wraps the four raw arguments in one object and passes parent as the sender, so
        /// subscribers see the host control rather than this sink.
        /// </summary>
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DShortcutCaptionEvents_MouseUpEvent e = new _DShortcutCaptionEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }
        
        /// <summary>
        /// Same forwarding as MouseUp, routed to the host's MouseDownEvent.
        /// </summary>
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DShortcutCaptionEvents_MouseDownEvent e = new _DShortcutCaptionEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }
    }
}
