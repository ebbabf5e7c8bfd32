/*
 * Wraps two ActiveX controls, a tab page and a popup control, so that Windows Forms code can host
 * them through AxHost. Each wrapper keeps the control's COM interface in `ocx`, which
 * `AttachInterfaces` fills in. Its properties and methods forward to that interface and throw
 * `InvalidActiveXStateException` while it is still null. `CreateSink` registers an event
 * multicaster with the control's connection point. The multicaster turns each COM callback into an
 * argument object and calls the wrapper's internal Raise method, which invokes the delegates that
 * subscribers added. For the drag events, the `effect` a handler writes into the argument object
 * is copied back to the control's by-reference parameter.
 */
namespace AxXtremeSuiteControls
{
    using Microsoft.Win32;
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Cryptography;
    using System.Security.Permissions;
    using System.Security;
    using System.Windows.Forms;
    using XtremeSuiteControls;

    /// <summary>
    /// The CLSID in this attribute and the string passed to the base constructor name the same COM
    /// class, so they must be changed together.
    /// </summary>
    [AxHost.ClsidAttribute("{ba8ccdcd-8e06-4659-816a-6ad0e699776a}"), DesignTimeVisibleAttribute(true)]
    public class AxTabControlPage : AxHost
    {
        /// <summary>
        /// Stays null until `AttachInterfaces` casts the hosted object successfully; every
        /// forwarding member except `BackColor` tests it and throws `InvalidActiveXStateException`
        /// when it is null.
        /// </summary>
        private _DTabControlPage ocx;
        /// <summary>
        /// Holds the sink object that `CreateSink` hands to the connection point, so the wrapper
        /// keeps a managed reference to it for as long as the connection is live.
        /// </summary>
        private AxTabControlPageEventMulticaster eventMulticaster;
        /// <summary>
        /// Records the connection made in `CreateSink`, and `DetachSink` disconnects through it; it
        /// stays null if `CreateSink` failed before assignment.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Backing delegates for the four public events below; the synchronized accessors combine
        /// into them and the internal Raise methods invoke them.
        /// </summary>
        private _DTabControlPageEvents_MouseDownEventHandler MouseDownHandler;
        private _DTabControlPageEvents_MouseUpEventHandler MouseUpHandler;
        private _DTabControlPageEvents_OLEDragOverEventHandler OLEDragOverEvent;
        private _DTabControlPageEvents_OLEDragDropEventHandler OLEDragDropEvent;

