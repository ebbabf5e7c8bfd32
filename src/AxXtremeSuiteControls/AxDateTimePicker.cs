/*
 * Hosts a COM ActiveX date and time picker, identified by its class id, as a Windows Forms
 * control. AxDateTimePicker forwards each property and AboutBox to the ocx interface pointer that
 * AttachInterfaces obtains. Enabled and Font fall back to the base control's state when that
 * pointer is missing; the others throw InvalidActiveXStateException. Events run the other way:
 * CreateSink registers an AxDateTimePickerEventMulticaster with the control's event connection
 * point. The COM control then calls the multicaster's Change, DropDown or CloseUp, which call the
 * parent's internal Raise methods to invoke the subscribed handlers. CreateSink reads ocx, so it
 * only connects after AttachInterfaces has set that field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace AxXtremeSuiteControls 
{

    /// <summary>
    /// DefaultEvent and DefaultProperty choose what the Windows Forms designer opens first. The
    /// class id here must match the string passed to the base constructor below, because AxHost
    /// uses it to create the COM object.
    /// </summary>
    [DefaultEvent("Change"), DefaultProperty("Value")]
    [AxHost.ClsidAttribute("{cf9341bc-51cc-422e-acd7-31c7c91afd70}")]
    [DesignTimeVisible(true)]
    public class AxDateTimePicker : AxHost {
        /// <summary>
        /// Stays null until AttachInterfaces casts the hosted object successfully; a failed cast
        /// leaves it null, so every forwarding member below then throws instead of calling through.
        /// </summary>
        private XtremeSuiteControls._DDateTimePicker ocx;
        /// <summary>
        /// Set by CreateSink and used only by DetachSink to end the event connection; it stays null
        /// if CreateSink failed.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Holds the sink object that the COM control calls back for the whole time the connection
        /// is open.
        /// </summary>
        private AxDateTimePickerEventMulticaster eventMulticaster;

        /// <summary>
        /// Besides the class id, registers AboutBox as the about-box delegate, so AxHost's
        /// about-box command shows the COM control's own dialog.
        /// </summary>
        public AxDateTimePicker() : base("cf9341bc-51cc-422e-acd7-31c7c91afd70") {
          System.Windows.Forms.AxHost.AboutBoxDelegate aboutBoxDelegate = new System.Windows.Forms.AxHost.AboutBoxDelegate(this.AboutBox);
          this.SetAboutBoxDelegate(aboutBoxDelegate);
        }

        /// <summary>
        /// DispId 0 marks this as the COM default member; it is typed object because the control's
        /// value is passed through as a variant. Hidden serialization keeps the designer from
        /// writing it into generated code, since it only exists once the control is live.
        /// </summary>
        [DispId(0), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object Value {
            get {
                    // Every forwarding getter and setter uses this same guard, naming the member
                    // and access kind in the exception.
                    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.Value;
            }
            set {
                    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.Value = value;
            }
        }

        /// <summary>
        /// The getter reads the COM value only when ocx exists and PropsValid reports valid
        /// properties; otherwise it returns the Windows Forms value.
        /// </summary>
        [DispId(-514), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled {
            get {
                if (this.ocx != null && this.PropsValid()) return this.ocx.Enabled;
                else return base.Enabled;
            }
            set {

                // The base value is set first, so the setting is kept even when ocx is still null
                // and a later read through the getter's fallback returns it.
                base.Enabled = value;
                if (this.ocx != null) this.ocx.Enabled = value;
            }
        }
        /// <summary>
        /// Exposed as a 32-bit integer through ComAliasName, so on 64-bit processes the handle
        /// value is whatever the COM control returns in 32 bits.
        /// </summary>
        [DispId(-515), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("System.Int32")]
        public virtual int hWnd {
            get {
                    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.hWnd;
            }
            set {
                    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.hWnd = value;
            }
        }
        /// <summary>
        /// Converts between the COM IFont the control uses and System.Drawing.Font via AxHost's
        /// static helpers, in both directions.
        /// </summary>
        [DispId(-512), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), ComAliasName("stdole.StdFont")]
        public override Font Font {
            get {
                // Falls back to base.Font under the same conditions as Enabled.
                if (this.ocx != null && this.PropsValid()) return (System.Drawing.Font)AxHost.GetFontFromIFont(this.ocx.Font);
                else return base.Font;
            }
            set {

                base.Font = value;
                // The base font is stored first; the COM control only receives a converted StdFont
                // once ocx is available.
                if (this.ocx != null) this.ocx.Font = (stdole.StdFont)AxHost.GetIFontFromFont(value);
            }
        }

        [DispId(1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CheckBox {
            get {
                    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("CheckBox", AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.CheckBox;
            }
            set {
                    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("CheckBox", AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.CheckBox = value;
            }
        }

        [DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string CustomFormat {
            get {
                    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("CustomFormat", AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.CustomFormat;
            }
            set {
                    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("CustomFormat", AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.CustomFormat = value;
            }
        }

        [DispId(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual XtremeSuiteControls.DateTimeFormat Format {
            get {
                    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Format", AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.Format;
            }
            set {
                    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Format", AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.Format = value;
            }
        }

        /// <summary>
        /// MaxDate and MinDate are passed through as DateTime; any check that MinDate is not after
        /// MaxDate is left to the COM control.
        /// </summary>
        [DispId(4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.DateTime MaxDate {
            get {
                    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("MaxDate", AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.MaxDate;
            }
            set {
                    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("MaxDate", AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.MaxDate = value;
            }
        }

        [DispId(5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.DateTime MinDate {
            get {
                    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("MinDate", AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.MinDate;
            }
            set {
                    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("MinDate", AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.MinDate = value;
            }
        }

        [DispId(6), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool UpDown {
            get {
                    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("UpDown", AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.UpDown;
            }
            set {
                    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("UpDown", AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.UpDown = value;
            }
        }

        /// <summary>
        /// Year, Month, Day, Hour, Minute and Second each forward a single date part; this wrapper
        /// does no range checking, so a value such as Month 13 goes straight to the COM control.
        /// </summary>
        [DispId(7), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Year {
            get {
                    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Year", AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.Year;
            }
            set {
                    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Year", AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.Year = value;
            }
        }

        [DispId(8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Month {
            get {
                    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Month", AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.Month;
            }
            set {
                    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Month", AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.Month = value;
            }
        }

        [DispId(9), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Day {
            get {
                    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Day", AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.Day;
            }
            set {
                    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Day", AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.Day = value;
            }
        }

        [DispId(10), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Hour {
            get {
                    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Hour", AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.Hour;
            }
            set {
                    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Hour", AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.Hour = value;
            }
        }

        [DispId(11), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Minute {
            get {
                    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Minute", AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.Minute;
            }
            set {
                    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Minute", AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.Minute = value;
            }
        }

        [DispId(12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Second {
            get {
                    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Second", AxHost.ActiveXInvokeKind.PropertyGet);
                return this.ocx.Second;
            }
            set {
                    if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("Second", AxHost.ActiveXInvokeKind.PropertySet);
                this.ocx.Second = value;
            }
        }

        /// <summary>
        /// Each field holds the combined delegate for one event and is null while that event has no
        /// subscribers.
        /// </summary>
        private System.EventHandler changeHandler;
        private System.EventHandler dropDownHandler;
        private System.EventHandler closeUpHandler;
        /// <summary>
        /// Custom accessors store handlers in the fields above; Synchronized locks the instance, so
        /// two threads adding at once cannot lose one of the combined delegates.
        /// </summary>
        public event System.EventHandler Change
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                changeHandler = (System.EventHandler)System.Delegate.Combine(changeHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                // Removing a handler that was never added leaves the field unchanged; removing the
                // last one sets it back to null.
                changeHandler = (System.EventHandler)System.Delegate.Remove(changeHandler, value);
            }
        }

        public event System.EventHandler DropDown
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                dropDownHandler = (System.EventHandler)System.Delegate.Combine(dropDownHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                dropDownHandler = (System.EventHandler)System.Delegate.Remove(dropDownHandler, value);
            }
        }

        public event System.EventHandler CloseUp
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                closeUpHandler = (System.EventHandler)System.Delegate.Combine(closeUpHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                closeUpHandler = (System.EventHandler)System.Delegate.Remove(closeUpHandler, value);
            }
        }

        /// <summary>
        /// Guarded like the properties, then shows the COM control's about box; the constructor
        /// wires this method into AxHost.
        /// </summary>
        public virtual void AboutBox() {
                if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.AboutBox();
        }
        /// <summary>
        /// Builds the multicaster and connects it to the _DDateTimePickerEvents connection point of
        /// ocx. Any exception is swallowed, so the control still works but raises no events.
        /// </summary>
        protected override void CreateSink() {
              try {
                this.eventMulticaster = new AxDateTimePickerEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(XtremeSuiteControls._DDateTimePickerEvents));
              }
              catch(Exception ) {
              }
        }

        /// <summary>
        /// Ends the event connection; if cookie is null or the disconnect fails, the exception is
        /// swallowed.
        /// </summary>
        protected override void DetachSink() {
              try {
                    this.cookie.Disconnect();
              }
              catch(Exception ) {
              }
        }

        /// <summary>
        /// Casts the object from GetOcx to the control's dispatch interface; if the cast fails, ocx
        /// stays null and the property guards take over.
        /// </summary>
        protected override void AttachInterfaces() {
             try {
                    this.ocx = (XtremeSuiteControls._DDateTimePicker)GetOcx();
              }
              catch(Exception ) {
              }
        }
        /// <summary>
        /// Invoked only by the multicaster; with no subscribers the call does nothing.
        /// </summary>
        internal void RaiseOnChange(object sender, EventArgs e)
        {
            if(changeHandler != null) changeHandler(sender, e);
        }

        /// <summary>
        /// Same pattern as RaiseOnChange, for the DropDown event.
        /// </summary>
        internal void RaiseOnDropDown(object sender, EventArgs e)
        {
            if(dropDownHandler != null) dropDownHandler(sender, e);
        }

        /// <summary>
        /// Same pattern again, for the CloseUp event.
        /// </summary>
        internal void RaiseOnCloseUp(object sender, EventArgs e)
        {
            if(closeUpHandler != null) closeUpHandler(sender, e);
        }

    }

    /// <summary>
    /// ClassInterfaceType.None exposes no generated class interface, so COM sees only the
    /// implemented _DDateTimePickerEvents interface when it calls back.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxDateTimePickerEventMulticaster : XtremeSuiteControls._DDateTimePickerEvents
    {
        /// <summary>
        /// Back-reference used to route every COM callback to the owning control's Raise methods.
        /// </summary>
        private AxDateTimePicker parent;
        public AxDateTimePickerEventMulticaster(AxDateTimePicker parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Called by the COM control. The sender passed on is the parent, so handlers see the
        /// AxDateTimePicker rather than the multicaster; the EventArgs carry no data.
        /// </summary>
        public virtual void Change() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnChange(this.parent, e);
        }

        /// <summary>
        /// Forwards the COM DropDown callback in the same way as Change.
        /// </summary>
        public virtual void DropDown() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDropDown(this.parent, e);
        }

        /// <summary>
        /// Forwards the COM CloseUp callback in the same way as Change.
        /// </summary>
        public virtual void CloseUp() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnCloseUp(this.parent, e);
        }
    }
}
