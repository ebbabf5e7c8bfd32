/*
 * Hosts the radio-button ActiveX control as a Windows Forms control and turns its COM event
 * callbacks into .NET events; a similar event sink for the push button is included. AxRadioButton
 * derives from AxHost. AttachInterfaces caches the control's dispatch interface in ocx, CreateSink
 * then connects an AxRadioButtonEventMulticaster to the control's event connection point, and
 * DetachSink disconnects it. Each property forwards to ocx: the control-specific ones throw
 * InvalidActiveXStateException while ocx is null, and the inherited visual ones fall back to the
 * base Control value. Each multicaster callback packs its arguments into a small mutable object,
 * calls the parent's Raise method, and copies any by-reference argument back so that handlers can
 * change what the control receives.
 */
namespace AxXtremeSuiteControls {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ClassInterfaceType.None means COM sees no class interface for this type, only the
    /// implemented event interface, which is the one the control calls into.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxPushButtonEventMulticaster : XtremeSuiteControls._DPushButtonEvents {
        
        /// <summary>
        /// Every callback goes to this wrapper's Raise methods. The wrapper is also passed as
        /// sender, so handlers receive the .NET wrapper and not the COM object.
        /// </summary>
        private AxPushButton parent;
        
        /// <summary>
        /// The parent is stored once and never checked, so a null parent makes every callback below
        /// throw NullReferenceException.
        /// </summary>
        public AxPushButtonEventMulticaster(AxPushButton parent) {
            this.parent = parent;
        }
        
        public virtual void Click() {
            // Click carries no data, so each call creates a new empty EventArgs.
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnClickEvent(parent, e);
        }
        
        public virtual void MouseDown(short button, short shift, int x, int y) {
            // Button, shift and the coordinates are passed through exactly as the control supplied
            // them. No conversion or validation happens here.
            AxXtremeSuiteControls._DPushButtonEvents_MouseDownEvent e = new AxXtremeSuiteControls._DPushButtonEvents_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(parent, e);
        }
        
        public virtual void MouseMove(short button, short shift, int x, int y) {
            AxXtremeSuiteControls._DPushButtonEvents_MouseMoveEvent e = new AxXtremeSuiteControls._DPushButtonEvents_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(parent, e);
        }
        
        public virtual void MouseUp(short button, short shift, int x, int y) {
            AxXtremeSuiteControls._DPushButtonEvents_MouseUpEvent e = new AxXtremeSuiteControls._DPushButtonEvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(parent, e);
        }
        
