/*
 * Exposes an ActiveX month-calendar control to Windows Forms through AxHost, forwarding properties
 * and the AboutBox method to the COM interface held in ocx and turning the control's COM events
 * into .NET events. AttachInterfaces fills ocx from the hosted control; until that succeeds most
 * members throw InvalidActiveXStateException, while Font and Enabled fall back to the values
 * AxHost keeps. CreateSink connects an AxMonthCalendarEventMulticaster to the control's event
 * connection point, and DetachSink disconnects it again. The multicaster implements the COM event
 * interface and wraps each callback's arguments in one of the small event classes below. It then
 * calls the matching internal Raise method on the owning AxMonthCalendar, which invokes any
 * subscribed handlers; for SelChange the cancel flag travels back through the event object to the
 * control.
 */
namespace AxXtremeSuiteControls
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// SelChange is the event the designer wires by default and Value the property it selects
    /// first; the CLSID here and the string passed to the base constructor name the same COM class.
    /// </summary>
    [DefaultEvent("SelChange")]
    [AxHost.ClsidAttribute("{b49b3fa3-bbef-48d6-a425-83378460cc0f}")]
    [DefaultProperty("Value")]
    [DesignTimeVisible(true)]
    public class AxMonthCalendar : AxHost
    {
        /// <summary>
        /// AxHost uses the GUID string to create the COM control. Registering AboutBox as the
        /// about-box delegate routes AxHost's about-box request to the control's own AboutBox,
        /// which throws if the control is not attached yet.
        /// </summary>
        public AxMonthCalendar() : base("b49b3fa3-bbef-48d6-a425-83378460cc0f") { SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox)); }
        /// <summary>
        ///  Value
        /// </summary>
        [DispId(0)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.DateTime Value
        {
            // Like every forwarding accessor here without a fallback, this getter needs the
            // interface captured by AttachInterfaces. While ocx is null it throws
            // InvalidActiveXStateException naming the property and whether a get or set was
            // attempted, instead of returning a default.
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

        /// <summary>
        ///  Font
        /// </summary>
        [DispId(-512)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        [ComAliasName("stdole.StdFont")]
        public override System.Drawing.Font Font
        {
            // Reads the control's font only when the interface exists and PropsValid reports its
            // property values usable; otherwise it returns the font stored by AxHost, so callers
            // before attachment still get a value. GetFontFromIFont converts the COM font object
            // into a System.Drawing.Font.
            get
            {
                if (this.ocx != null && this.PropsValid())
                {
                    return GetFontFromIFont(this.ocx.Font);
                }
                else
                {
                    return base.Font;
                }
            }
            set
            {
                // The base is updated first and unconditionally, so the value is kept even when no
                // control is attached yet.
                base.Font = value;

                // Only an attached control is sent the font; GetIFontFromFont converts it to a COM
                // font, cast to stdole.StdFont because that is the type the ocx Font property
                // takes.
                if (this.ocx != null) this.ocx.Font = (stdole.StdFont)GetIFontFromFont(value);
            }
        }

        /// <summary>
        ///  hWnd
        /// </summary>
        [DispId(-515)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [ComAliasName("System.Int32")]
        public virtual int hWnd // System.Int32
        {
            // Forwards the handle value the control reports as an Int32. Unlike Font and Enabled
            // it has no fallback and throws while ocx is null; Browsable(false) keeps it out of
            // the property grid.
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

        /// <summary>
        ///  Enabled
        /// </summary>
        [DispId(-514)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        public override bool Enabled
        {
            // Same fallback rule as Font: the control's value is used only when attached and
            // PropsValid agrees, otherwise the AxHost value.
            get
            {
                if (this.ocx != null && this.PropsValid())
                {
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                // Setting base first keeps AxHost's Enabled state and the control's in step; the
                // control is told only once it is attached.
                base.Enabled = value;
                if (this.ocx != null) this.ocx.Enabled = value;
            }
        }

        /// <summary>
        ///  CtlAutoSize
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlAutoSize
        {
            // Exposed as CtlAutoSize but forwards to the control's AutoSize, since Control already
            // declares an AutoSize property that this class inherits.
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoSize;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoSize = value;
            }
        }
        /// <summary>
        ///  MinDate
        /// </summary>
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.DateTime MinDate
        {
            // MinDate and MaxDate pass DateTime values straight through; nothing here keeps
            // MinDate at or below MaxDate or Value between them, so any such rule is enforced only
            // by the control.
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MinDate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MinDate;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MinDate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MinDate = value;
            }
        }
        /// <summary>
        ///  MaxDate
        /// </summary>
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.DateTime MaxDate
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MaxDate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MaxDate;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MaxDate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MaxDate = value;
            }
        }
        /// <summary>
        ///  MaxSelCount
        /// </summary>
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MaxSelCount
        {
            // Passed through unchecked; zero, negative or very large counts reach the control as
            // given.
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MaxSelCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MaxSelCount;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MaxSelCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MaxSelCount = value;
            }
        }
        /// <summary>
        ///  MonthColumns
        /// </summary>
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MonthColumns
        {
            // MonthColumns and MonthRows are forwarded separately, so setting both takes two calls
            // to the control, each of which throws while ocx is null.
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MonthColumns", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MonthColumns;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MonthColumns", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MonthColumns = value;
            }
        }
        /// <summary>
        ///  MonthRows
        /// </summary>
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MonthRows
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MonthRows", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MonthRows;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MonthRows", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MonthRows = value;
            }
        }
        /// <summary>
        ///  MultiSelect
        /// </summary>
        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool MultiSelect
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MultiSelect", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MultiSelect;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MultiSelect", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MultiSelect = value;
            }
        }
        /// <summary>
        ///  ShowToday
        /// </summary>
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowToday
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowToday", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowToday;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowToday", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowToday = value;
            }
        }
        /// <summary>
        ///  ShowWeekNumbers
        /// </summary>
        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowWeekNumbers
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowWeekNumbers", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowWeekNumbers;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowWeekNumbers", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowWeekNumbers = value;
            }
        }
        /// <summary>
        ///  StartOfWeek
        /// </summary>
        [DispId(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int StartOfWeek
        {
            // The int goes to the control unchanged; this wrapper neither maps it to DayOfWeek nor
            // checks its range.
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("StartOfWeek", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.StartOfWeek;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("StartOfWeek", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.StartOfWeek = value;
            }
        }
        /// <summary>
        ///  SelStart
        /// </summary>
        [DispId(11)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.DateTime SelStart
        {
            // SelStart and SelEnd are set one at a time; this wrapper does not order them or
            // compare either to MinDate, MaxDate or MaxSelCount.
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelStart", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelStart;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelStart", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelStart = value;
            }
        }
        /// <summary>
        ///  SelEnd
        /// </summary>
        [DispId(12)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.DateTime SelEnd
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelEnd", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelEnd;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SelEnd", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelEnd = value;
            }
        }
        /// <summary>
        ///  Day
        /// </summary>
        [DispId(13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Day
        {
            // Day, Month and Year are separate int properties, each forwarded on its own; whether
            // setting one changes Value is decided by the control.
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Day", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Day;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Day", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Day = value;
            }
        }
        /// <summary>
        ///  Month
        /// </summary>
        [DispId(14)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Month
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Month", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Month;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Month", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Month = value;
            }
        }
        /// <summary>
        ///  Year
        /// </summary>
        [DispId(15)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Year
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Year", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Year;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Year", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Year = value;
            }
        }

        /// <summary>
        /// Each event is fired only through its internal Raise method, which the multicaster calls
        /// from the COM callback; handlers receive this AxMonthCalendar as sender, not the COM
        /// object.
        /// </summary>
        public event _DMonthCalendarEvents_SelChangeEventHandler SelChange;
        public event _DMonthCalendarEvents_DateClickEventHandler DateClick;
        public event System.EventHandler DblClick;
        /// <summary>
        /// The mouse and click events carry an Event suffix because Control already declares
        /// MouseDown, MouseMove, MouseUp and Click events that this class inherits; DblClick does
        /// not clash with Control's DoubleClick.
        /// </summary>
        public event _DMonthCalendarEvents_MouseDownEventHandler MouseDownEvent;
        public event _DMonthCalendarEvents_MouseMoveEventHandler MouseMoveEvent;
        public event _DMonthCalendarEvents_MouseUpEventHandler MouseUpEvent;
        public event System.EventHandler ClickEvent;
        /// <summary>
        /// Shows the control's own about box; it is also the delegate registered in the
        /// constructor.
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
        /// Any failure while building the multicaster or connecting is swallowed, so the control
        /// still works but raises no .NET events and cookie stays null.
        /// </summary>
        protected override void CreateSink()
        {
            // Create the event sink.
            try
            {
                eventMulticaster = new AxMonthCalendarEventMulticaster(this);
                // ConnectionPointCookie finds the connection point for the _DMonthCalendarEvents
                // interface on the control and advises the multicaster on it; the cookie is kept
                // so DetachSink can undo the connection.
                cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, eventMulticaster,
                                                  typeof(XtremeSuiteControls._DMonthCalendarEvents));
            }
            catch (Exception)
            {
            }
        }
        protected override void DetachSink()
        {
            // Disconnect the event sink.
            try
            {
                // If CreateSink did not set cookie, the exception from this call is caught like
                // any failure to disconnect, so detaching never throws.
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }
        protected override void AttachInterfaces()
        {
            try
            {
                // Stores the hosted object as the typed interface; if GetOcx or the cast fails,
                // the exception is swallowed and ocx stays null, which makes the forwarding
                // members throw and Font and Enabled use their base values.
                this.ocx = (XtremeSuiteControls._DMonthCalendar)this.GetOcx();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// These Raise methods are internal so the multicaster, not outside code, fires the events.
        /// </summary>
        internal void RaiseOnSelChange(object sender, _DMonthCalendarEvents_SelChangeEvent e)
        {
            // The null test skips invoking when no handler is subscribed; every Raise method below
            // follows the same pattern.
            if (SelChange != null) SelChange(sender, e);
        }
        internal void RaiseOnDateClick(object sender, _DMonthCalendarEvents_DateClickEvent e)
        {
            if (DateClick != null) DateClick(sender, e);
        }
        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if (DblClick != null) DblClick(sender, e);
        }
        internal void RaiseOnMouseDownEvent(object sender, _DMonthCalendarEvents_MouseDownEvent e)
        {
            if (MouseDownEvent != null) MouseDownEvent(sender, e);
        }
        internal void RaiseOnMouseMoveEvent(object sender, _DMonthCalendarEvents_MouseMoveEvent e)
        {
            if (MouseMoveEvent != null) MouseMoveEvent(sender, e);
        }
        internal void RaiseOnMouseUpEvent(object sender, _DMonthCalendarEvents_MouseUpEvent e)
        {
            if (MouseUpEvent != null) MouseUpEvent(sender, e);
        }
        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if (ClickEvent != null) ClickEvent(sender, e);
        }

        /// <summary>
        /// Typed COM interface of the hosted control; null until AttachInterfaces succeeds, and the
        /// value every forwarding member checks first.
        /// </summary>
        private XtremeSuiteControls._DMonthCalendar ocx = null;

        /// <summary>
        /// Holds a managed reference to the sink object advised on the control.
        /// </summary>
        private AxMonthCalendarEventMulticaster eventMulticaster = null;

        /// <summary>
        /// Connection handle created by CreateSink; DetachSink uses it to disconnect the sink.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
    }
    /// <summary>
    /// Carries a SelChange callback's date range and cancel flag; the multicaster reads cancel back
    /// after the handlers run, so a handler that sets it to true is reported to the control.
    /// </summary>
    public class _DMonthCalendarEvents_SelChangeEvent
    {

        public System.DateTime startDate = new System.DateTime();

        public System.DateTime endDate = new System.DateTime();

        /// <summary>
        /// new bool() is false; like the other field initializers in these event classes, the
        /// constructor replaces it with the value received from the control.
        /// </summary>
        public bool cancel = new bool();

        public _DMonthCalendarEvents_SelChangeEvent(System.DateTime startDate, System.DateTime endDate, bool cancel)
        {
            this.startDate = startDate;
            this.endDate = endDate;
            this.cancel = cancel;
        }
    }
    /// <summary>
    ///  Event interface for _DMonthCalendarEvents_DateClickEventHandler
    /// </summary>
    public class _DMonthCalendarEvents_DateClickEvent
    {

        /// <summary>
        /// Date the control reported as clicked; changing it has no effect on the control because
        /// DateClick passes nothing back.
        /// </summary>
        public System.DateTime dateClicked = new System.DateTime();

        public _DMonthCalendarEvents_DateClickEvent(System.DateTime dateClicked)
        {
            this.dateClicked = dateClicked;
        }
    }
    /// <summary>
    ///  Event interface for _DMonthCalendarEvents_MouseDownEventHandler
    /// </summary>
    public class _DMonthCalendarEvents_MouseDownEvent
    {

        /// <summary>
        /// button and shift are the short values from the COM callback, passed through without
        /// conversion to MouseButtons or Keys.
        /// </summary>
        public short button = new short();

        public short shift = new short();

        /// <summary>
        /// x and y are the coordinates as the control reported them; no conversion is applied here.
        /// </summary>
        public int x = new int();

        public int y = new int();

        public _DMonthCalendarEvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    /// <summary>
    ///  Event interface for _DMonthCalendarEvents_MouseMoveEventHandler
    /// </summary>
    public class _DMonthCalendarEvents_MouseMoveEvent
    {

        /// <summary>
        /// Same fields as the MouseDown arguments, filled from the MouseMove callback as received.
        /// </summary>
        public short button = new short();

        public short shift = new short();

        public int x = new int();

        public int y = new int();

        public _DMonthCalendarEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    /// <summary>
    ///  Event interface for _DMonthCalendarEvents_MouseUpEventHandler
    /// </summary>
    public class _DMonthCalendarEvents_MouseUpEvent
    {

        /// <summary>
        /// Same fields as the MouseDown arguments, filled from the MouseUp callback as received.
        /// </summary>
        public short button = new short();

        public short shift = new short();

        public int x = new int();

        public int y = new int();

        public _DMonthCalendarEvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    /// <summary>
    ///  Handles event hookups for AxMonthCalendar
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxMonthCalendarEventMulticaster : XtremeSuiteControls._DMonthCalendarEvents
    {

        /// <summary>
        /// Owning host whose Raise methods receive every callback; events are raised with it as
        /// sender.
        /// </summary>
        private AxMonthCalendar parent;

        /// <summary>
        /// The multicaster is bound to one host for its lifetime; CreateSink passes the
        /// AxMonthCalendar that owns the connection.
        /// </summary>
        public AxMonthCalendarEventMulticaster(AxMonthCalendar parent)
        {
            this.parent = parent;
        }
        /// <summary>
        ///  SelChange
        /// </summary>
        public virtual void SelChange(System.DateTime startDate, System.DateTime endDate, ref bool cancel)
        {
            // The incoming cancel value is copied into the event object because .NET handlers
            // cannot see the ref parameter.
            _DMonthCalendarEvents_SelChangeEvent e = new _DMonthCalendarEvents_SelChangeEvent(startDate, endDate, cancel);
            this.parent.RaiseOnSelChange(this.parent, e);
            // Writing e.cancel back returns the handlers' decision to the control. Example: the
            // control calls with cancel false, a handler sets e.cancel to true, and the control
            // receives true; with no handler subscribed the original value goes back unchanged.
            cancel = e.cancel;
        }
        /// <summary>
        ///  DateClick
        /// </summary>
        public virtual void DateClick(System.DateTime dateClicked)
        {
            // Wraps the date and raises DateClick; nothing is returned to the control.
            _DMonthCalendarEvents_DateClickEvent e = new _DMonthCalendarEvents_DateClickEvent(dateClicked);
            this.parent.RaiseOnDateClick(this.parent, e);
        }
        /// <summary>
        ///  DblClick
        /// </summary>
        public virtual void DblClick()
        {
            // The COM DblClick callback has no arguments, so an empty EventArgs is passed on.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDblClick(this.parent, e);
        }
        /// <summary>
        ///  MouseDown
        /// </summary>
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            // A new event object is built on every callback; changes a handler makes to its fields
            // are not passed back to the control.
            _DMonthCalendarEvents_MouseDownEvent e = new _DMonthCalendarEvents_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(this.parent, e);
        }
        /// <summary>
        ///  MouseMove
        /// </summary>
        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            // Raised for each move the control reports, with the same one-way copy of arguments as
            // MouseDown.
            _DMonthCalendarEvents_MouseMoveEvent e = new _DMonthCalendarEvents_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(this.parent, e);
        }
        /// <summary>
        ///  MouseUp
        /// </summary>
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DMonthCalendarEvents_MouseUpEvent e = new _DMonthCalendarEvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(this.parent, e);
        }
        /// <summary>
        ///  Click
        /// </summary>
        public virtual void Click()
        {
            // Like DblClick, the COM Click callback has no arguments; it is surfaced as ClickEvent
            // with an empty EventArgs.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(this.parent, e);
        }
    }
}
