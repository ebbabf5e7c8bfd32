// Stand-ins for the suite's value controls (Windows COM binaries that can't be had here): the
// scroll bar, up-down, slider, progress bar, resizer, date-time picker and month calendar,
// handing on to the Windows Forms controls that do the same.
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Forms = System.Windows.Forms;

namespace XtremeSuiteControls
{
    [Guid("E514FC70-F4C0-45F9-8370-81EFA525159A")]
    public class ScrollBar : SuiteControl, _DScrollBar
    {
        private int max = 32767, largeChange = 1;

        public ScrollBar() : base(typeof(_DScrollBarEvents), new HScrollBar()) { Join(Bar); }

        private Forms.ScrollBar Bar { get { return (Forms.ScrollBar)Inner; } }

        private void Join(Forms.ScrollBar bar)
        {
            bar.Scroll += (s, e) => { if (e.Type == ScrollEventType.ThumbTrack) Raise("Scroll"); };
            bar.ValueChanged += delegate { Raise("Change"); };
        }

        // The bar's own maximum is a page further: Windows Forms stops the thumb a page short. A
        // value above the new maximum comes down to it first, in one change.
        private void Range()
        {
            if (Bar.Value > max)
                Bar.Value = Math.Max(max, Bar.Minimum);
            Bar.LargeChange = largeChange;
            Bar.Maximum = max + largeChange - 1;
        }

        public ScrollBarOrientation Orientation
        {
            get { return Bar is VScrollBar ? ScrollBarOrientation.xtpOrientationVertical : ScrollBarOrientation.xtpOrientationHorizontal; }
            set
            {
                if (value == Orientation) return;
                Forms.ScrollBar old = Bar;
                Inner = value == ScrollBarOrientation.xtpOrientationVertical ? (Forms.ScrollBar)new VScrollBar() : new HScrollBar();
                Bar.Dock = DockStyle.Fill;
                Bar.Minimum = old.Minimum;
                Bar.SmallChange = old.SmallChange;
                Range();
                Bar.Value = old.Value;
                Controls.Remove(old);
                old.Dispose();
                Controls.Add(Bar);
                Wire(Bar);
                Join(Bar);
            }
        }

        // The bar refuses a value below Min; one above Max, within the page it adds, is refused here.
        public int Value
        {
            get { return Bar.Value; }
            set
            {
                if (value > max)
                    throw new ArgumentOutOfRangeException("Value", value, "Value is above Max.");
                Bar.Value = value;
            }
        }

        public int _Value { get { return Value; } set { Value = value; } }
        public int Min { get { return Bar.Minimum; } set { Bar.Minimum = value; } }
        public int Max { get { return max; } set { max = value; Range(); } }
        public int SmallChange { get { return Bar.SmallChange; } set { Bar.SmallChange = value; } }
        public int LargeChange { get { return largeChange; } set { largeChange = value; Range(); } }
        public new bool AutoSize { get; set; }
    }

    [Guid("DF2C5ADD-4C74-4454-9FA4-5398CE2BE52C")]
    public class UpDown : SuiteControl, _DUpDown
    {
        // The arrows raise UpClick and DownClick as the user clicks them.
        private class Spin : NumericUpDown
        {
            public UpDown Owner;
            public override void UpButton() { base.UpButton(); Owner.Raise("UpClick"); }
            public override void DownButton() { base.DownButton(); Owner.Raise("DownClick"); }
        }

        public UpDown() : base(typeof(_DUpDownEvents), new Spin { Maximum = 10 })
        {
            ((Spin)Inner).Owner = this;
            Box.ValueChanged += delegate { Sync(); Raise("Change"); };
            HandleCreated += delegate { Sync(); };
            SyncBuddy = true;
        }

        private NumericUpDown Box { get { return (NumericUpDown)Inner; } }