        /// <summary>
        /// The key value is copied into a mutable object so that handlers can replace it.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, short shift) {
            AxXtremeSuiteControls._DPushButtonEvents_KeyDownEvent e = new AxXtremeSuiteControls._DPushButtonEvents_KeyDownEvent(keyCode, shift);
            this.parent.RaiseOnKeyDownEvent(parent, e);
            // After the handlers return, whatever they left in e.keyCode goes back through the ref
            // parameter. For example, a handler that sets keyCode to 0 makes the control receive
            // 0. With no subscribers the original value comes back unchanged.
            keyCode = e.keyCode;
        }
        
        public virtual void KeyPress(ref short keyAscii) {
            AxXtremeSuiteControls._DPushButtonEvents_KeyPressEvent e = new AxXtremeSuiteControls._DPushButtonEvents_KeyPressEvent(keyAscii);
            this.parent.RaiseOnKeyPressEvent(parent, e);
            // Same write-back as KeyDown, applied to keyAscii.
            keyAscii = e.keyAscii;
        }
        
        public virtual void KeyUp(ref short keyCode, short shift) {
            AxXtremeSuiteControls._DPushButtonEvents_KeyUpEvent e = new AxXtremeSuiteControls._DPushButtonEvents_KeyUpEvent(keyCode, shift);
            this.parent.RaiseOnKeyUpEvent(parent, e);
            // KeyUp writes back keyCode the same way KeyDown does. The shift value is passed in
            // only and is never returned.
            keyCode = e.keyCode;
        }
        
        /// <summary>
        /// Only the push-button sink has this callback; the radio-button sink below has no
        /// counterpart. It raises the parent's drop-down event with empty arguments.
        /// </summary>
        public virtual void DropDown() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDropDown(parent, e);
        }
        
        public virtual void OLEDragOver(XtremeSuiteControls.DataObject data, ref int effect, short button, short shift, int x, int y, short state) {
            AxXtremeSuiteControls._DPushButtonEvents_OLEDragOverEvent e = new AxXtremeSuiteControls._DPushButtonEvents_OLEDragOverEvent(data, effect, button, shift, x, y, state);
            // Handlers may set e.effect while the drag is over the control.
            this.parent.RaiseOnOLEDragOver(parent, e);
            // The handler's effect is returned to the control through the ref parameter. For
            // example, if the control passes 1 and a handler sets 0, the control gets 0 back. The
            // data, button, coordinates and state values are not returned.
            effect = e.effect;
        }
        
        public virtual void OLEDragDrop(XtremeSuiteControls.DataObject data, ref int effect, short button, short shift, int x, int y) {
            AxXtremeSuiteControls._DPushButtonEvents_OLEDragDropEvent e = new AxXtremeSuiteControls._DPushButtonEvents_OLEDragDropEvent(data, effect, button, shift, x, y);
            this.parent.RaiseOnOLEDragDrop(parent, e);
            // The drop effect is written back the same way as in OLEDragOver.
            effect = e.effect;
        }
    }
    
    /// <summary>
    /// This CLSID must stay equal to the string passed to the base constructor, which is the value
    /// AxHost uses to create the control instance.
    /// </summary>
    [AxHost.Clsid("{66da4ec7-a56d-4b4a-82d1-a7e955dd35c7}")]
    [DesignTimeVisible(true)]
    [DefaultProperty("Value")]
    public class AxRadioButton : AxHost {
        
        /// <summary>
        /// Dispatch interface of the live control, assigned only in AttachInterfaces. It stays null
        /// before creation and whenever that cast fails, and every property and method checks for
        /// that null state.
        /// </summary>
        private XtremeSuiteControls._DRadioButton ocx;

        /// <summary>
        /// Sink object handed to the connection point in CreateSink; it calls back into this
        /// instance's Raise methods.
        /// </summary>
        private AxRadioButtonEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection handle created in CreateSink and used by DetachSink to disconnect. It stays
        /// null if CreateSink failed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        public AxRadioButton() : 
                base("66da4ec7-a56d-4b4a-82d1-a7e955dd35c7") {
            // Registers AboutBox with AxHost so the designer's About command can call it. That
            // call only succeeds once ocx has been set.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// The negative DispIds in this class are OLE stock property ids; -518 is the stock
        /// caption. COM clients therefore reach this property through the standard id.
        /// </summary>
        [DispId(-518)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Caption {
            get {
                // Control-specific properties have no base fallback. Reading or writing them
                // before the control exists throws InvalidActiveXStateException, naming the
                // property and whether the access was a get or a set.
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Caption;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Caption = value;
            }
        }
        
        [DispId(-512)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [ComAliasName("stdole.StdFont")]
        public override Font Font {
            get {
                // The value is read from the control only when it exists and AxHost reports its
                // properties as valid. Otherwise the base Control font is returned, so the
                // property stays usable before the control is created.
                if (((ocx != null) 
                            && this.PropsValid())) {
                    return AxHost.GetFontFromIFont(ocx.Font);
                }
                return base.Font;
            }
            set {
                // The base value is always set first, so it is kept even while ocx is null; the
                // control receives the value only once it exists. GetIFontFromFont converts the
                // GDI+ Font into the OLE font object that the control expects.
                base.Font = value;
                if ((ocx != null)) {
                    ocx.Font = ((stdole.StdFont)(AxHost.GetIFontFromFont(value)));
                }
            }
        }
        
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-501)]
        [ComAliasName("System.UInt32")]
        public override Color BackColor {
            get {
                if (((ocx != null) 
                            && this.PropsValid())) {
                    // OLE colors are unsigned 0x00BBGGRR values. For example, Color.Red converts
                    // to 0x000000FF, and that value converts back to red here.
                    return AxHost.GetColorFromOleColor(ocx.BackColor);
                }
                return base.BackColor;
            }
            set {
                base.BackColor = value;
                if ((ocx != null)) {
                    // Uses the same base-first order as Font. A color set before creation stays in
                    // base.BackColor but is not sent to the control by this setter later.
                    ocx.BackColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }
        
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-513)]
        [ComAliasName("System.UInt32")]
        public override Color ForeColor {
            get {
                if (((ocx != null) 
                            && this.PropsValid())) {
                    // Follows the same fallback and conversion as BackColor, for the text color.
                    return AxHost.GetColorFromOleColor(ocx.ForeColor);
                }
                return base.ForeColor;
            }
            set {
                base.ForeColor = value;
                if ((ocx != null)) {
                    ocx.ForeColor = AxHost.GetOleColorFromColor(value);
                }
            }
        }
        
        /// <summary>
        /// Hidden from the property grid. The value comes from the control through ocx as a 32-bit
        /// int, and the setter forwards any int without checking it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-515)]
        [ComAliasName("System.Int32")]
        public virtual int hWnd {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.hWnd;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.hWnd = value;
            }
        }
        
        [DispId(-514)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled {
            get {
                if (((ocx != null) 
                            && this.PropsValid())) {
                    // Follows the same rule as the other visual properties: the control's state is
                    // reported only when it exists and its properties are valid, and base.Enabled
                    // otherwise.
                    return ocx.Enabled;
                }
                return base.Enabled;
            }
            set {
                // Setting base.Enabled first keeps the value for the time before ocx exists.
                base.Enabled = value;
                if ((ocx != null)) {
                    ocx.Enabled = value;
                }
            }
        }
        
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Transparent {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Transparent;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Transparent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Transparent = value;
            }
        }
        
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool UseVisualStyle {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("UseVisualStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.UseVisualStyle;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("UseVisualStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.UseVisualStyle = value;
            }
        }
        
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.AppearanceStyle Appearance {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Appearance;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Appearance = value;
            }
        }
        
        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.AlignmentStyle TextAlignment {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TextAlignment", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TextAlignment;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TextAlignment", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TextAlignment = value;
            }
        }
        
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MultiLine {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MultiLine", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MultiLine;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("MultiLine", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MultiLine = value;
            }
        }
        
        /// <summary>
        /// DispId 0 marks the default member of the dispatch interface, matching DefaultProperty on
        /// the class. The value is fetched from the control on every access and is not cached here.
        /// </summary>
        [DispId(0)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Value {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Value;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Value = value;
            }
        }
        
        [DispId(-611)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        public override bool RightToLeft {
            // Uses the stock right-to-left id and the same fallback pattern as Enabled.
            get {
                if (((ocx != null) 
                            && this.PropsValid())) {
                    return ocx.RightToLeft;
                }
                return base.RightToLeft;
            }
            set {
                // The base value is stored first, so a setting made before creation is kept in
                // base.RightToLeft.
                base.RightToLeft = value;
                if ((ocx != null)) {
                    ocx.RightToLeft = value;
                }
            }
        }
        
        [DispId(30)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableMarkup {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableMarkup", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EnableMarkup;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EnableMarkup", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EnableMarkup = value;
            }
        }
        
        [DispId(32)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DrawFocusRect {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DrawFocusRect", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DrawFocusRect;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DrawFocusRect", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DrawFocusRect = value;
            }
        }
        
        [DispId(52)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.OLEDropConstants OLEDropMode {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OLEDropMode;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OLEDropMode = value;
            }
        }
        
        /// <summary>
        /// These events are kept separate from the inherited Control events and are fed only by the
        /// multicaster through the Raise methods below. Each is null until a handler subscribes.
        /// </summary>
        public event EventHandler ClickEvent;

        public event _DRadioButtonEvents_MouseDownEventHandler MouseDownEvent;

        public event _DRadioButtonEvents_MouseMoveEventHandler MouseMoveEvent;
        
        public event _DRadioButtonEvents_MouseUpEventHandler MouseUpEvent;

        public event _DRadioButtonEvents_KeyDownEventHandler KeyDownEvent;
        
        public event _DRadioButtonEvents_KeyPressEventHandler KeyPressEvent;
        
        public event _DRadioButtonEvents_KeyUpEventHandler KeyUpEvent;

        /// <summary>
        /// Unlike the mouse events, the two drag events let handlers change the effect value that
        /// is returned to the control.
        /// </summary>
        public event _DRadioButtonEvents_OLEDragOverEventHandler OLEDragOver;

        public event _DRadioButtonEvents_OLEDragDropEventHandler OLEDragDrop;

        public virtual void AboutBox() {
            // Throws InvalidActiveXStateException when the control does not exist yet, including
            // when the designer calls AboutBox through the delegate registered in the constructor.
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        /// <summary>
        /// AxHost calls this to hook up events. It passes ocx, so it depends on AttachInterfaces
        /// having set that field first. Any exception is caught and ignored, which leaves cookie
        /// null and the multicaster unconnected, so none of the events above are raised.
        /// </summary>
        protected override void CreateSink() {
            try  {
                this.eventMulticaster = new AxRadioButtonEventMulticaster(this);
                // The connection point is found by the _DRadioButtonEvents interface type, which
                // the multicaster implements.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(XtremeSuiteControls._DRadioButtonEvents));
            }
            catch (System.Exception ) {
            }
        }

        /// <summary>
        /// If CreateSink failed, cookie is null and Disconnect throws NullReferenceException, which
        /// the catch absorbs. Because every exception is caught, detaching never throws.
        /// </summary>
        protected override void DetachSink() {
            try  {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }

        /// <summary>
        /// Casts the object returned by GetOcx to the dispatch interface. If the cast fails, the
        /// exception is dropped and ocx stays null, so later property reads and writes throw
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try  {
                this.ocx = ((XtremeSuiteControls._DRadioButton)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }

        /// <summary>
        /// Each Raise method checks for subscribers first. With none, the call does nothing and the
        /// multicaster writes back the values it passed in, unchanged.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e) {
            if ((ClickEvent != null)) {
                ClickEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseDownEvent(object sender, _DRadioButtonEvents_MouseDownEvent e) {
            if ((MouseDownEvent != null)) {
                MouseDownEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseMoveEvent(object sender, _DRadioButtonEvents_MouseMoveEvent e) {
            if ((MouseMoveEvent != null)) {
                MouseMoveEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseUpEvent(object sender, _DRadioButtonEvents_MouseUpEvent e) {
            if ((MouseUpEvent != null)) {
                MouseUpEvent(sender, e);
            }
        }

        /// <summary>
        /// Handlers may change e.keyCode; the multicaster copies it back to the control after this
        /// method returns.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, _DRadioButtonEvents_KeyDownEvent e) {
            if ((KeyDownEvent != null)) {
                KeyDownEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers may change e.keyAscii, and that value is what the control receives back.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, _DRadioButtonEvents_KeyPressEvent e) {
            if ((KeyPressEvent != null)) {
                KeyPressEvent(sender, e);
            }
        }
        
        internal void RaiseOnKeyUpEvent(object sender, _DRadioButtonEvents_KeyUpEvent e) {
            if ((KeyUpEvent != null)) {
                KeyUpEvent(sender, e);
            }
        }

        /// <summary>
        /// Every handler in the list shares one event object, so a later handler sees and can
        /// override the effect set by an earlier one.
        /// </summary>
        internal void RaiseOnOLEDragOver(object sender, _DRadioButtonEvents_OLEDragOverEvent e) {
            if ((OLEDragOver != null)) {
                OLEDragOver(sender, e);
            }
        }
        
        /// <summary>
        /// Follows the same shared-object rule as OLEDragOver; the final e.effect is the value
        /// returned to the control.
        /// </summary>
        internal void RaiseOnOLEDragDrop(object sender, _DRadioButtonEvents_OLEDragDropEvent e) {
            if ((OLEDragDrop != null)) {
                OLEDragDrop(sender, e);
            }
        }
    }

    /// <summary>
    /// Plain mutable argument holder with public fields that handlers read directly. The three
    /// mouse classes have the same shape but are separate types, each tied to its own handler
    /// delegate.
    /// </summary>
    public class _DRadioButtonEvents_MouseDownEvent {
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public _DRadioButtonEvents_MouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DRadioButtonEvents_MouseMoveEvent {
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public _DRadioButtonEvents_MouseMoveEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class _DRadioButtonEvents_MouseUpEvent {
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public _DRadioButtonEvents_MouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// keyCode is the only field the multicaster reads back, so changing it in a handler changes
    /// the key the control sees. Changes to shift are ignored.
    /// </summary>
    public class _DRadioButtonEvents_KeyDownEvent {
        public short keyCode;
        
        public short shift;
        
        public _DRadioButtonEvents_KeyDownEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// keyAscii is read back after the handlers run. For example, a handler that stores 0 here
    /// makes the control receive 0.
    /// </summary>
    public class _DRadioButtonEvents_KeyPressEvent {
        public short keyAscii;
        
        public _DRadioButtonEvents_KeyPressEvent(short keyAscii) {
            this.keyAscii = keyAscii;
        }
    }
    
    public class _DRadioButtonEvents_KeyUpEvent {
        public short keyCode;
        
        public short shift;
        
        public _DRadioButtonEvents_KeyUpEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Only effect is copied back to the control. The data object and the other fields are inputs
    /// only, and state exists only in the drag-over form.
    /// </summary>
    public class _DRadioButtonEvents_OLEDragOverEvent {
        public XtremeSuiteControls.DataObject data;
        public int effect;
        public short button;
        public short shift;
        public int x;
        public int y;
        public short state;

        public _DRadioButtonEvents_OLEDragOverEvent(XtremeSuiteControls.DataObject data, int effect, short button, short shift, int x, int y, short state) {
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
    /// Drop counterpart of the drag-over holder, without the state field. Again, only effect is
    /// returned to the control.
    /// </summary>
    public class _DRadioButtonEvents_OLEDragDropEvent {
        public XtremeSuiteControls.DataObject data;
        public int effect;
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DRadioButtonEvents_OLEDragDropEvent(XtremeSuiteControls.DataObject data, int effect, short button, short shift, int x, int y) {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Same forwarding pattern as the push-button sink, but with no DropDown callback and tied to
    /// AxRadioButton.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxRadioButtonEventMulticaster : XtremeSuiteControls._DRadioButtonEvents {
        
        /// <summary>
        /// Target of every callback and sender for every event. It is not checked for null.
        /// </summary>
        private AxRadioButton parent;
        
        public AxRadioButtonEventMulticaster(AxRadioButton parent) {
            this.parent = parent;
        }
        
        public virtual void Click() {
            // Click creates a new empty EventArgs for each call.
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnClickEvent(parent, e);
        }
        
        public virtual void MouseDown(short button, short shift, int x, int y) {
            AxXtremeSuiteControls._DRadioButtonEvents_MouseDownEvent e = new AxXtremeSuiteControls._DRadioButtonEvents_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(parent, e);
        }
        
        public virtual void MouseMove(short button, short shift, int x, int y) {
            AxXtremeSuiteControls._DRadioButtonEvents_MouseMoveEvent e = new AxXtremeSuiteControls._DRadioButtonEvents_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(parent, e);
        }
        
        public virtual void MouseUp(short button, short shift, int x, int y) {
            AxXtremeSuiteControls._DRadioButtonEvents_MouseUpEvent e = new AxXtremeSuiteControls._DRadioButtonEvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(parent, e);
        }
        
        public virtual void KeyDown(ref short keyCode, short shift) {
            // The key value is copied into a holder so that handlers can change it before it is
            // written back.
            AxXtremeSuiteControls._DRadioButtonEvents_KeyDownEvent e = new AxXtremeSuiteControls._DRadioButtonEvents_KeyDownEvent(keyCode, shift);
            this.parent.RaiseOnKeyDownEvent(parent, e);
            // For example, if the control passes key code 13 and a handler sets 0, the control
            // receives 0. If nothing subscribes, 13 comes back.
            keyCode = e.keyCode;
        }
        
        public virtual void KeyPress(ref short keyAscii) {
            AxXtremeSuiteControls._DRadioButtonEvents_KeyPressEvent e = new AxXtremeSuiteControls._DRadioButtonEvents_KeyPressEvent(keyAscii);
            this.parent.RaiseOnKeyPressEvent(parent, e);
            // The value a handler stores in keyAscii replaces the one the control passed in.
            keyAscii = e.keyAscii;
        }
        
        public virtual void KeyUp(ref short keyCode, short shift) {
            AxXtremeSuiteControls._DRadioButtonEvents_KeyUpEvent e = new AxXtremeSuiteControls._DRadioButtonEvents_KeyUpEvent(keyCode, shift);
            this.parent.RaiseOnKeyUpEvent(parent, e);
            // KeyUp writes back keyCode in the same way as KeyDown.
            keyCode = e.keyCode;
        }
        
        
        public virtual void OLEDragOver(XtremeSuiteControls.DataObject data, ref int effect, short button, short shift, int x, int y, short state) {
            // The drag state value is passed only to handlers and is not returned.
            AxXtremeSuiteControls._DRadioButtonEvents_OLEDragOverEvent e = new AxXtremeSuiteControls._DRadioButtonEvents_OLEDragOverEvent(data, effect, button, shift, x, y, state);
            this.parent.RaiseOnOLEDragOver(parent, e);
            // Returns the handler's chosen effect to the control through the ref parameter.
            effect = e.effect;
        }
        
        public virtual void OLEDragDrop(XtremeSuiteControls.DataObject data, ref int effect, short button, short shift, int x, int y) {
            AxXtremeSuiteControls._DRadioButtonEvents_OLEDragDropEvent e = new AxXtremeSuiteControls._DRadioButtonEvents_OLEDragDropEvent(data, effect, button, shift, x, y);
            this.parent.RaiseOnOLEDragDrop(parent, e);
            // The final drop effect chosen by the handlers replaces the one the control passed in.
            effect = e.effect;
        }
    }
}
