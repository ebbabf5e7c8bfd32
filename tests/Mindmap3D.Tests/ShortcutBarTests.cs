/*
 * Check the shortcut bar wrapper. Its items show as buttons and swap in their windows on
 * selection, SelectedChanging can veto a change, and its caption shows as a label that raises
 * mouse events. Each test records events in a list and drives the shown buttons or label through
 * Ui.Click. It then yields conditions on the list before asserting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using AxXtremeShortcutBar;
using XtremeShortcutBar;
using Xunit;

namespace Mindmap3D.Tests
{
    public class ShortcutBarTests
    {
        [Fact]
        public void ClickedItemIsSelectedAndShowsItsWindowUnlessSelectedChangingCancels()
        {
            AxShortcutBar bar = new AxShortcutBar();
            List<string> raised = new List<string>();
            bool cancel = true;
            // cancel starts true and is cleared after the first click, so the same button is
            // clicked twice to show a refused change and then an accepted one.
            bar.SelectedChanging += (s, e) => { raised.Add("changing"); e.cancel = cancel; };
            bar.SelectedChanged += (s, e) => raised.Add("changed");
            TextBox mail = new TextBox { Text = "mail" };
            // A form as an item's window, added before the host shows, shows without its title bar.
            Form calendar = new Form { Text = "calendar" };
            bool calendarPainted = false;
            calendar.Paint += delegate { calendarPainted = true; };
            using (Form form = Ui.Host(bar))
            {
                // Each item takes a window handle. The first item added starts selected, and its
                // window is shown.
                ShortcutBarItem first = bar.AddItem(1, "Mail", mail.Handle.ToInt32());
                ShortcutBarItem second = bar.AddItem(2, "Calendar", calendar.Handle.ToInt32());
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    Assert.Equal(2, bar.ItemCount);
                    Assert.Same(first, bar.Selected);
                    Assert.True(mail.Visible);
                    Button calendarButton = Ui.All(form).OfType<Button>().First(b => b.Text == "Calendar");
                    // Mail, the item added first, sits above Calendar.
                    Assert.True(Ui.All(form).OfType<Button>().First(b => b.Text == "Mail").Top < calendarButton.Top);
                    Ui.Click(calendarButton);
                    yield return () => raised.Count == 1;
                    Assert.Same(first, bar.Selected);
                    cancel = false;
                    Ui.Click(calendarButton);
                    yield return () => raised.Count == 3;
                    // The refused click raises only changing, and the accepted one raises changing
                    // and then changed.
                    Assert.Equal(new[] { "changing", "changing", "changed" }, raised);
                    Assert.Same(second, bar.Selected);
                    // Waiting for the form's Paint shows that its window is up before its border
                    // style is checked.
                    yield return () => calendarPainted;
                    Assert.Equal(FormBorderStyle.None, calendar.FormBorderStyle);
                    // Selecting Calendar hides the Mail window.
                    Assert.False(mail.Visible);
                }
            }
        }

        [Fact]
        public void CaptionShowsItsTextAndRaisesMouseDownAndUp()
        {
            AxShortcutCaption caption = new AxShortcutCaption();
            List<string> raised = new List<string>();
            caption.MouseDownEvent += (s, e) => raised.Add("down " + e.button);
            caption.MouseUpEvent += (s, e) => raised.Add("up " + e.button);
            using (Form form = Ui.Host(caption))
            {
                caption.Caption = "Inbox";
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    // The caption shows as a single Label that carries the Caption text.
                    Label label = Ui.All(form).OfType<Label>().Single();
                    Assert.Equal("Inbox", label.Text);
                    Ui.Click(label);
                    yield return () => raised.Count == 2;
                    Assert.Equal(new[] { "down 1", "up 1" }, raised);
                }
            }
        }
    }
}