        // The buddy is the control of that name on the form; its property (Text when none is
        // named) follows the value while SyncBuddy is set.
        private void Sync()
        {
            Form form = FindForm();
            Control buddy = form == null || string.IsNullOrEmpty(BuddyControl) ? null : form.Controls.Find(BuddyControl, true).FirstOrDefault();
            if (buddy == null || !SyncBuddy) return;
            System.Reflection.PropertyInfo property = buddy.GetType().GetProperty(string.IsNullOrEmpty(BuddyProperty) ? "Text" : BuddyProperty);
            property.SetValue(buddy, Convert.ChangeType(Value, property.PropertyType), null);
        }

        public int Value { get { return (int)Box.Value; } set { Box.Value = value; } }
        public int Min { get { return (int)Box.Minimum; } set { Box.Minimum = value; } }
        public int Max { get { return (int)Box.Maximum; } set { Box.Maximum = value; } }
        public int Increment { get { return (int)Box.Increment; } set { Box.Increment = value; } }
        private string buddyControl, buddyProperty;
        private bool syncBuddy;

        public string BuddyControl { get { return buddyControl; } set { buddyControl = value; Sync(); } }
        public string BuddyProperty { get { return buddyProperty; } set { buddyProperty = value; Sync(); } }
        public bool SyncBuddy { get { return syncBuddy; } set { syncBuddy = value; Sync(); } }
        public bool AutoBuddy { get; set; }
        /// <summary>
        /// Orientation is only stored here, so the arrows always point up and down; the suite's
        /// up-down turns them to point left and right when it is set to horizontal.
        /// </summary>
        public UpDownOrientation Orientation { get; set; }
        public UpDownAlignment Alignment { get; set; }
    }

    [Guid("243be10d-795c-492a-8f5b-8f9f1ca9b2ee")]
    public class Slider : SuiteControl, _DSlider
    {
        public Slider() : base(typeof(_DSliderEvents), new TrackBar())
        {
            Bar.Scroll += delegate { Raise("Scroll"); };
            Bar.ValueChanged += delegate { Raise("Change"); };
        }

        private TrackBar Bar { get { return (TrackBar)Inner; } }

        public int Value { get { return Bar.Value; } set { Bar.Value = value; } }
        public int Min { get { return Bar.Minimum; } set { Bar.Minimum = value; } }
        public int Max { get { return Bar.Maximum; } set { Bar.Maximum = value; } }
        public int SmallChange { get { return Bar.SmallChange; } set { Bar.SmallChange = value; } }
        public int LargeChange { get { return Bar.LargeChange; } set { Bar.LargeChange = value; } }
        public int TickFrequency { get { return Bar.TickFrequency; } set { Bar.TickFrequency = value; } }
        public SliderTickStyle TickStyle { get { return (SliderTickStyle)Bar.TickStyle; } set { Bar.TickStyle = (Forms.TickStyle)value; } }
        public SliderOrientation Orientation { get { return (SliderOrientation)Bar.Orientation; } set { Bar.Orientation = (Forms.Orientation)value; } }
        /// <summary>
        /// SelectRange, SelStart and SelLength are only stored here, and the track bar never shows
        /// them; the suite's slider marks the selected span on its track while SelectRange is set.
        /// </summary>
        public bool SelectRange { get; set; }
        public int SelStart { get; set; }
        public int SelLength { get; set; }
        public bool ShowTooltips { get; set; }
    }

    [Guid("672effd7-849f-4b9c-b4a4-de8cec64e295")]
    public class ProgressBar : SuiteControl, _DProgressBar
    {
        private uint barColor = ToOle(SystemColors.Highlight);

        public ProgressBar() : base(typeof(_DProgressBarEvents), new Forms.ProgressBar()) { }

        private Forms.ProgressBar Bar { get { return (Forms.ProgressBar)Inner; } }

