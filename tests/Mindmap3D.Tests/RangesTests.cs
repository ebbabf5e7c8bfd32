/*
 * Check value, range and date controls of the Ax wrapper library against the Windows Forms
 * controls they show inside the hosted form. Each test sets limits or steps and records events in
 * local lists or counters. It then drives the shown control with pointer and key commands through
 * Ui.X, and yields conditions on those records before asserting values. Several tests change a
 * cancel flag or a limit part way through the script, so that both sides of a rule are shown in
 * one run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using XtremeSuiteControls;
using Xunit;

namespace Mindmap3D.Tests
{
    public class RangesTests
    {
        [Fact]
        public void ScrollBarArrowStepsTheValueUpToMaxAndRaisesChange()
        {
            AxScrollBar bar = new AxScrollBar();
            List<int> changes = new List<int>();
            // The value is read inside each Change, so the list holds every value the bar stepped
            // through.
            bar.Change += (s, e) => changes.Add(bar.Value);
            using (Form form = Ui.Host(bar))
            {
                // With Max 3, the four arrow clicks below can move the value only three times.
                // Each click steps by 1, as the expected 1, 2, 3 shows, not by LargeChange.
                bar.Max = 3;
                bar.LargeChange = 2;
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    HScrollBar shown = Ui.All(form).OfType<HScrollBar>().Single();
                    for (int i = 0; i < 4; i++)
                    {
                        // Each click aims 5 px inside the right end of the horizontal bar. The
                        // fourth click comes when the value is already at Max, so it raises no
                        // Change.
                        Ui.MoveTo(shown, shown.Width - 5, shown.Height / 2);
                        Ui.X("click 1");
                        yield return Ui.Pause(200);
                    }
                    Assert.Equal(new[] { 1, 2, 3 }, changes);
                    // Switching orientation swaps the shown HScrollBar for a VScrollBar, which
                    // keeps both the value 3 and the Max.
                    bar.Orientation = ScrollBarOrientation.xtpOrientationVertical;
                    Assert.Equal(3, Ui.All(form).OfType<VScrollBar>().Single().Value);
                    Assert.Equal(3, bar.Max);
                    // A maximum below the value brings the value down to it in one change.
                    bar.Max = 1;
                    Assert.Equal(new[] { 1, 2, 3, 1 }, changes);
                }
            }
        }

        [Fact]
        public void UpDownArrowsStepTheValueAndItsBuddyFollows()
        {
            AxUpDown upDown = new AxUpDown();
            TextBox buddy = new TextBox { Name = "count", Dock = DockStyle.Top };
            List<string> raised = new List<string>();
            upDown.UpClick += (s, e) => raised.Add("up " + upDown.Value);
            upDown.DownClick += (s, e) => raised.Add("down " + upDown.Value);
            List<string> staleBuddy = new List<string>();
            // Change collects the buddy's text whenever it differs from Value. An empty list shows
            // that the buddy is already updated when Change is raised.
            upDown.Change += (s, e) => { if (buddy.Text != upDown.Value.ToString()) staleBuddy.Add(buddy.Text); };
            using (Form form = Ui.Host(upDown))
            {
                form.Controls.Add(buddy);
                upDown.Increment = 5;
                // BuddyControl names the TextBox by its Name, count, so the buddy shows the value,
                // starting at 0.
                upDown.BuddyControl = "count";
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    NumericUpDown shown = Ui.All(form).OfType<NumericUpDown>().Single();
                    Assert.Equal("0", buddy.Text);
                    // The point near the top right is the up arrow. With Increment 5, one click
                    // takes 0 to 5, and UpClick already sees the new value.
                    Ui.MoveTo(shown, shown.Width - 5, 4);
                    Ui.X("click 1");
                    yield return () => raised.Count == 1;
                    // Clicking the text area focuses the shown NumericUpDown, so the Down keys go
                    // to it.
                    Ui.MoveTo(shown, 10, shown.Height / 2);
                    Ui.X("click 1");
                    yield return () => shown.Focused;
                    Ui.X("key Down");
                    yield return () => raised.Count == 2;
                    Ui.X("key Down");
                    yield return () => raised.Count == 3;
                    // The first Down takes 5 back to 0. The second leaves 0 at 0, yet DownClick is
                    // still raised.
                    Assert.Equal(new[] { "up 5", "down 0", "down 0" }, raised);
                    Assert.Equal("0", buddy.Text);
                    Assert.Empty(staleBuddy);
                }
            }
        }

        [Fact]
        public void SliderMovesWithTheKeysAndRaisesScrollAndChange()
        {
            AxSlider slider = new AxSlider();
            List<string> raised = new List<string>();
            slider.Scroll += (s, e) => raised.Add("scroll " + slider.Value);
            slider.Change += (s, e) => raised.Add("change " + slider.Value);
            using (Form form = Ui.Host(slider))
            {
                slider.Max = 20;
                slider.SmallChange = 2;
                // xtpTickBoth maps to TickStyle.Both on the shown TrackBar.
                slider.TickStyle = SliderTickStyle.xtpTickBoth;
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    TrackBar shown = Ui.All(form).OfType<TrackBar>().Single();
                    Assert.Equal(TickStyle.Both, shown.TickStyle);
                    yield return Ui.Focus(shown);
                    // The list is cleared after focusing, so no event raised while focusing is
                    // counted.
                    raised.Clear();
                    int before = slider.Value;
                    Ui.X("key Right");
                    // One Right key moves the value by SmallChange, from before to before + 2, and
                    // raises both Scroll and Change. OrderBy sorts the two entries, so the assert
                    // holds whichever fires first.
                    yield return () => raised.Count == 2;
                    Assert.Equal(before + 2, slider.Value);
                    Assert.Equal(new[] { "change " + slider.Value, "scroll " + slider.Value }, raised.OrderBy(r => r));
                }
            }
        }

        [Fact]
        public void ProgressBarShowsItsValueAndMarquee()
        {
            AxProgressBar progress = new AxProgressBar();
            using (Form form = Ui.Host(progress))
            {
                progress.Max = 50;
                progress.Value = 20;
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    System.Windows.Forms.ProgressBar shown = Ui.All(form).OfType<System.Windows.Forms.ProgressBar>().Single();
                    // Max and Value set on the wrapper appear as Maximum and Value on the shown
                    // ProgressBar.
                    Assert.Equal(20, shown.Value);
                    Assert.Equal(50, shown.Maximum);
                    progress.Scrolling = ProgressBarScrolling.xtpProgressBarMarquee;
                    progress.MarqueeDelay = 30;
                    Assert.Equal(ProgressBarStyle.Marquee, shown.Style);
                    Assert.Equal(30, progress.MarqueeDelay);
                    // The script yields no condition, so all of its checks run in one step.
                    yield break;
                }
            }
        }

        [Fact]
        public void ResizerHoldsItsControlsAndScrollsWhenSmallerThanItsClient()
        {
            AxResizer resizer = new AxResizer();
            Button hosted = new Button { Name = "ok", Text = "OK" };
            int hScrolls = 0, wheels = 0;
            resizer.HScroll += (s, e) => hScrolls++;
            resizer.MouseWheel += (s, e) => wheels++;
            using (Form form = Ui.Host(resizer))
            {
                form.Controls.Add(hosted);
                // Only the width minimum is set, and the asserts below expect only the horizontal
                // bar to be visible.
                resizer.ClientMinWidth = 1000;
                // AddControl finds the button by its Name, ok, and places it at x 900, inside the
                // 1000 px client width.
                resizer.AddControl("ok", 900, 10, 80, 30);
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    Assert.True(resizer.Contains(hosted));
                    Assert.Equal(new Rectangle(900, 10, 80, 30), hosted.Bounds);
                    HScrollBar bar = Ui.All(form).OfType<HScrollBar>().Single();
                    Assert.True(bar.Visible);
                    Assert.False(Ui.All(form).OfType<VScrollBar>().Single().Visible);
                    // Clicking 5 px inside the bar's right end steps the position once.
                    Ui.MoveTo(bar, bar.Width - 5, bar.Height / 2);
                    Ui.X("click 1");
                    yield return () => hScrolls == 1;
                    Assert.Equal(1, resizer.HScrollPosition);
                    // One step moves the content left by 1 px. The button's 900 plus its parent's
                    // offset gives 899.
                    Assert.Equal(899, hosted.Left + hosted.Parent.Left);
                    Assert.Equal(400, resizer.HScrollMaximum);
                    Assert.True(resizer.HScrollPosition > 0);
                    // Mono sends the wheel to the focused control and on to each parent.
                    hosted.Focus();
                    // The wait on wheels shows that this command reaches the resizer's MouseWheel
                    // handler.
                    Ui.X("click 4");
                    yield return () => wheels > 0;
                    // The pause gives any later delivery through the parents time to arrive, so
                    // the count of exactly 1 shows that MouseWheel is raised once.
                    yield return Ui.Pause(300);
                    Assert.Equal(1, wheels);
                }
            }
        }

        [Fact]
        public void DateTimePickerTakesItsPartsAndRaisesChangeOnTheUsersKey()
        {
            AxDateTimePicker picker = new AxDateTimePicker();
            List<object> changes = new List<object>();
            List<string> raised = new List<string>();
            // Each Change records both the value and an entry, so the test can check the value
            // reached and the order of drop-down, change and close-up.
            picker.Change += (s, e) => { changes.Add(picker.Value); raised.Add("change"); };
            picker.DropDown += (s, e) => raised.Add("drop-down");
            picker.CloseUp += (s, e) => raised.Add("close-up");
            using (Form form = Ui.Host(picker))
            {
                picker.Value = new DateTime(2024, 2, 28);
                // The parts apply one at a time. Day 29 is set while the year is a leap year, and
                // the year then moves to one without that day, so the asserted result keeps
                // February with day 28.
                picker.Day = 29;
                picker.Year = 2025;
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    Assert.Equal(new DateTime(2025, 2, 28), picker.Value);
                    System.Windows.Forms.DateTimePicker shown = Ui.All(form).OfType<System.Windows.Forms.DateTimePicker>().Single();
                    // These lists are cleared so that only events from the clicks below are
                    // counted.
                    changes.Clear();
                    raised.Clear();
                    // The open calendar may run a loop of its own, in which the script doesn't run.
                    Point day = shown.PointToScreen(new Point(60, shown.Height + 100));
                    Ui.Later("mousemove " + day.X + " " + day.Y + " click 1");
                    // A click 8 px inside the right edge hits the drop-down button, which opens
                    // the calendar.
                    Ui.MoveTo(shown, shown.Width - 8, shown.Height / 2);
                    Ui.X("click 1");
                    yield return () => raised.Contains("close-up");
                    // The queued click picks another day, which changes the value between
                    // drop-down and close-up.
                    Assert.NotEqual(new DateTime(2025, 2, 28), (DateTime)picker.Value);
                    Assert.Equal(new[] { "drop-down", "change", "close-up" }, raised);
                    // Escape closes it without a change.
                    Ui.Later("key Escape");
                    // The Escape is queued in the same way before the calendar opens, so it
                    // reaches the open calendar.
                    Ui.MoveTo(shown, shown.Width - 8, shown.Height / 2);
                    Ui.X("click 1");
                    yield return () => raised.Count == 5;
                    // The pause lets any late Change show up before the five-entry list is
                    // checked.
                    yield return Ui.Pause(300);
                    Assert.Equal(new[] { "drop-down", "change", "close-up", "drop-down", "close-up" }, raised);
                    picker.CheckBox = true;
                    // With CheckBox on, unchecking the shown picker makes Value null. This is why
                    // changes holds object rather than DateTime.
                    shown.Checked = false;
                    Assert.Null(picker.Value);
                }
            }
        }

        [Fact]
        public void MonthCalendarClickRaisesDateClickAndSelChangeWhichMayCancel()
        {
            AxMonthCalendar calendar = new AxMonthCalendar();
            List<DateTime> clicked = new List<DateTime>();
            bool cancel = true;
            int selChanges = 0;
            // cancel starts true, so the first click's SelChange is refused and Value stays where
            // it was.
            calendar.SelChange += (s, e) => { selChanges++; e.cancel = cancel; };
            calendar.DateClick += (s, e) => clicked.Add(e.dateClicked);
            int clicks = 0, doubleClicks = 0;
            calendar.ClickEvent += (s, e) => clicks++;
            calendar.DblClick += (s, e) => doubleClicks++;
            using (Form form = Ui.Host(calendar))
            {
                calendar.Value = new DateTime(2025, 6, 1);
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    System.Windows.Forms.MonthCalendar shown = Ui.All(form).OfType<System.Windows.Forms.MonthCalendar>().Single();
                    // A point half way across and two thirds down one month lands on a day in that
                    // month's grid.
                    Point day = shown.PointToScreen(new Point(shown.SingleMonthSize.Width / 2, shown.SingleMonthSize.Height * 2 / 3));
                    Ui.X("mousemove " + day.X + " " + day.Y + " click 1");
                    yield return () => selChanges == 1;
                    Assert.Equal(new DateTime(2025, 6, 1), calendar.Value);
                    cancel = false;
                    // The 700 ms pauses keep separate clicks from combining into a double click.
                    yield return Ui.Pause(700);
                    // No move is sent before this click, so it hits the same day as the first.
                    Ui.X("click 1");
                    yield return () => selChanges == 2;
                    Assert.NotEqual(new DateTime(2025, 6, 1), calendar.Value);
                    // Both clicks were on the same day, the cancelled one too.
                    Assert.Equal(new[] { calendar.Value, calendar.Value }, clicked);
                    Assert.Equal(2025, calendar.Year);
                    yield return Ui.Pause(700);
                    // The repeated click with an 80 ms gap counts as a double click. Of the four
                    // clicks in all, three raise ClickEvent and the last raises DblClick.
                    Ui.X("click --repeat 2 --delay 80 1");
                    yield return () => doubleClicks == 1;
                    Assert.Equal(3, clicks);
                }
            }
        }
    }
}
