/*
 * Hosts a COM check-box control inside Windows Forms by deriving from AxHost. AttachInterfaces
 * stores the control's dispatch interface in ocx, and CreateSink connects an
 * AxCheckBoxEventMulticaster to the control's event connection point. Property accessors forward
 * to ocx. Events flow the other way: the control calls the multicaster, which packs the arguments
 * into an event object and calls the matching Raise method, which invokes the subscribers. For
 * by-reference arguments, the multicaster copies the handlers' result back to the control.
 */
#pragma warning disable 1591

namespace AxXtremeSuiteControls
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    /// <summary>
    /// Event sink the control calls through its event interface. ClassInterfaceType.None exposes
    /// only the implemented interface to COM, with no generated class interface. Each callback
    /// forwards to the owning AxCheckBox, passing that wrapper rather than the sink as sender.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxCheckBoxEventMulticaster : XtremeSuiteControls._DCheckBoxEvents
    {
        /// <summary>
        /// Wrapper that receives the forwarded events; it is set once by the constructor and not
        /// changed afterward.
        /// </summary>
        private AxCheckBox parent;

        public AxCheckBoxEventMulticaster(AxCheckBox parent)
        {
            this.parent = parent;
        }

        public virtual void Click()
        {
            // A fresh EventArgs is made for each click, and no data travels with it.
            EventArgs e = new EventArgs();
            this.parent.RaiseOnClickEvent(this.parent, e);
        }

        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            // Button, shift and coordinates pass through as received. Nothing is written back, so
            // changes handlers make to e do not reach the control.
            _DCheckBoxEvents_MouseDownEvent e = new _DCheckBoxEvents_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(this.parent, e);
        }

        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DCheckBoxEvents_MouseMoveEvent e = new _DCheckBoxEvents_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(this.parent, e);
        }

        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DCheckBoxEvents_MouseUpEvent e = new _DCheckBoxEvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(this.parent, e);
        }

        public virtual void KeyDown(ref short keyCode, short shift)
        {
            _DCheckBoxEvents_KeyDownEvent e = new _DCheckBoxEvents_KeyDownEvent(keyCode, shift);
            this.parent.RaiseOnKeyDownEvent(this.parent, e);
            // The value is read back only after all handlers have run. A handler that sets
            // e.keyCode to 0 hands 0 back through the ref parameter; with no handlers, the
            // original code returns unchanged.
            keyCode = e.keyCode;
        }

        public virtual void KeyPress(ref short keyAscii)
        {
            _DCheckBoxEvents_KeyPressEvent e = new _DCheckBoxEvents_KeyPressEvent(keyAscii);
            this.parent.RaiseOnKeyPressEvent(this.parent, e);
            // If one handler sets e.keyAscii from 97 to 65, the control receives 65. When several
            // handlers assign it, the last assignment wins.
            keyAscii = e.keyAscii;
        }

        public virtual void KeyUp(ref short keyCode, short shift)
        {
            _DCheckBoxEvents_KeyUpEvent e = new _DCheckBoxEvents_KeyUpEvent(keyCode, shift);
            this.parent.RaiseOnKeyUpEvent(this.parent, e);
            // Same write-back as KeyDown: only keyCode returns to the control, and shift is input
            // only.
            keyCode = e.keyCode;
        }

        public virtual void OLEDragOver(XtremeSuiteControls.DataObject data, ref int effect, short button, short shift, int x, int y, short state)
        {
            _DCheckBoxEvents_OLEDragOverEvent e = new _DCheckBoxEvents_OLEDragOverEvent(data, effect, button, shift, x, y, state);
            this.parent.RaiseOnOLEDragOver(this.parent, e);
            // effect is the only drag argument written back, so handlers can tell the control
            // which drop effect to report. Data, position and state are input only.
            effect = e.effect;
        }

        public virtual void OLEDragDrop(XtremeSuiteControls.DataObject data, ref int effect, short button, short shift, int x, int y)
        {
            _DCheckBoxEvents_OLEDragDropEvent e = new _DCheckBoxEvents_OLEDragDropEvent(data, effect, button, shift, x, y);
            this.parent.RaiseOnOLEDragDrop(this.parent, e);
            // Returns the effect the handlers chose for the completed drop.
            effect = e.effect;
        }
    }

    /// <summary>
    /// The class ID attribute and the constructor argument name the same COM class. DefaultProperty
    /// makes Value the property the designer selects first.
    /// </summary>
    [AxHost.Clsid("{8e797193-d2af-413a-af26-b1295dfed2a1}")]
    [DefaultProperty("Value")]
    [DesignTimeVisible(true)]
    public class AxCheckBox : AxHost
    {
        /// <summary>
        /// Interface to the hosted control. It stays null until AttachInterfaces succeeds, and
        /// every control-specific member checks it before use.
        /// </summary>
        private XtremeSuiteControls._DCheckBox ocx;
        /// <summary>
        /// Created in CreateSink and handed to the connection point as the object the control
        /// calls.
        /// </summary>
        private AxCheckBoxEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection handle that DetachSink disconnects through. It stays null if CreateSink
        /// failed before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// These delegate fields back the custom event accessors below, and each Raise method
        /// invokes exactly one of them.
        /// </summary>
        private EventHandler clickHandler;
        private _DCheckBoxEvents_MouseDownEventHandler mouseDownHandler;
        private _DCheckBoxEvents_MouseMoveEventHandler mouseMoveHandler;
        private _DCheckBoxEvents_MouseUpEventHandler mouseUpHandler;
        private _DCheckBoxEvents_KeyDownEventHandler keyDownHandler;
        private _DCheckBoxEvents_KeyPressEventHandler keyPressHandler;
        private _DCheckBoxEvents_KeyUpEventHandler keyUpHandler;
        private _DCheckBoxEvents_OLEDragOverEventHandler oleDragOverHandler;
        private _DCheckBoxEvents_OLEDragDropEventHandler oleDragDropHandler;

        /// <summary>
        /// Passing the class ID to AxHost makes the base create an instance of that COM class.
        /// </summary>
        public AxCheckBox()
            : base("8e797193-d2af-413a-af26-b1295dfed2a1")
        {
            // Registers AboutBox so AxHost can show the control's about dialog on request.
            this.SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// Pattern for the control-specific properties: when ocx is null, the getter and setter
        /// throw InvalidActiveXStateException naming the property and the access kind. Otherwise
        /// the call goes straight to the control. Hidden keeps these properties out of
        /// designer-generated code.
        /// </summary>
        [DispId(-518)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Caption
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Caption;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Caption = value;
            }
        }

        /// <summary>
        /// Second pattern, used for properties inherited from Control. The getter reads the control
        /// only when ocx exists and PropsValid returns true, and returns the base value otherwise.
        /// The setter always stores into base first, so a value set before the control exists is
        /// kept, and then forwards it when ocx is present.
        /// </summary>
        [Browsable(true)]
        [DispId(-512)]
        [ComAliasName("stdole.StdFont")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Font Font
        {
            get
            {
                if ((this.ocx != null) && this.PropsValid())
                {
                    // Converts the control's OLE font into a managed Font.
                    return AxHost.GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set
            {
                base.Font = value;
                if (this.ocx != null)
                {
                    // GetIFontFromFont yields an OLE font object, cast to stdole.StdFont to match
                    // the control's Font property type.
                    this.ocx.Font = (stdole.StdFont)AxHost.GetIFontFromFont(value);
                }
            }
        }
        [Browsable(true)]
        [DispId(-501)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public override Color BackColor
        {
            get
            {
                if ((this.ocx != null) && this.PropsValid())
                {
                    // OLE colors are 0x00BBGGRR values, so pure red (255, 0, 0) arrives as
                    // 0x000000FF and converts back to red.
                    return AxHost.GetColorFromOleColor(this.ocx.BackColor);
                }
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                if (this.ocx != null)
                {
                    // Reverse conversion. A system color is sent in the OLE system-color encoding,
                    // not as its current RGB.
                    this.ocx.BackColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }

        [ComAliasName("System.UInt32")]
        [DispId(-513)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        public override Color ForeColor
        {
            get
            {
                if ((this.ocx != null) && this.PropsValid())
                {
                    // Same OLE color conversion as BackColor.
                    return AxHost.GetColorFromOleColor(this.ocx.ForeColor);
                }
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                if (this.ocx != null)
                {
                    this.ocx.ForeColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// Browsable(false) hides the handle from the property grid. Unlike the base Handle, it is
        /// read from the control through ocx and throws when ocx is null.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(-515)]
        [ComAliasName("System.Int32")]
        public virtual int hWnd
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.hWnd;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.hWnd = value;
            }
        }

        [DispId(-514)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        public override bool Enabled
        {
            get
            {
                if ((this.ocx != null) && this.PropsValid())
                {
                    // Both sides use a plain bool here, so no conversion is needed.
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
                if (this.ocx != null)
                {
                    this.ocx.Enabled = value;
                }
            }
        }

        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Transparent
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Transparent;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Transparent = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(5)]
        public virtual bool UseVisualStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UseVisualStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UseVisualStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UseVisualStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UseVisualStyle = value;
            }
        }

        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.AppearanceStyle Appearance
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

        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.AlignmentStyle TextAlignment
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextAlignment", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextAlignment;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextAlignment", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextAlignment = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(8)]
        public virtual bool MultiLine
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MultiLine", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MultiLine;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MultiLine", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MultiLine = value;
            }
        }

        /// <summary>
        /// DispId 0 marks Value as the control's default member on the COM side.
        /// </summary>
        [DispId(0)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.CheckBoxValue Value
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Value;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Value = value;
            }
        }

        [DispId(-611)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        public override bool RightToLeft
        {
            get
            {
                if ((this.ocx != null) && this.PropsValid())
                {
                    return this.ocx.RightToLeft;
                }
                return base.RightToLeft;
            }
            set
            {
                base.RightToLeft = value;
                if (this.ocx != null)
                {
                    this.ocx.RightToLeft = value;
                }
            }
        }

        [DispId(0x1e)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableMarkup
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableMarkup", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableMarkup;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableMarkup", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableMarkup = value;
            }
        }

        [DispId(0x34)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.OLEDropConstants OLEDropMode
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OLEDropMode;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OLEDropMode = value;
            }
        }

        [DispId(0x20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DrawFocusRect
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DrawFocusRect", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DrawFocusRect;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DrawFocusRect", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DrawFocusRect = value;
            }
        }

        /// <summary>
        /// Synchronized accessors lock on this instance, so concurrent adds and removes do not lose
        /// each other's changes. These names carry an Event suffix because Control already defines
        /// Click, MouseDown, KeyDown and similar events.
        /// </summary>
        public event EventHandler ClickEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.clickHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.clickHandler -= value; }
        }

        public event _DCheckBoxEvents_MouseDownEventHandler MouseDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.mouseDownHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.mouseDownHandler -= value; }
        }

        public event _DCheckBoxEvents_MouseMoveEventHandler MouseMoveEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.mouseMoveHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.mouseMoveHandler -= value; }
        }

        public event _DCheckBoxEvents_MouseUpEventHandler MouseUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.mouseUpHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.mouseUpHandler -= value; }
        }

        public event _DCheckBoxEvents_KeyDownEventHandler KeyDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.keyDownHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.keyDownHandler -= value; }
        }

        public event _DCheckBoxEvents_KeyPressEventHandler KeyPressEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.keyPressHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.keyPressHandler -= value; }
        }

        public event _DCheckBoxEvents_KeyUpEventHandler KeyUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.keyUpHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.keyUpHandler -= value; }
        }

        /// <summary>
        /// The drag events keep their plain names, since Control has no members called OLEDragOver
        /// or OLEDragDrop.
        /// </summary>
        public event _DCheckBoxEvents_OLEDragOverEventHandler OLEDragOver
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.oleDragOverHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.oleDragOverHandler -= value; }
        }

        public event _DCheckBoxEvents_OLEDragDropEventHandler OLEDragDrop
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.oleDragDropHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.oleDragDropHandler -= value; }
        }

        /// <summary>
        /// Asks the control to show its about box. Like the properties, it throws when ocx is null.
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
        /// Connects the sink to the control's connection point for the event interface. This uses
        /// ocx, so it depends on AttachInterfaces having set it. Any exception is caught and
        /// discarded, which leaves the wrapper without events instead of failing creation.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxCheckBoxEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(XtremeSuiteControls._DCheckBoxEvents));
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Ends event delivery. If cookie was never assigned, the resulting exception is absorbed
        /// by the catch.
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
        /// Casts the object AxHost created to the control's interface. If the cast fails, the
        /// exception is dropped and ocx stays null, so later member access throws
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (XtremeSuiteControls._DCheckBox)this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Called by the multicaster. It invokes the subscribed handlers in subscription order and
        /// does nothing when none are attached.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            if (this.clickHandler != null)
            {
                this.clickHandler(sender, e);
            }
        }

        internal void RaiseOnMouseDownEvent(object sender, _DCheckBoxEvents_MouseDownEvent e)
        {
            if (this.mouseDownHandler != null)
            {
                this.mouseDownHandler(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, _DCheckBoxEvents_MouseMoveEvent e)
        {
            if (this.mouseMoveHandler != null)
            {
                this.mouseMoveHandler(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _DCheckBoxEvents_MouseUpEvent e)
        {
            if (this.mouseUpHandler != null)
            {
                this.mouseUpHandler(sender, e);
            }
        }

        /// <summary>
        /// Handlers may change e.keyCode; the multicaster reads it back after this returns.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, _DCheckBoxEvents_KeyDownEvent e)
        {
            if (this.keyDownHandler != null)
            {
                this.keyDownHandler(sender, e);
            }
        }

        /// <summary>
        /// Handlers may change e.keyAscii before the multicaster returns it to the control.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, _DCheckBoxEvents_KeyPressEvent e)
        {
            if (this.keyPressHandler != null)
            {
                this.keyPressHandler(sender, e);
            }
        }

        internal void RaiseOnKeyUpEvent(object sender, _DCheckBoxEvents_KeyUpEvent e)
        {
            if (this.keyUpHandler != null)
            {
                this.keyUpHandler(sender, e);
            }
        }

        /// <summary>
        /// A handler may set e.effect, and the multicaster then returns it to the control.
        /// </summary>
        internal void RaiseOnOLEDragOver(object sender, _DCheckBoxEvents_OLEDragOverEvent e)
        {
            if (this.oleDragOverHandler != null)
            {
                this.oleDragOverHandler(sender, e);
            }
        }

        internal void RaiseOnOLEDragDrop(object sender, _DCheckBoxEvents_OLEDragDropEvent e)
        {
            if (this.oleDragDropHandler != null)
            {
                this.oleDragDropHandler(sender, e);
            }
        }
    }

}