        public int Value { get { return Bar.Value; } set { Bar.Value = value; } }
        public int Min { get { return Bar.Minimum; } set { Bar.Minimum = value; } }
        public int Max { get { return Bar.Maximum; } set { Bar.Maximum = value; } }
        public ProgressBarScrolling Scrolling { get { return (ProgressBarScrolling)Bar.Style; } set { Bar.Style = (ProgressBarStyle)value; } }
        public int MarqueeDelay { get { return Bar.MarqueeAnimationSpeed; } set { Bar.MarqueeAnimationSpeed = value; } }
        public uint BarColor { get { return barColor; } set { barColor = value; Bar.ForeColor = FromOle(value); } }
        /// <summary>
        /// Orientation is only stored in this stub, so the bar always fills from left to right; the
        /// suite's progress bar fills upward when it is set to vertical.
        /// </summary>
        public ProgressBarOrientation Orientation { get; set; }
        public new string Text { get; set; } = "";
    }

    [Guid("7d468732-4bba-493f-96cd-9ca7c07753bb")]
    public class Resizer : SuiteControl, _DResizer
    {
        // The client area inside the view, sized to the view within the client bounds; the scroll
        // bars show where it is larger and move it under the view.
        private readonly Panel client = new Panel();
        private readonly HScrollBar hBar = new HScrollBar { Dock = DockStyle.Bottom, Visible = false };
        private readonly VScrollBar vBar = new VScrollBar { Dock = DockStyle.Right, Visible = false };
        private int minWidth, minHeight, maxWidth, maxHeight;
        private bool fitting;

        public Resizer() : base(typeof(_DResizerEvents), new Panel())
        {
            Controls.Add(hBar);
            Controls.Add(vBar);
            Inner.BringToFront();
            Inner.Controls.Add(client);
            Wire(client);
            Inner.Resize += delegate { Fit(); };
            hBar.ValueChanged += delegate { Place(); Raise("HScroll"); };
            vBar.ValueChanged += delegate { Place(); Raise("VScroll"); };
            Inner.MouseWheel += (s, e) => Raise("MouseWheel", (short)e.Delta);
        }

        private Panel View { get { return (Panel)Inner; } }

        private void Fit()
        {
            if (fitting) return;
            fitting = true;
            Size free = View.ClientSize;
            int width = Math.Max(minWidth, maxWidth > 0 ? Math.Min(maxWidth, free.Width) : free.Width);
            int height = Math.Max(minHeight, maxHeight > 0 ? Math.Min(maxHeight, free.Height) : free.Height);
            hBar.Visible = width > free.Width;
            vBar.Visible = height > free.Height;
            free = View.ClientSize;
            hBar.Maximum = Math.Max(0, width - free.Width) + hBar.LargeChange - 1;
            vBar.Maximum = Math.Max(0, height - free.Height) + vBar.LargeChange - 1;
            client.Size = new Size(width, height);
            Place();
            fitting = false;
        }

        private void Place()
        {
            client.Location = new Point(-hBar.Value, -vBar.Value);
        }

        // The form's control of that name moves under the resizer, at that place.
        public void AddControl(string name, int x, int y, int width, int height)
        {
            Control control = FindForm().Controls.Find(name, true).First();
            control.Parent = client;
            control.Bounds = new Rectangle(x, y, width, height);
        }

        public int ClientMinWidth { get { return minWidth; } set { minWidth = value; Fit(); } }
        public int ClientMinHeight { get { return minHeight; } set { minHeight = value; Fit(); } }
        public int ClientMaxWidth { get { return maxWidth; } set { maxWidth = value; Fit(); } }
        public int ClientMaxHeight { get { return maxHeight; } set { maxHeight = value; Fit(); } }
        public int HScrollPosition { get { return hBar.Value; } set { hBar.Value = value; } }
        public int VScrollPosition { get { return vBar.Value; } set { vBar.Value = value; } }
        public int HScrollMaximum { get { return hBar.Maximum - hBar.LargeChange + 1; } set { hBar.Maximum = value + hBar.LargeChange - 1; } }
        public int VScrollMaximum { get { return vBar.Maximum - vBar.LargeChange + 1; } set { vBar.Maximum = value + vBar.LargeChange - 1; } }
        public int HScrollSmallChange { get { return hBar.SmallChange; } set { hBar.SmallChange = value; } }
        public int VScrollSmallChange { get { return vBar.SmallChange; } set { vBar.SmallChange = value; } }
        public int HScrollLargeChange { get { return hBar.LargeChange; } set { hBar.LargeChange = value; Fit(); } }
        public int VScrollLargeChange { get { return vBar.LargeChange; } set { vBar.LargeChange = value; Fit(); } }
        public ResizerBorderStyle BorderStyle { get { return (ResizerBorderStyle)View.BorderStyle; } set { View.BorderStyle = (Forms.BorderStyle)value; } }
        public bool ShowSizeIcon { get; set; }
        public stdole.StdPicture MouseIcon { get; set; }
        public new bool AutoSize { get; set; }
    }

