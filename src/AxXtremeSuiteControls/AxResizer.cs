/*
 * Hosts an ActiveX resizer control in Windows Forms and forwards its properties, methods and
 * events. The constructor hands the class id to AxHost, and AttachInterfaces later stores the
 * created COM object in ocx. Every property and method except BackColor forwards to ocx, and
 * throws InvalidActiveXStateException while ocx is null. CreateSink connects an
 * AxResizerEventMulticaster to the control's event interface. The multicaster turns each COM
 * callback into an argument object and calls one of the parent's Raise methods, which invokes the
 * delegates collected by the public event accessors. DetachSink breaks that connection again.
 */
#pragma warning disable 1591

namespace AxXtremeSuiteControls
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;

    /// <summary>
    /// Marking VScroll as the default event makes the forms designer create a VScroll handler when
    /// the control is double-clicked; the class id here matches the string passed to the base
    /// constructor.
    /// </summary>
    [DefaultEvent("VScroll")]
    [AxHost.ClsidAttribute("{7d468732-4bba-493f-96cd-9ca7c07753bb}")]
    [DesignTimeVisible(true)]
    public class AxResizer : AxHost
    {
        /// <summary>
        /// Typed COM interface of the hosted control, assigned only in AttachInterfaces; it stays
        /// null until the control is created, or if the cast there fails, which is why every
        /// forwarding member checks it first.
        /// </summary>
        private XtremeSuiteControls._DResizer ocx;

        /// <summary>
        /// Sink object created in CreateSink that receives the control's COM event calls and routes
        /// them back to this instance.
        /// </summary>
        private AxResizerEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection between the control's event connection point and eventMulticaster; DetachSink
        /// disconnects through it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Each handler field below backs one public event; it is null while nobody is subscribed,
        /// and the matching Raise method checks for that before invoking.
        /// </summary>
        private _DResizerEvents_MouseDownEventHandler mouseDownEventHandler;

        private _DResizerEvents_MouseMoveEventHandler mouseMoveEventHandler;

        private _DResizerEvents_MouseUpEventHandler mouseUpEventHandler;

        private EventHandler dblClickHandler;

        private EventHandler vScrollHandler;

        private EventHandler hScrollHandler;

        private _DResizerEvents_MouseWheelEventHandler mouseWheelEventHandler;

        /// <summary>
        /// AxHost creates the COM object from this class id string, which is the same GUID as in
        /// the ClsidAttribute above.
        /// </summary>
        public AxResizer() : base("7d468732-4bba-493f-96cd-9ca7c07753bb")
        {
            // Registers AboutBox with AxHost so the host's about-box command reaches the control
            // through the guarded AboutBox method below.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Dispatch id -501 is the standard OLE back color id, so the control treats this as its
        /// stock BackColor; the value crosses as a 32-bit OLE color, hence the UInt32 alias.
        /// </summary>
        [Browsable(true)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-501)]
        public override System.Drawing.Color BackColor
        {
            get
            {
                // The control is read only when it exists and PropsValid() reports its properties
                // as usable; otherwise the color kept by the base class is returned, so reading
                // before the control is created returns a value instead of throwing.
                if (ocx != null && PropsValid())
                {
                    return GetColorFromOleColor(ocx.BackColor);
                }

                return base.BackColor;
            }

            set
            {
                // The base class stores the value first, so the color survives while the control
                // is not yet created; it is pushed to the control, converted to an OLE color, only
                // when ocx exists.
                base.BackColor = value;
                if (ocx != null)
                {
                    ocx.BackColor = GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// Dispatch id -515 is the standard OLE window handle id; the handle is passed as a plain
        /// 32-bit integer.
        /// </summary>
        [DispId(-515)]
        [ComAliasName("System.Int32")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int hWnd
        {
            get
            {
                // Throwing InvalidActiveXStateException with the member name and the kind of
                // access tells the caller the control is not yet live, instead of a bare
                // NullReferenceException.
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.hWnd;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.hWnd = value;
            }
        }

        /// <summary>
        /// The scroll settings with dispatch ids 1 to 8 pass the integer straight to the control;
        /// the wrapper does no range checks between position, maximum and change sizes.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VScrollLargeChange
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("VScrollLargeChange", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.VScrollLargeChange;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("VScrollLargeChange", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.VScrollLargeChange = value;
            }
        }

        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VScrollSmallChange
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("VScrollSmallChange", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.VScrollSmallChange;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("VScrollSmallChange", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.VScrollSmallChange = value;
            }
        }

        /// <summary>
        /// Writing the position goes to the control as is; whether the control then raises VScroll
        /// is up to the control.
        /// </summary>
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VScrollPosition
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("VScrollPosition", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.VScrollPosition;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("VScrollPosition", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.VScrollPosition = value;
            }
        }

        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int VScrollMaximum
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("VScrollMaximum", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.VScrollMaximum;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("VScrollMaximum", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.VScrollMaximum = value;
            }
        }

        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int HScrollLargeChange
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("HScrollLargeChange", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.HScrollLargeChange;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("HScrollLargeChange", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.HScrollLargeChange = value;
            }
        }

        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int HScrollSmallChange
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("HScrollSmallChange", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.HScrollSmallChange;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("HScrollSmallChange", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.HScrollSmallChange = value;
            }
        }

        /// <summary>
        /// Horizontal counterpart of VScrollPosition, forwarded the same way without validation.
        /// </summary>
        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int HScrollPosition
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("HScrollPosition", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.HScrollPosition;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("HScrollPosition", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.HScrollPosition = value;
            }
        }

        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int HScrollMaximum
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("HScrollMaximum", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.HScrollMaximum;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("HScrollMaximum", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.HScrollMaximum = value;
            }
        }

        /// <summary>
        /// Dispatch id -522 is the standard OLE mouse icon id; the value crosses the COM boundary
        /// as an OLE picture and is converted on both get and set.
        /// </summary>
        [DispId(-522)]
        [ComAliasName("stdole.StdPicture")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Image MouseIcon
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertyGet);
                // GetPictureFromIPicture converts the control's picture into a .NET image, and the
                // result is then cast to Image.
                return (Image)GetPictureFromIPicture(ocx.MouseIcon);
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertySet);
                // GetIPictureFromPicture builds an OLE picture from the image; the cast to
                // StdPicture throws InvalidCastException if the returned object does not implement
                // that type.
                ocx.MouseIcon = (stdole.StdPicture)GetIPictureFromPicture(value);
            }
        }

        /// <summary>
        /// Uses the control's own ResizerBorderStyle enumeration, so values pass through unchanged.
        /// </summary>
        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.ResizerBorderStyle BorderStyle
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.BorderStyle;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.BorderStyle = value;
            }
        }

        /// <summary>
        /// Maps to the control's AutoSize property; the name differs because this class already
        /// inherits an AutoSize property from Control.
        /// </summary>
        [DispId(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlAutoSize
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
                // Reads the COM AutoSize, not the inherited Control.AutoSize.
                return ocx.AutoSize;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.AutoSize = value;
            }
        }

        [DispId(11)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowSizeIcon
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ShowSizeIcon", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ShowSizeIcon;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ShowSizeIcon", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ShowSizeIcon = value;
            }
        }

        /// <summary>
        /// The four client size limits, dispatch ids 12 to 15, are forwarded separately; the
        /// wrapper does not check that a minimum stays below its maximum.
        /// </summary>
        [DispId(12)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ClientMinWidth
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ClientMinWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ClientMinWidth;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ClientMinWidth", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ClientMinWidth = value;
            }
        }

        [DispId(13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ClientMinHeight
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ClientMinHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ClientMinHeight;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ClientMinHeight", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ClientMinHeight = value;
            }
        }

        [DispId(14)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ClientMaxWidth
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ClientMaxWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ClientMaxWidth;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ClientMaxWidth", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ClientMaxWidth = value;
            }
        }

        [DispId(15)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ClientMaxHeight
        {
            get
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ClientMaxHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ClientMaxHeight;
            }

            set
            {
                if (ocx == null)
                    throw new AxHost.InvalidActiveXStateException("ClientMaxHeight", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ClientMaxHeight = value;
            }
        }

        /// <summary>
        /// Custom accessors marked Synchronized lock this instance while a delegate is combined or
        /// removed, so concurrent subscriptions do not overwrite each other; the same pattern
        /// repeats for every event below.
        /// </summary>
        public event _DResizerEvents_MouseDownEventHandler MouseDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mouseDownEventHandler += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mouseDownEventHandler -= value;
            }
        }

        public event _DResizerEvents_MouseMoveEventHandler MouseMoveEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mouseMoveEventHandler += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mouseMoveEventHandler -= value;
            }
        }

        public event _DResizerEvents_MouseUpEventHandler MouseUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mouseUpEventHandler += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mouseUpEventHandler -= value;
            }
        }

        /// <summary>
        /// Plain EventHandler events carry an empty EventArgs, because the COM callbacks for double
        /// click and scrolling pass no data.
        /// </summary>
        public event EventHandler DblClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                dblClickHandler += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                dblClickHandler -= value;
            }
        }

        /// <summary>
        /// Default event of the control, as set by the DefaultEvent attribute on the class.
        /// </summary>
        public event EventHandler VScroll
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                vScrollHandler += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                vScrollHandler -= value;
            }
        }

        public event EventHandler HScroll
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                hScrollHandler += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                hScrollHandler -= value;
            }
        }

        /// <summary>
        /// Subscribers receive the wheel delta in a _DResizerEvents_MouseWheelEvent object built by
        /// the multicaster.
        /// </summary>
        public event _DResizerEvents_MouseWheelEventHandler MouseWheelEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mouseWheelEventHandler += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mouseWheelEventHandler -= value;
            }
        }

        /// <summary>
        /// Passes the name and the x, y, width and height values to the control unchanged; the
        /// wrapper itself keeps no list of added controls.
        /// </summary>
        public virtual void AddControl(string name, int x, int y, int width, int height)
        {
            // Method calls use MethodInvoke as the access kind in the exception, unlike the
            // PropertyGet and PropertySet kinds used by the properties.
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("AddControl", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.AddControl(name, x, y, width, height);
        }

        /// <summary>
        /// Also the target of the delegate registered in the constructor, so it throws the same
        /// exception when the host requests the about box before the control exists.
        /// </summary>
        public virtual void AboutBox()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.AboutBox();
        }

        /// <summary>
        /// Creates the sink before the connection, since the cookie needs the multicaster to pass
        /// to the control.
        /// </summary>
        protected override void CreateSink()
        {
            // Any exception while connecting is caught and discarded, so the control still loads,
            // but its events then never reach the handlers.
            try
            {
                eventMulticaster = new AxResizerEventMulticaster(this);
                // Connects the multicaster to the control's _DResizerEvents connection point; it
                // uses ocx, so it depends on AttachInterfaces having stored the control
                // beforehand.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(XtremeSuiteControls._DResizerEvents));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            // If CreateSink failed, cookie may still be null; the resulting exception is caught
            // here like any error from Disconnect.
            try
            {
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs once the COM object exists; a failed cast is swallowed and leaves ocx null, so
        /// later members throw InvalidActiveXStateException instead.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the underlying COM object, which is cast to the resizer's
                // dispatch interface.
                ocx = (XtremeSuiteControls._DResizer)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Called only by the multicaster; the null check skips the call when no handler is
        /// attached, since invoking a null delegate would throw.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DResizerEvents_MouseDownEvent e)
        {
            if (mouseDownEventHandler != null)
            {
                mouseDownEventHandler(sender, e);
            }
        }

        /// <summary>
        /// Same forwarding as the mouse-down case, for pointer movement reported by the control.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, _DResizerEvents_MouseMoveEvent e)
        {
            if (mouseMoveEventHandler != null)
            {
                mouseMoveEventHandler(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _DResizerEvents_MouseUpEvent e)
        {
            if (mouseUpEventHandler != null)
            {
                mouseUpEventHandler(sender, e);
            }
        }

        /// <summary>
        /// The sender received here is the AxResizer passed by the multicaster, so handlers see the
        /// wrapper control as the source.
        /// </summary>
        internal void RaiseOnDblClick(object sender, EventArgs e)
        {
            if (dblClickHandler != null)
            {
                dblClickHandler(sender, e);
            }
        }

        /// <summary>
        /// Invoked by the multicaster's VScroll callback; the handler can read the new value from
        /// VScrollPosition.
        /// </summary>
        internal void RaiseOnVScroll(object sender, EventArgs e)
        {
            if (vScrollHandler != null)
            {
                vScrollHandler(sender, e);
            }
        }

        internal void RaiseOnHScroll(object sender, EventArgs e)
        {
            if (hScrollHandler != null)
            {
                hScrollHandler(sender, e);
            }
        }

        /// <summary>
        /// Delivers the argument object unchanged, so subscribers read the raw zDelta sent by the
        /// control.
        /// </summary>
        internal void RaiseOnMouseWheelEvent(object sender, _DResizerEvents_MouseWheelEvent e)
        {
            if (mouseWheelEventHandler != null)
            {
                mouseWheelEventHandler(sender, e);
            }
        }
    }

    /// <summary>
    /// Argument carrier built fresh for each mouse-down callback; its public fields hold the
    /// callback values exactly as the control sent them, with no conversion.
    /// </summary>
    public class _DResizerEvents_MouseDownEvent
    {
        /// <summary>
        /// Button and shift arrive as 16-bit values from the control and are not decoded into
        /// Windows Forms enums here.
        /// </summary>
        public short button;

        public short shift;

        /// <summary>
        /// Coordinates are passed on as the control reports them; no unit conversion is made.
        /// </summary>
        public int x;

        public int y;

        public _DResizerEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Same layout as the mouse-down arguments, created for each mouse-move callback.
    /// </summary>
    public class _DResizerEvents_MouseMoveEvent
    {
        public short button;

        public short shift;

        public int x;

        public int y;

        public _DResizerEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Same layout again, created for each mouse-up callback.
    /// </summary>
    public class _DResizerEvents_MouseUpEvent
    {
        public short button;

        public short shift;

        public int x;

        public int y;

        public _DResizerEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Carries only the wheel delta, since the control's MouseWheel callback passes nothing else.
    /// </summary>
    public class _DResizerEvents_MouseWheelEvent
    {
        /// <summary>
        /// Signed 16-bit delta as received; its sign and size are left for handlers to interpret.
        /// </summary>
        public short zDelta;

        public _DResizerEvents_MouseWheelEvent(short zDelta)
        {
            this.zDelta = zDelta;
        }
    }

    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so the control
    /// sees this object only through the _DResizerEvents interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxResizerEventMulticaster : XtremeSuiteControls._DResizerEvents
    {
        /// <summary>
        /// Wrapper that receives every forwarded event; set once in the constructor and never
        /// changed.
        /// </summary>
        private AxResizer parent;

        public AxResizerEventMulticaster(AxResizer parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Each COM callback wraps its parameters in a new argument object and passes parent, not
        /// this sink, as the sender.
        /// </summary>
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DResizerEvents_MouseDownEvent e = new _DResizerEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DResizerEvents_MouseMoveEvent e = new _DResizerEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DResizerEvents_MouseUpEvent e = new _DResizerEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

        /// <summary>
        /// The COM double-click callback has no parameters, so a new empty EventArgs is passed to
        /// the parent's handler.
        /// </summary>
        public virtual void DblClick()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }

        /// <summary>
        /// Forwards the control's vertical scroll notification, the default event of the wrapper.
        /// </summary>
        public virtual void VScroll()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnVScroll(parent, e);
        }

        /// <summary>
        /// Forwards the horizontal scroll notification the same way, with no data.
        /// </summary>
        public virtual void HScroll()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnHScroll(parent, e);
        }

        /// <summary>
        /// Wraps the single delta value in a new argument object before handing it to the parent.
        /// </summary>
        public virtual void MouseWheel(short zDelta)
        {
            _DResizerEvents_MouseWheelEvent e = new _DResizerEvents_MouseWheelEvent(zDelta);
            parent.RaiseOnMouseWheelEvent(parent, e);
        }
    }
}