        /// <summary>
        /// AxHost uses the CLSID string passed here to create the control.
        /// </summary>
        public AxTabControlPage() : 
                base("ba8ccdcd-8e06-4659-816a-6ad0e699776a")
        {
            // Gives AxHost this wrapper's `AboutBox`, so the host's about-box command goes to the
            // control's own `AboutBox` method.
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
        }
        /// <summary>
        /// Named `CtlAutoSize` because `Control` already has an `AutoSize` member; it reads and
        /// writes the control's own `AutoSize`, and `DispId(1)` matches the COM member.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), DispId(1)]
        public virtual bool CtlAutoSize
        {
            get
            {
              if ((this.ocx == null)) { throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertyGet); }
              return this.ocx.AutoSize;
            }
            set
            {
              if ((this.ocx == null)) { throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertySet); }
              this.ocx.AutoSize = value;
            }
        }

        /// <summary>
        /// The window handle as the control reports it, typed as a 32-bit int; it is hidden from
        /// the property grid and from designer serialization.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), BrowsableAttribute(false), DispId(-515), ComAliasName("System.Int32")]
        public virtual int hWnd
        {
            get
            {
              if ((this.ocx == null)) { throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet); }
              return this.ocx.hWnd;
            }
            set
            {
              if ((this.ocx == null)) { throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet); }
              this.ocx.hWnd = value;
            }
        }

        /// <summary>
        /// Unlike the other properties it never throws: the getter falls back to `base.BackColor`
        /// while `ocx` is null or `PropsValid` is false. The setter stores into the base first and
        /// then pushes the value as an OLE color once `ocx` exists, so a color set before
        /// attachment is still kept by the base control.
        /// </summary>
        [BrowsableAttribute(true), DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), DispId(-501), ComAliasName("System.UInt32")]
        public override System.Drawing.Color BackColor
         {
            get
            {
                if ((this.ocx != null) 
                            && this.PropsValid())
                {
                    return AxHost.GetColorFromOleColor(this.ocx.BackColor);
                }
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                if ((this.ocx != null))
                {
                    this.ocx.BackColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }
        
        /// <summary>
        /// Forwards the control's OLE drop mode unchanged; like the other plain forwarders, it
        /// throws when the interface is not attached.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(52)]
        public virtual XtremeSuiteControls.OLEDropConstants OLEDropMode
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OLEDropMode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OLEDropMode = value;
            }
        }

        /// <summary>
        /// Converts between `System.Drawing.Image` and the COM picture type with AxHost's helpers;
        /// the setter casts the converted object to `stdole.StdPicture`, which is the type the
        /// interface property takes.
        /// </summary>
        [ComAliasName("stdole.StdPicture"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(11)]
        public virtual System.Drawing.Image Picture
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return AxHost.GetPictureFromIPicture(((object)(this.ocx.Picture)));
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Picture = ((stdole.StdPicture)(AxHost.GetIPictureFromPicture(value)));
            }
        }

        /// <summary>
        /// `MethodImplOptions.Synchronized` locks each accessor on the instance, so an add and a
        /// remove that run at the same time cannot lose a subscription; the other event accessors
        /// follow the same pattern.
        /// </summary>
        public event _DTabControlPageEvents_MouseDownEventHandler MouseDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.MouseDownHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.MouseDownHandler -= value;
            }
        }

        public event _DTabControlPageEvents_MouseUpEventHandler MouseUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.MouseUpHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.MouseUpHandler -= value;
            }
        }

        public event _DTabControlPageEvents_OLEDragOverEventHandler OLEDragOver
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OLEDragOverEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OLEDragOverEvent -= value;
            }
        }

        public event _DTabControlPageEvents_OLEDragDropEventHandler OLEDragDrop
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OLEDragDropEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OLEDragDropEvent -= value;
            }
        }

        /// <summary>
        /// Calls the control's about box directly and is also the delegate registered in the
        /// constructor.
        /// </summary>
        public virtual void AboutBox()
        {
      if ((this.ocx == null)) { throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke); }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// Connects the multicaster to the control's `_DTabControlPageEvents` connection point. Any
        /// exception is discarded, and in that case no events reach the subscribers and `cookie`
        /// may remain null.
        /// </summary>
        protected override void CreateSink()
        {
            try 
             {
                this.eventMulticaster = new AxTabControlPageEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_DTabControlPageEvents));
            }
            catch (Exception)
                    {}
        }

        /// <summary>
        /// Ends the event connection; if `cookie` was never set, the resulting exception is caught
        /// and discarded just like a failed disconnect.
        /// </summary>
        protected override void DetachSink()
        {
            try 
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
                    {}
        }

        /// <summary>
        /// Fetches the hosted object and casts it to `_DTabControlPage`; if this fails, `ocx` stays
        /// null and the error shows up later as `InvalidActiveXStateException` from the first
        /// member that uses it.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try 
            {
                this.ocx = ((_DTabControlPage)(this.GetOcx()));
            }
            catch (Exception)
                    {}
        }

        /// <summary>
        /// Called only by the multicaster; the null check skips the call when nobody has
        /// subscribed.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DTabControlPageEvents_MouseDownEvent e)
        {
            if (MouseDownHandler != null)MouseDownHandler(sender, e);
        }

        internal void RaiseOnMouseUpEvent(object sender, _DTabControlPageEvents_MouseUpEvent e)
        {
            if (MouseUpHandler != null)MouseUpHandler(sender, e);
        }

        internal void RaiseOnOLEDragOver(object sender, _DTabControlPageEvents_OLEDragOverEvent e)
        {
            if (OLEDragOverEvent != null)OLEDragOverEvent(sender, e);
        }
        /// <summary>
        /// The control's out-parameter `effect` is read back from `e` after this call, so handlers
        /// that change `e.effect` affect the drop result.
        /// </summary>
        internal void RaiseOnOLEDragDrop(object sender, _DTabControlPageEvents_OLEDragDropEvent e)
        {
            if (OLEDragDropEvent != null)OLEDragDropEvent(sender, e);
        }
    }
    /// <summary>
    /// Plain argument holder with public fields; `button` and `shift` keep the control's 16-bit
    /// types, and `x` and `y` are passed through unchanged.
    /// </summary>
    public class _DTabControlPageEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DTabControlPageEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    public class _DTabControlPageEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DTabControlPageEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    /// <summary>
    /// The `effect` field is writable on purpose: the multicaster copies it back to the control
    /// after all handlers have run.
    /// </summary>
    public class _DTabControlPageEvents_OLEDragOverEvent
    {
        public XtremeSuiteControls.DataObject data;
        public int effect;
        public short button;
        public short shift;
        public int x;
        public int y;
        public short state;
        public _DTabControlPageEvents_OLEDragOverEvent(XtremeSuiteControls.DataObject data, int effect, short button, short shift, int x, int y, short state)
        {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
            this.state = state;
        }
    }
    /// <summary>
    /// Same layout as the drag-over arguments but without `state`; `effect` is again copied back to
    /// the control.
    /// </summary>
    public class _DTabControlPageEvents_OLEDragDropEvent
    {
        public XtremeSuiteControls.DataObject data;
        public int effect;
        public short button;
        public short shift;
        public int x;
        public int y;
        public _DTabControlPageEvents_OLEDragDropEvent(XtremeSuiteControls.DataObject data, int effect, short button, short shift, int x, int y)
        {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// `ClassInterfaceType.None` suppresses an automatic class interface, so COM reaches this
    /// object only through the `_DTabControlPageEvents` methods it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxTabControlPageEventMulticaster : _DTabControlPageEvents
    {
        /// <summary>
        /// The wrapper that receives the events; it is passed as the sender, so handlers see the
        /// AxHost control and not this sink.
        /// </summary>
        private AxTabControlPage parent;

        public  AxTabControlPageEventMulticaster(AxTabControlPage parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Wraps the four mouse values in a fresh argument object for each callback and raises the
        /// event on the parent.
        /// </summary>
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DTabControlPageEvents_MouseDownEvent e = new _DTabControlPageEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DTabControlPageEvents_MouseUpEvent e = new _DTabControlPageEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }
        /// <summary>
        /// `effect` enters as the control's proposed value and is copied back after the handlers
        /// run. For example, if the control passes 1 and a handler sets `e.effect = 0`, the control
        /// receives 0; if no handler changes it, the control gets its own value back.
        /// </summary>
        public virtual void OLEDragOver(XtremeSuiteControls.DataObject data, ref int effect, short button, short shift, int x, int y, short state)
        {
            _DTabControlPageEvents_OLEDragOverEvent e = new _DTabControlPageEvents_OLEDragOverEvent(data, effect, button, shift, x, y, state);
            parent.RaiseOnOLEDragOver(parent, e);
            effect = (int)e.effect;
        }
        /// <summary>
        /// Works the same way as `OLEDragOver`: the handlers' final `e.effect` is returned to the
        /// control through the `ref` parameter.
        /// </summary>
        public virtual void OLEDragDrop(XtremeSuiteControls.DataObject data, ref int effect, short button, short shift, int x, int y)
        {
            _DTabControlPageEvents_OLEDragDropEvent e = new _DTabControlPageEvents_OLEDragDropEvent(data, effect, button, shift, x, y);
            parent.RaiseOnOLEDragDrop(parent, e);
            effect = (int)e.effect;
        }

    }
    /// <summary>
    /// `DefaultEvent("StateChanged")` makes `StateChanged` the event the Forms designer wires up by
    /// default; the CLSID must match the base constructor string.
    /// </summary>
    [AxHost.ClsidAttribute("{dc19d835-317b-4cbb-8f2d-d77133d1a704}"), DesignTimeVisibleAttribute(true), DefaultEvent("StateChanged")]
    public class AxPopupControl : AxHost
    {
        private _DPopupControl ocx;
        private AxPopupControlEventMulticaster eventMulticaster;
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Plain `EventHandler`, because the control's state-change callback carries no data, and
        /// `EventArgs` is used instead.
        /// </summary>
        private EventHandler StateChangedEvent;
        private _DPopupControlEvents_ItemClickEventHandler ItemClickEvent;

        /// <summary>
        /// Passes the popup's CLSID to AxHost and registers `AboutBox` the same way as the tab page
        /// wrapper.
        /// </summary>
        public AxPopupControl() : 
                base("dc19d835-317b-4cbb-8f2d-d77133d1a704")
        {
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// Follows the same fallback pattern as `BackColor`: it reads `base.Font` until the control
        /// is attached and its properties are valid. It converts `Font` to and from the COM font
        /// type, casting to `stdole.StdFont` for the setter.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.StdFont"), DispId(-512), BrowsableAttribute(true)]
        public override System.Drawing.Font Font
        {
            get
            {
                if ((this.ocx != null) 
                            && this.PropsValid())
                {
                    return AxHost.GetFontFromIFont(((object)(this.ocx.Font)));
                }
                return base.Font;
            }
            set
            {
                base.Font = value;
                if ((this.ocx != null))
                {
                    this.ocx.Font = ((stdole.StdFont)(AxHost.GetIFontFromFont(value)));
                }
            }
        }

        /// <summary>
        /// Forwards the paint theme enum unchanged; the allowed values are defined by
        /// `XTPPopupPaintTheme`.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), DispId(1)]
        public virtual XtremeSuiteControls.XTPPopupPaintTheme VisualTheme
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VisualTheme", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VisualTheme;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VisualTheme", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VisualTheme = value;
            }
        }

        /// <summary>
        /// Named `CtlWidth` to avoid clashing with `Control.Width`; it reads the popup's own
        /// `Width` property, which is separate from the size of the host window.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), DispId(2)]
        public virtual int CtlWidth
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Width;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Width = value;
            }
        }

        /// <summary>
        /// The popup's own `Height`, kept apart from `Control.Height` in the same way as
        /// `CtlWidth`.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), DispId(3)]
        public virtual int CtlHeight
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Height;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Height = value;
            }
        }

        /// <summary>
        /// Forwards the animation enum unchanged; this wrapper adds no validation.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), DispId(4)]
        public virtual XtremeSuiteControls.XTPPopupAnimation Animation
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Animation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Animation;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Animation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Animation = value;
            }
        }

        /// <summary>
        /// The value is passed through as given; units and range are left to the control.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), DispId(5)]
        public virtual int AnimateDelay
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AnimateDelay", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AnimateDelay;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AnimateDelay", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AnimateDelay = value;
            }
        }

        /// <summary>
        /// The value is passed through as given; units and range are left to the control.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), DispId(6)]
        public virtual int ShowDelay
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowDelay", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowDelay;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ShowDelay", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowDelay = value;
            }
        }

        /// <summary>
        /// The value is passed through with no range check in this wrapper.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), DispId(7)]
        public virtual int Transparency
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Transparency", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Transparency;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Transparency", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Transparency = value;
            }
        }

        /// <summary>
        /// The popup's own `Right` value, named so it does not hide the read-only `Control.Right`.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), DispId(8)]
        public virtual int CtlRight
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlRight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Right;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlRight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Right = value;
            }
        }

        /// <summary>
        /// The popup's own `Bottom` value, named so it does not hide the read-only
        /// `Control.Bottom`.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), DispId(9)]
        public virtual int CtlBottom
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlBottom", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Bottom;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlBottom", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Bottom = value;
            }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), DispId(17)]
        public virtual bool AllowMove
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AllowMove", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AllowMove;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AllowMove", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AllowMove = value;
            }
        }

        /// <summary>
        /// Returns the control's image manager object; it is hidden from the property grid and from
        /// designer serialization.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), BrowsableAttribute(false), DispId(18)]
        public virtual XtremeSuiteControls.ImageManagerIcons Icons
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Icons", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Icons;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Icons", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Icons = value;
            }
        }

        /// <summary>
        /// Named so it does not clash with `Control.RightToLeft`, which has a different type; this
        /// one is the control's own bool.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), DispId(37)]
        public virtual bool CtlRightToLeft
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlRightToLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RightToLeft;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlRightToLeft", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RightToLeft = value;
            }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), DispId(38)]
        public virtual int BackgroundBitmap
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackgroundBitmap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BackgroundBitmap;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackgroundBitmap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackgroundBitmap = value;
            }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), DispId(30)]
        public virtual bool EnableMarkup
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EnableMarkup", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableMarkup;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EnableMarkup", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableMarkup = value;
            }
        }

        /// <summary>
        /// Read-only in this wrapper; the value comes from the control's lower-case `state` member.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), DispId(14)]
        public virtual XtremeSuiteControls.XTPPopupState Ctlstate
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Ctlstate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.state;
            }
        }

        /// <summary>
        /// Read-only count reported by the control; the `index` passed to `Item` and `RemoveItem`
        /// is forwarded without being checked against it.
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden), DispId(20)]
        public virtual int ItemCount
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ItemCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ItemCount;
            }
        }

        /// <summary>
        /// Raised through `RaiseOnStateChanged` whenever the control fires its state-change
        /// callback.
        /// </summary>
        public event EventHandler StateChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.StateChangedEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.StateChangedEvent -= value;
            }
        }

        /// <summary>
        /// Handlers receive a `_DPopupControlEvents_ItemClickEvent` whose `item` field is the
        /// clicked item.
        /// </summary>
        public event _DPopupControlEvents_ItemClickEventHandler ItemClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ItemClickEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ItemClickEvent -= value;
            }
        }

        /// <summary>
        /// Calls the seven-parameter interface method through reflection and passes `Missing.Value`
        /// for the two colors, so COM treats them as omitted optional arguments. For example,
        /// `AddItem(0, 0, 100, 20, "Text")` sends `[0, 0, 100, 20, "Text", Missing, Missing]`. Any
        /// exception thrown by the control arrives wrapped in `TargetInvocationException`.
        /// </summary>
        public virtual XtremeSuiteControls.PopupControlItem AddItem(int left, int top, int right, int bottom, string caption)
        {
            Type t = typeof(_DPopupControl);

            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AddItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] args = new object[7];
            args[0] = left;
            args[1] = top;
            args[2] = right;
            args[3] = bottom;
            args[4] = caption;
            args[5] = System.Reflection.Missing.Value;
            args[6] = System.Reflection.Missing.Value;
            object[] temp = args;
            MethodInfo methodInfo = t.GetMethod("AddItem");
            return ((XtremeSuiteControls.PopupControlItem)(methodInfo.Invoke(ocx, temp)));
        }

        /// <summary>
        /// Direct call for callers that supply both colors; they are passed as `object`, so any
        /// conversion happens on the control's side.
        /// </summary>
        public virtual XtremeSuiteControls.PopupControlItem AddItem(int left, int top, int right, int bottom, string caption, object backgroundColor, object borderColor)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddItem(left, top, right, bottom, caption, backgroundColor, borderColor);
        }

        /// <summary>
        /// Forwards straight to the control; it throws only while the interface is not attached.
        /// </summary>
        public virtual void RemoveAllItems()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RemoveAllItems", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllItems();
        }

        /// <summary>
        /// Forwards straight to the control.
        /// </summary>
        public virtual void Close()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Close", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Close();
        }

        /// <summary>
        /// Forwards straight to the control.
        /// </summary>
        public virtual void Hide()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Hide", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Hide();
        }

        /// <summary>
        /// The index is forwarded unchanged; its base and valid range are decided by the control.
        /// </summary>
        public virtual void RemoveItem(int index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RemoveItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveItem(index);
        }

        /// <summary>
        /// Returns the control's item object for `index` with no range check in the wrapper.
        /// </summary>
        public virtual XtremeSuiteControls.PopupControlItem Item(int index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Item", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Item(index);
        }

        public virtual void AboutBox()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// Passes `cx` and `cy` to the control's `SetSize`; this is separate from `CtlWidth` and
        /// `CtlHeight` only in how it is called.
        /// </summary>
        public virtual void SetSize(int cx, int cy)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSize(cx, cy);
        }

        /// <summary>
        /// Forwards straight to the control.
        /// </summary>
        public virtual void Show()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Show", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Show();
        }

        /// <summary>
        /// Connects a new multicaster to the `_DPopupControlEvents` connection point; on any
        /// exception nothing is subscribed and the error is discarded.
        /// </summary>
        protected override void CreateSink()
        {
            try 
            {
                this.eventMulticaster = new AxPopupControlEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_DPopupControlEvents));
            }
            catch (Exception)
                    {}
        }

        /// <summary>
        /// If `cookie` was never set, the resulting exception is caught and discarded along with
        /// any disconnect failure.
        /// </summary>
        protected override void DetachSink()
        {
            try 
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
                    {}
        }

        /// <summary>
        /// On failure `ocx` stays null, so the members above throw `InvalidActiveXStateException`
        /// instead of this method.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try 
            {
                this.ocx = ((_DPopupControl)(this.GetOcx()));
            }
            catch (Exception)
                    {}
        }

        /// <summary>
        /// Invoked by the multicaster with the wrapper as sender; it does nothing when there are no
        /// subscribers.
        /// </summary>
        internal void RaiseOnStateChanged(object sender, EventArgs e)
        {            
            if (StateChangedEvent != null)StateChangedEvent(sender, e);
        }
        internal void RaiseOnItemClick(object sender, _DPopupControlEvents_ItemClickEvent e)
        {                
            if (ItemClickEvent != null)ItemClickEvent(sender, e);
        }
    }    
    /// <summary>
    /// Carries the clicked item object exactly as the control passed it.
    /// </summary>
    public class _DPopupControlEvents_ItemClickEvent
    {
        public XtremeSuiteControls.PopupControlItem item;
        public _DPopupControlEvents_ItemClickEvent(XtremeSuiteControls.PopupControlItem item)
        {
            this.item = item;
        }
    }
    /// <summary>
    /// As with the tab page sink, COM sees only the `_DPopupControlEvents` implementation.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxPopupControlEventMulticaster : _DPopupControlEvents
    {
        private AxPopupControl parent;

        public  AxPopupControlEventMulticaster(AxPopupControl parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Creates a new empty `EventArgs` for each notification, because the COM callback has no
        /// parameters.
        /// </summary>
        public virtual void StateChanged()
        {            
            EventArgs e = new EventArgs();
            parent.RaiseOnStateChanged(parent, e);
        }
        /// <summary>
        /// Wraps the clicked item and raises `ItemClick` with the parent wrapper as sender.
        /// </summary>
        public virtual void ItemClick(XtremeSuiteControls.PopupControlItem item)
        {            
            _DPopupControlEvents_ItemClickEvent e = new _DPopupControlEvents_ItemClickEvent(item);
            parent.RaiseOnItemClick(parent, e);
        }

    }
}
