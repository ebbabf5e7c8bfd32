/*
 * Hosts a COM edit control inside Windows Forms through AxHost and exposes its properties, methods
 * and events as .NET members. AttachInterfaces casts the hosted object to _DFlatEdit and stores it
 * in ocx. CreateSink reads ocx to build an AxFlatEditEventMulticaster and connect it to the
 * _DFlatEditEvents connection point, and DetachSink disconnects that cookie. The internal RaiseOn
 * methods invoke whatever handlers were subscribed through the matching public events. BackColor,
 * Text, ForeColor, Enabled, Font and RightToLeft fall back to AxHost's stored values while ocx is
 * null or its properties are not yet valid; the remaining members that touch ocx throw
 * InvalidActiveXStateException.
 */
namespace AxXtremeSuiteControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Names the same COM class id that the constructor hands to AxHost. The designer selects Text
    /// as the default property and Change as the default event.
    /// </summary>
    [DefaultProperty("Text"), DesignTimeVisible(true), DefaultEvent("Change"), AxHost.ClsidAttribute("{e66d4050-d637-405e-9b5d-e5a31726b35f}")]
    public class AxFlatEdit : AxHost
    {
        /// <summary>
        /// Backing delegates for the public events below, one field per event. Each stays null
        /// until a handler subscribes, and the RaiseOn methods check for that null before invoking.
        /// </summary>
        private System.EventHandler ChangeEvent;
        private System.EventHandler ClickEventEvent;
        private System.EventHandler DblClickEvent;
        private _DFlatEditEvents_MouseDownEventHandler MouseDownEventEvent;
        private _DFlatEditEvents_MouseMoveEventHandler MouseMoveEventEvent;
        private _DFlatEditEvents_MouseUpEventHandler MouseUpEventEvent;
        private _DFlatEditEvents_KeyDownEventHandler KeyDownEventEvent;
        private _DFlatEditEvents_KeyPressEventHandler KeyPressEventEvent;
        private _DFlatEditEvents_KeyUpEventHandler KeyUpEventEvent;
        private _DFlatEditEvents_OLEDragOverEventHandler OLEDragOverEvent;
        private _DFlatEditEvents_OLEDragDropEventHandler OLEDragDropEvent;
        /// <summary>
        /// Interface of the hosted control, set by AttachInterfaces. It stays null if that cast
        /// failed or has not yet run, and every passthrough member tests it before use.
        /// </summary>
        private XtremeSuiteControls._DFlatEdit ocx;
        /// <summary>
        /// Event sink that CreateSink builds around this wrapper and registers with the control's
        /// connection point.
        /// </summary>
        private AxFlatEditEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection returned when the sink was registered. DetachSink needs it to disconnect, and
        /// it stays null if CreateSink failed.
        /// </summary>
        private ConnectionPointCookie cookie;

        public event System.EventHandler Change
        {
            // Synchronized locks on this instance for each add and remove, so concurrent
            // subscriptions cannot overwrite each other. Delegate.Combine returns a new invocation
            // list rather than changing the old one. Every event in this class repeats the same
            // pattern.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ChangeEvent = (System.EventHandler)Delegate.Combine(this.ChangeEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove drops the last matching occurrence of value. Removing a handler
                // that was never added leaves the list unchanged, and removing the only handler
                // sets the field back to null.
                this.ChangeEvent = (System.EventHandler)Delegate.Remove(this.ChangeEvent, value);
            }
        }

        /// <summary>
        /// The event is named ClickEvent and its field ClickEventEvent as they stand. Only
        /// RaiseOnClickEvent invokes it, apart from the Click event inherited from Control.
        /// </summary>
        public event System.EventHandler ClickEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ClickEventEvent = (System.EventHandler)Delegate.Combine(this.ClickEventEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ClickEventEvent = (System.EventHandler)Delegate.Remove(this.ClickEventEvent, value);
            }
        }

        public event System.EventHandler DblClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.DblClickEvent = (System.EventHandler)Delegate.Combine(this.DblClickEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.DblClickEvent = (System.EventHandler)Delegate.Remove(this.DblClickEvent, value);
            }
        }

        /// <summary>
        /// Mouse, key and drag events use their own delegate types. Their handlers receive the
        /// argument objects defined alongside this class instead of EventArgs.
        /// </summary>
        public event _DFlatEditEvents_MouseDownEventHandler MouseDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.MouseDownEventEvent = (_DFlatEditEvents_MouseDownEventHandler)Delegate.Combine(this.MouseDownEventEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.MouseDownEventEvent = (_DFlatEditEvents_MouseDownEventHandler)Delegate.Remove(this.MouseDownEventEvent, value);
            }
        }

        public event _DFlatEditEvents_MouseMoveEventHandler MouseMoveEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.MouseMoveEventEvent = (_DFlatEditEvents_MouseMoveEventHandler)Delegate.Combine(this.MouseMoveEventEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.MouseMoveEventEvent = (_DFlatEditEvents_MouseMoveEventHandler)Delegate.Remove(this.MouseMoveEventEvent, value);
            }
        }

        public event _DFlatEditEvents_MouseUpEventHandler MouseUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.MouseUpEventEvent = (_DFlatEditEvents_MouseUpEventHandler)Delegate.Combine(this.MouseUpEventEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.MouseUpEventEvent = (_DFlatEditEvents_MouseUpEventHandler)Delegate.Remove(this.MouseUpEventEvent, value);
            }
        }

        public event _DFlatEditEvents_KeyDownEventHandler KeyDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.KeyDownEventEvent = (_DFlatEditEvents_KeyDownEventHandler)Delegate.Combine(this.KeyDownEventEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.KeyDownEventEvent = (_DFlatEditEvents_KeyDownEventHandler)Delegate.Remove(this.KeyDownEventEvent, value);
            }
        }

        public event _DFlatEditEvents_KeyPressEventHandler KeyPressEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.KeyPressEventEvent = (_DFlatEditEvents_KeyPressEventHandler)Delegate.Combine(this.KeyPressEventEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.KeyPressEventEvent = (_DFlatEditEvents_KeyPressEventHandler)Delegate.Remove(this.KeyPressEventEvent, value);
            }
        }

        public event _DFlatEditEvents_KeyUpEventHandler KeyUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.KeyUpEventEvent = (_DFlatEditEvents_KeyUpEventHandler)Delegate.Combine(this.KeyUpEventEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.KeyUpEventEvent = (_DFlatEditEvents_KeyUpEventHandler)Delegate.Remove(this.KeyUpEventEvent, value);
            }
        }

        public event _DFlatEditEvents_OLEDragOverEventHandler OLEDragOver
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OLEDragOverEvent = (_DFlatEditEvents_OLEDragOverEventHandler)Delegate.Combine(this.OLEDragOverEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OLEDragOverEvent = (_DFlatEditEvents_OLEDragOverEventHandler)Delegate.Remove(this.OLEDragOverEvent, value);
            }
        }

        public event _DFlatEditEvents_OLEDragDropEventHandler OLEDragDrop
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.OLEDragDropEvent = (_DFlatEditEvents_OLEDragDropEventHandler)Delegate.Combine(this.OLEDragDropEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.OLEDragDropEvent = (_DFlatEditEvents_OLEDragDropEventHandler)Delegate.Remove(this.OLEDragDropEvent, value);
            }
        }

        /// <summary>
        /// Passing the class id lets AxHost create the COM control. Registering AboutBox gives
        /// AxHost a method to call when its About box is requested.
        /// </summary>
        public AxFlatEdit() : base("e66d4050-d637-405e-9b5d-e5a31726b35f")
        {
            base.SetAboutBoxDelegate(new AboutBoxDelegate(this.AboutBox));
        }

        public virtual void AboutBox()
        {
            // Before AttachInterfaces has stored ocx there is nothing to call, so the request
            // fails with an exception that names the method and marks it as a method call.
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("AboutBox", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// AxHost calls this once the COM object exists. GetOcx returns that object, and the cast
        /// to _DFlatEdit throws if the object lacks that interface. The exception is swallowed, so
        /// ocx stays null and later members throw InvalidActiveXStateException instead of failing
        /// here.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (XtremeSuiteControls._DFlatEdit) this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Passes ocx to ConnectionPointCookie, so it only connects anything once AttachInterfaces
        /// has set ocx. The cookie subscribes eventMulticaster to the _DFlatEditEvents interface.
        /// Any failure is swallowed, which leaves the wrapper with no events and cookie null.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxFlatEditEventMulticaster(this);
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(XtremeSuiteControls._DFlatEditEvents));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed, cookie is null; the resulting exception is caught along
                // with any error from disconnecting, so teardown does not fail here.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        internal void RaiseOnChange(object sender, EventArgs e)
        {
            // Does nothing when no handler is subscribed. Otherwise each handler in the list runs
            // in order with the sender and arguments unchanged. The other RaiseOn methods follow
            // the same rule.
            if (this.ChangeEvent != null)
            {
                this.ChangeEvent(sender, e);
            }
        }

        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            if (this.ClickEventEvent != null)
            {
                this.ClickEventEvent(sender, e);
            }
        }

        internal void RaiseOnDblClick(object sender, EventArgs e)
        {
            if (this.DblClickEvent != null)
            {
                this.DblClickEvent(sender, e);
            }
        }

        /// <summary>
        /// The key and mouse arguments arrive as the event objects defined below, so handlers read
        /// fields such as keyCode and shift directly.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, _DFlatEditEvents_KeyDownEvent e)
        {
            if (this.KeyDownEventEvent != null)
            {
                this.KeyDownEventEvent(sender, e);
            }
        }

        internal void RaiseOnKeyPressEvent(object sender, _DFlatEditEvents_KeyPressEvent e)
        {
            if (this.KeyPressEventEvent != null)
            {
                this.KeyPressEventEvent(sender, e);
            }
        }

        internal void RaiseOnKeyUpEvent(object sender, _DFlatEditEvents_KeyUpEvent e)
        {
            if (this.KeyUpEventEvent != null)
            {
                this.KeyUpEventEvent(sender, e);
            }
        }

        internal void RaiseOnMouseDownEvent(object sender, _DFlatEditEvents_MouseDownEvent e)
        {
            if (this.MouseDownEventEvent != null)
            {
                this.MouseDownEventEvent(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, _DFlatEditEvents_MouseMoveEvent e)
        {
            if (this.MouseMoveEventEvent != null)
            {
                this.MouseMoveEventEvent(sender, e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender, _DFlatEditEvents_MouseUpEvent e)
        {
            if (this.MouseUpEventEvent != null)
            {
                this.MouseUpEventEvent(sender, e);
            }
        }

        internal void RaiseOnOLEDragDrop(object sender, _DFlatEditEvents_OLEDragDropEvent e)
        {
            if (this.OLEDragDropEvent != null)
            {
                this.OLEDragDropEvent(sender, e);
            }
        }

        /// <summary>
        /// The drag argument objects are passed as references. A handler's change to a field such
        /// as effect is therefore visible to whoever built and still holds that object.
        /// </summary>
        internal void RaiseOnOLEDragOver(object sender, _DFlatEditEvents_OLEDragOverEvent e)
        {
            if (this.OLEDragOverEvent != null)
            {
                this.OLEDragOverEvent(sender, e);
            }
        }

        /// <summary>
        /// The interface method takes a third, optional prompt argument. This overload passes
        /// Missing.Value in that slot and calls through reflection, so COM treats prompt as omitted
        /// and not as a null value. Exceptions thrown by the control reach the caller wrapped in
        /// TargetInvocationException.
        /// </summary>
        public virtual void SetMask(string mask, string literal)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("SetMask", ActiveXInvokeKind.MethodInvoke);
            }
            object[] args = new object[] { mask, literal, Missing.Value };
            Type type = typeof(XtremeSuiteControls._DFlatEdit);
            type.GetMethod("SetMask").Invoke(this.ocx, args);
        }

        public virtual void SetMask(string mask, string literal, object prompt)
        {
            if (this.ocx == null)
            {
                throw new InvalidActiveXStateException("SetMask", ActiveXInvokeKind.MethodInvoke);
            }
            // Direct call when the caller supplies prompt. Because prompt is typed object, any
            // value the control accepts is passed through unchanged.
            this.ocx.SetMask(mask, literal, prompt);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-501), ComAliasName("System.UInt32"), Browsable(true)]
        public override System.Drawing.Color BackColor
        {
            get
            {
                // Reads from the control only when it is attached and AxHost reports its
                // properties valid. Before that it returns the color that AxHost stored.
                if ((this.ocx != null) && base.PropsValid())
                {
                    return GetColorFromOleColor(this.ocx.BackColor);
                }
                return base.BackColor;
            }
            set
            {
                // The base setter runs first, so the value is kept even when no control is
                // attached. The OLE color from GetOleColorFromColor is then cast to the uint that
                // the interface expects.
                base.BackColor = value;
                if (this.ocx != null)
                {
                    this.ocx.BackColor = (uint) GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// Dispatch id 0 marks Text as the control's default member. It uses the same fallback as
        /// BackColor: the control's value once the control is attached and valid, otherwise the
        /// text stored in AxHost.
        /// </summary>
        [DispId(0), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(true)]
        public override string Text
        {
            get
            {
                if ((this.ocx != null) && base.PropsValid())
                {
                    return this.ocx.Text;
                }
                return base.Text;
            }
            set
            {
                // Updates base.Text first and then writes the same string to the control, so both
                // hold it once the control is attached.
                base.Text = value;
                if (this.ocx != null)
                {
                    this.ocx.Text = value;
                }
            }
        }

        /// <summary>
        /// Uses the same OLE color conversion and the same fallback as BackColor.
        /// </summary>
        [ComAliasName("System.UInt32"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-513)]
        public override System.Drawing.Color ForeColor
        {
            get
            {
                if ((this.ocx != null) && base.PropsValid())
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
                    this.ocx.ForeColor = (uint) GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// Declared new rather than override. Code holding this control through a base-class
        /// reference calls the inherited Enabled and never reaches ocx; only references typed
        /// AxFlatEdit use this version.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-514)]
        public new virtual bool Enabled
        {
            get
            {
                if ((this.ocx != null) && base.PropsValid())
                {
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

        [Browsable(true), ComAliasName("stdole.StdFont"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-512)]
        public override System.Drawing.Font Font
        {
            // AxHost's helper converts the control's IFont into a Font. The setter converts the
            // other way and casts the result to stdole.StdFont for the interface.
            get
            {
                if ((this.ocx != null) && base.PropsValid())
                {
                    return (System.Drawing.Font) GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set
            {
                base.Font = value;
                if (this.ocx != null)
                {
                    this.ocx.Font = (stdole.StdFont) GetIFontFromFont((System.Drawing.Font) value);
                }
            }
        }

        /// <summary>
        /// Also declared new, so the base-class reference caveat described for Enabled applies here
        /// as well.
        /// </summary>
        [DispId(-611), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(true)]
        public new virtual bool RightToLeft
        {
            get
            {
                if ((this.ocx != null) && base.PropsValid())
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

        /// <summary>
        /// Unlike the ambient properties above, this has no stored fallback: both get and set throw
        /// until ocx is attached. Browsable(false) keeps it out of the property grid. Every
        /// property from here on uses this no-fallback pattern.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-515), ComAliasName("System.Int32")]
        public virtual int hWnd
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("hWnd", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.hWnd;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("hWnd", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.hWnd = value;
            }
        }

        /// <summary>
        /// Each getter and setter from here down throws InvalidActiveXStateException, tagged
        /// PropertyGet or PropertySet, while ocx is null. Otherwise it reads or writes the
        /// control's member directly, with nothing cached in the wrapper.
        /// </summary>
        [DispId(1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Transparent
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Transparent", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Transparent;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Transparent", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Transparent = value;
            }
        }

        [DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FlatStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("FlatStyle", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FlatStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("FlatStyle", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FlatStyle = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(3)]
        public virtual bool UseVisualStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("UseVisualStyle", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UseVisualStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("UseVisualStyle", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UseVisualStyle = value;
            }
        }

        /// <summary>
        /// The enumeration type comes from the control's interop types and is passed through
        /// without validation.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(4)]
        public virtual XtremeSuiteControls.EditAlignment Alignment
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Alignment", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Alignment;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Alignment", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Alignment = value;
            }
        }

        [DispId(5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool HideSelection
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("HideSelection", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HideSelection;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("HideSelection", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HideSelection = value;
            }
        }

        [DispId(6), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Locked
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Locked", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Locked;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Locked", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Locked = value;
            }
        }

        /// <summary>
        /// The value goes to the control unchanged, and this wrapper does no range check.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7)]
        public virtual int MaxLength
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("MaxLength", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MaxLength;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("MaxLength", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MaxLength = value;
            }
        }

        [DispId(8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MultiLine
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("MultiLine", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MultiLine;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("MultiLine", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MultiLine = value;
            }
        }

        /// <summary>
        /// A string rather than a char, passed through as it stands, with no length check here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(9)]
        public virtual string PasswordChar
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("PasswordChar", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PasswordChar;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("PasswordChar", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PasswordChar = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(10)]
        public virtual XtremeSuiteControls.EditScrollBars ScrollBars
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ScrollBars", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScrollBars;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ScrollBars", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScrollBars = value;
            }
        }

        [DispId(11), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.AppearanceStyle Appearance
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Appearance", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Appearance;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Appearance", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Appearance = value;
            }
        }

        /// <summary>
        /// SelLength and SelStart go straight to the control without being checked against the text
        /// length, so range handling is left to the control.
        /// </summary>
        [DispId(12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SelLength
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("SelLength", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelLength;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("SelLength", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelLength = value;
            }
        }

        [DispId(13), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SelStart
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("SelStart", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelStart;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("SelStart", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelStart = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(14)]
        public virtual string SelText
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("SelText", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelText;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("SelText", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelText = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(15)]
        public virtual string Pattern
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Pattern", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Pattern;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("Pattern", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Pattern = value;
            }
        }

        [DispId(40), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowBorder
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ShowBorder", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowBorder;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("ShowBorder", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowBorder = value;
            }
        }

        /// <summary>
        /// 0x68 is dispatch id 104, out of sequence with the small ids around it.
        /// </summary>
        [DispId(0x68), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string MaskedText
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("MaskedText", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MaskedText;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("MaskedText", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MaskedText = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(52)]
        public virtual XtremeSuiteControls.OLEDropConstants OLEDropMode
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("OLEDropMode", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OLEDropMode;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("OLEDropMode", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OLEDropMode = value;
            }
        }

        /// <summary>
        /// Read-only, with no setter, so each read asks the control afresh.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x10)]
        public virtual bool IsValid
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new InvalidActiveXStateException("IsValid", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsValid;
            }
        }
    }
}