    [Guid("cf9341bc-51cc-422e-acd7-31c7c91afd70")]
    public class DateTimePicker : SuiteControl, _DDateTimePicker
    {
        private static readonly DateTimePickerFormat[] formats = { DateTimePickerFormat.Long, DateTimePickerFormat.Short, DateTimePickerFormat.Time, DateTimePickerFormat.Custom };

        public DateTimePicker() : base(typeof(_DDateTimePickerEvents), new Forms.DateTimePicker())
        {
            Picker.ValueChanged += delegate { Raise("Change"); };
            Picker.DropDown += delegate { Raise("DropDown"); };
            // Mono's picker raises no CloseUp, and Escape doesn't close it: there the drop-down
            // calendar's hiding is the close, and Escape on it hides it as the picker does.
            const System.Reflection.BindingFlags inside = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            System.Reflection.FieldInfo dropDown = typeof(Forms.DateTimePicker).GetField("month_calendar", inside);
            if (dropDown == null)
            {
                Picker.CloseUp += delegate { Raise("CloseUp"); };
                return;
            }
            Control calendar = (Control)dropDown.GetValue(Picker);
            calendar.VisibleChanged += delegate { if (!calendar.Visible) Raise("CloseUp"); };
            calendar.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape)
                    typeof(Forms.DateTimePicker).GetMethod("HideMonthCalendar", inside).Invoke(Picker, null);
            };
        }

        private Forms.DateTimePicker Picker { get { return (Forms.DateTimePicker)Inner; } }

        // No date (null) while the check box is shown and cleared.
        public object Value
        {
            get { return Picker.ShowCheckBox && !Picker.Checked ? null : (object)Picker.Value; }
            set { Picker.Checked = value != null; if (value != null) Picker.Value = Convert.ToDateTime(value); }
        }

        private DateTime Date { get { return Picker.Value; } set { Picker.Value = value; } }
        public int Year { get { return Date.Year; } set { Date = Date.AddYears(value - Date.Year); } }
        public int Month { get { return Date.Month; } set { Date = Date.AddMonths(value - Date.Month); } }
        public int Day { get { return Date.Day; } set { Date = Date.AddDays(value - Date.Day); } }
        public int Hour { get { return Date.Hour; } set { Date = Date.AddHours(value - Date.Hour); } }
        public int Minute { get { return Date.Minute; } set { Date = Date.AddMinutes(value - Date.Minute); } }
        public int Second { get { return Date.Second; } set { Date = Date.AddSeconds(value - Date.Second); } }
        public DateTime MinDate { get { return Picker.MinDate; } set { Picker.MinDate = value; } }
        public DateTime MaxDate { get { return Picker.MaxDate; } set { Picker.MaxDate = value; } }
        public DateTimeFormat Format { get { return (DateTimeFormat)Array.IndexOf(formats, Picker.Format); } set { Picker.Format = formats[(int)value]; } }
        public string CustomFormat { get { return Picker.CustomFormat; } set { Picker.CustomFormat = value; } }
        public bool CheckBox { get { return Picker.ShowCheckBox; } set { Picker.ShowCheckBox = value; } }
        public bool UpDown { get { return Picker.ShowUpDown; } set { Picker.ShowUpDown = value; } }
    }

    [Guid("b49b3fa3-bbef-48d6-a425-83378460cc0f")]
    public class MonthCalendar : SuiteControl, _DMonthCalendar
    {
        private int maxSelCount = 7;
        private SelectionRange selection;

        // Mono's calendar raises no Click or DoubleClick: its mouse presses say them. The day
        // clicked is the one under the pointer before the press selects it; Mono gives no day for
        // another month's day (the press turns the page to it), so there it is the day selected.
        private class Days : Forms.MonthCalendar
        {
            public MonthCalendar Owner;
            public DateTime? Selected;

            protected override void OnMouseDown(MouseEventArgs e)
            {
                HitTestInfo hit = HitTest(e.Location);
                Selected = null;
                base.OnMouseDown(e);
                if (hit.HitArea == HitArea.Date)
                    Owner.Raise("DateClick", hit.Time);
                else if ((hit.HitArea == HitArea.PrevMonthDate || hit.HitArea == HitArea.NextMonthDate) && Selected != null)
                    Owner.Raise("DateClick", Selected.Value);
                Owner.Raise(e.Clicks > 1 ? "DblClick" : "Click");
            }
        }

        public MonthCalendar() : base(typeof(_DMonthCalendarEvents), new Days { MaxSelectionCount = 1 }, false)
        {
            ((Days)Calendar).Owner = this;
            selection = Calendar.SelectionRange;
            // A handler may cancel the user's new selection: the old one comes back.
            Calendar.DateChanged += (s, e) =>
            {
                ((Days)Calendar).Selected = e.End != selection.End ? e.End : e.Start;
                if (e.Start == selection.Start && e.End == selection.End) return;
                if ((bool)Raise("SelChange", e.Start, e.End, false)[2])
                    Calendar.SelectionRange = selection;
                selection = Calendar.SelectionRange;
            };
        }

        private Forms.MonthCalendar Calendar { get { return (Forms.MonthCalendar)Inner; } }

        // The caller's own selection raises no SelChange.
        private void Select(DateTime start, DateTime end)
        {
            selection = new SelectionRange(start, end);
            Calendar.SelectionRange = selection;
            selection = Calendar.SelectionRange;
        }

        public DateTime Value { get { return Calendar.SelectionStart; } set { Select(value, value); } }
        public int Year { get { return Value.Year; } set { Value = Value.AddYears(value - Value.Year); } }
        public int Month { get { return Value.Month; } set { Value = Value.AddMonths(value - Value.Month); } }
        public int Day { get { return Value.Day; } set { Value = Value.AddDays(value - Value.Day); } }
        public DateTime MinDate { get { return Calendar.MinDate; } set { Calendar.MinDate = value; } }
        public DateTime MaxDate { get { return Calendar.MaxDate; } set { Calendar.MaxDate = value; } }
        public DateTime SelStart { get { return Calendar.SelectionStart; } set { Select(value, value > SelEnd ? value : SelEnd); } }
        public DateTime SelEnd { get { return Calendar.SelectionEnd; } set { Select(value < SelStart ? value : SelStart, value); } }
        public bool MultiSelect { get { return Calendar.MaxSelectionCount > 1; } set { Calendar.MaxSelectionCount = value ? maxSelCount : 1; } }
        public int MaxSelCount { get { return maxSelCount; } set { maxSelCount = value; if (MultiSelect) Calendar.MaxSelectionCount = value; } }
        public bool ShowToday { get { return Calendar.ShowToday; } set { Calendar.ShowToday = value; } }
        public bool ShowWeekNumbers { get { return Calendar.ShowWeekNumbers; } set { Calendar.ShowWeekNumbers = value; } }

        // 0 is Monday, as in Windows Forms' Day.
        public int StartOfWeek { get { return (int)Calendar.FirstDayOfWeek; } set { Calendar.FirstDayOfWeek = (Day)value; } }
        public int MonthColumns { get { return Calendar.CalendarDimensions.Width; } set { Calendar.CalendarDimensions = new Size(value, MonthRows); } }
        public int MonthRows { get { return Calendar.CalendarDimensions.Height; } set { Calendar.CalendarDimensions = new Size(MonthColumns, value); } }
        public new bool AutoSize { get; set; }
    }
}
