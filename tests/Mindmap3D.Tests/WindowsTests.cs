/*
 * Each test hosts one wrapped control on a form built by Ui.Host and records the events it raises
 * into a list or fields. It then hands Ui.Run a local iterator as its script. The script acts
 * through xdotool clicks and keys or through direct calls, and yields conditions that Ui.Run polls
 * until each holds. Once the awaited events are in, it asserts on the control's properties and on
 * the order of the recorded events. Because the script is an iterator, none of its body runs until
 * the form has been shown and Ui.Run takes its first step.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AxXtremeSuiteControls;
using XtremeSuiteControls;
using Xunit;

namespace Mindmap3D.Tests
{
    public class WindowsTests
    {
        [Fact]
        public void TaskDialogAnswersThePressedButtonWithTheChoicesMadeUnlessButtonClickedKeepsItOpen()
        {
            AxTaskDialog task = new AxTaskDialog();
            List<string> raised = new List<string>();
            bool keepOpen = true;
            task.RadioButtonClicked += (s, e) => raised.Add("radio " + e.id);
            task.VerificationClicked += (s, e) => raised.Add("verify " + e.isChecked);
            // The first ButtonClicked sets closeDialog to false and clears keepOpen, so the first
            // press of Save leaves the dialog open and only the second closes it; this is why two
            // "button 100" entries are expected and the dialog is asserted visible in between.
            task.ButtonClicked += (s, e) => { raised.Add("button " + e.id); if (keepOpen) e.closeDialog = false; keepOpen = false; };
            using (Form form = Ui.Host(task))
            {
                task.WindowTitle = "Export";
                task.MainInstructionText = "Export the map?";
                task.AddButton("Save", 100);
                task.CommonButtons = TaskDialogCommonButtons.xtpTaskButtonCancel;
                task.AddRadioButton("As text", 10);
                task.AddRadioButton("As picture", 11);
                task.DefaultRadioButton = 10;
                task.VerificationText = "Always";
                task.AddInputBox();
                // answer stays 0 until ShowDialog returns, so the script waits on answer != 0 to
                // learn that the dialog has closed.
                int answer = 0;
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    // The dialog's loop runs this script on: it is shown from a loop of the form's own.
                    form.BeginInvoke((Action)(() => answer = task.ShowDialog()));
                    Form dialog = null;
                    // The condition both finds the dialog by its window title and stores it in
                    // dialog, so the later steps can search its controls.
                    yield return () => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Export")) != null && dialog.Visible;
                    // As at the start of Ui.Run, a pause lets the newly shown window settle before
                    // any click lands on it.
                    yield return Ui.Pause(300);
                    Control Find(string text) => Ui.All(dialog).First(c => c.Text == text);
                    Ui.Click(Find("As picture"));
                    // Each click waits for its own event to be recorded before the next one is
                    // sent, so the count goes to 1 after the radio button and to 2 after the
                    // checkbox.
                    yield return () => raised.Count == 1;
                    Ui.Click(Find("Always"));
                    yield return () => raised.Count == 2;
                    // The box added by AddInputBox is taken to be the dialog's only TextBox;
                    // Single throws if there is none or more than one. The click gives it the
                    // focus for the typed text.
                    Ui.Click(Ui.All(dialog).OfType<TextBox>().Single());
                    Ui.X("type report");
                    Ui.Click(Find("Save"));
                    yield return () => raised.Count == 3;
                    Assert.True(dialog.Visible);
                    Ui.Click(Find("Save"));
                    yield return () => answer != 0;
                    Assert.Equal(100, answer);
                    Assert.Equal(new[] { "radio 11", "verify True", "button 100", "button 100" }, raised);
                    // The choices outlive the dialog on the wrapper: DefaultRadioButton now holds
                    // the picked radio id 11, and the check state and typed text are kept too.
                    Assert.Equal(11, task.DefaultRadioButton);
                    Assert.True(task.VerifyCheckState);
                    Assert.Equal("report", task.InputBoxText);
                    // Escape ends it as Cancel, which ButtonClicked hears.
                    answer = 0;
                    form.BeginInvoke((Action)(() => answer = task.ShowDialog()));
                    yield return () => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Export")) != null && dialog.Visible;
                    yield return Ui.Pause(300);
                    Ui.X("key Escape");
                    yield return () => answer != 0;
                    // keepOpen is already false, so the handler lets the Cancel close the dialog;
                    // the same id 2 is expected both as the answer and as the last recorded event.
                    Assert.Equal(2, answer);
                    Assert.Equal("button 2", raised.Last());
                }
            }
        }

        [Fact]
        public void PopupShowsAtTheScreensCornerAndRaisesItemClickForTheClickedItem()
        {
            AxPopupControl popup = new AxPopupControl();
            List<string> raised = new List<string>();
            using (Form form = Ui.Host(popup))
            {
                popup.SetSize(200, 80);
                PopupControlItem title = popup.AddItem(5, 5, 195, 30, "New map saved", null, null);
                PopupControlItem open = popup.AddItem(5, 40, 195, 70, "Open it", 0x00FF00, null);
                // Items are told apart by reference, so any item other than open is recorded as
                // "title".
                popup.ItemClick += (s, e) => raised.Add(e.item == open ? "open" : "title");
                popup.StateChanged += (s, e) => raised.Add("state " + popup.Ctlstate);
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    popup.Show();
                    // The popup's window is looked up right after Show, with no yield in between,
                    // as the one open form holding a label with the item's text.
                    Form shown = Application.OpenForms.Cast<Form>().Single(f => f.Controls.OfType<Label>().Any(l => l.Text == "Open it"));
                    Rectangle area = Screen.PrimaryScreen.WorkingArea;
                    // The window's right and bottom edges must meet those of the working area; for
                    // a 1920 by 1040 area that gives (1720, 960, 200, 80).
                    Assert.Equal(new Rectangle(area.Right - 200, area.Bottom - 80, 200, 80), shown.Bounds);
                    yield return Ui.Pause(300);
                    Ui.Click(shown.Controls.OfType<Label>().Single(l => l.Text == "Open it"));
                    yield return () => raised.Contains("open");
                    popup.Close();
                    Assert.False(shown.Visible);
                    // The state events frame the item click: Show comes before it and Close after
                    // it.
                    Assert.Equal(new[] { "state xtpPopupStateShow", "open", "state xtpPopupStateClosed" }, raised);
                    Assert.Equal(2, popup.ItemCount);
                }
            }
        }

        [Fact]
        public void BrowserHistoryFollowsNavigateBackAndForwardWithItsEventsInOrder()
        {
            AxWebBrowser browser = new AxWebBrowser();
            List<string> raised = new List<string>();
            browser.BeforeNavigate2 += (s, e) => { raised.Add("before " + e.uRL); e.cancel = (string)e.uRL == "http://blocked/"; };
            browser.NavigateComplete2 += (s, e) => raised.Add("navigated " + e.uRL);
            browser.DocumentComplete += (s, e) => raised.Add("complete " + e.uRL);
            Dictionary<int, bool> commands = new Dictionary<int, bool>();
            string title = null;
            browser.CommandStateChange += (s, e) => commands[e.command] = e.enable;
            browser.TitleChange += (s, e) => title = e.title;
            using (Form form = Ui.Host(browser))
            {
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    // The asserts come straight after the calls with no yield, so they rely on the
                    // events and LocationURL being updated by the time each call returns.
                    browser.Navigate("http://a/");
                    browser.Navigate("http://b/");
                    browser.Navigate("http://blocked/");
                    Assert.Equal("http://b/", browser.LocationURL);
                    browser.GoBack();
                    Assert.Equal("http://a/", browser.LocationURL);
                    // 1 is Forward, 2 is Back.
                    Assert.Equal(new[] { true, false }, new[] { commands[1], commands[2] });
                    browser.GoForward();
                    Assert.Equal("http://b/", browser.LocationURL);
                    Assert.Equal(new[] { false, true }, new[] { commands[1], commands[2] });
                    Assert.Equal("http://b/", title);
                    Assert.Equal(4, browser.ReadyState);
                    Assert.False(browser.Busy);
                    Assert.Contains(Ui.All(form).OfType<Label>(), l => l.Text == "http://b/");
                    // Each allowed navigation adds a before, navigated and complete entry in that
                    // order, and GoBack and GoForward each add that triple again for the page they
                    // reach.
                    Assert.Equal(new[] { "before http://a/", "navigated http://a/", "complete http://a/", "before http://b/", "navigated http://b/", "complete http://b/",
                        "before http://blocked/", "before http://a/", "navigated http://a/", "complete http://a/", "before http://b/", "navigated http://b/", "complete http://b/" }, raised);
                    // The whole script runs in the first step, and Ui.Run then ends with finished
                    // set to true.
                    yield break;
                }
            }
        }

        [Fact]
        public void TrayIconShowsInTheTrayWithItsTextAndRaisesClick()
        {
            AxTrayIcon tray = new AxTrayIcon();
            int clicks = 0;
            tray.ClickEvent += (s, e) => clicks++;
            // trayer provides a 100 by 32 pixel tray at the screen's top right; the finally block
            // kills it even when Ui.Run throws.
            using (Process trayer = Process.Start(new ProcessStartInfo("trayer", "--edge top --align right --widthtype pixel --width 100 --height 32") { UseShellExecute = false }))
            using (Form form = Ui.Host(tray))
            {
                try
                {
                    Ui.Run(form, Script());
                }
                finally
                {
                    trayer.Kill();
                }
                IEnumerable<Func<bool>> Script()
                {
                    // The pauses give the tray time to start, and then time to show the icon,
                    // before it is clicked.
                    yield return Ui.Pause(1000);
                    tray.Text = "Mindmap3D";
                    tray.Icon = new Bitmap(16, 16);
                    yield return Ui.Pause(1000);
                    Assert.Equal("Mindmap3D", tray.Text);
                    // The tray at the screen's top right holds the one icon at its right end.
                    Ui.X("mousemove " + (Screen.PrimaryScreen.Bounds.Right - 12) + " 14 click 1");
                    // Exactly one ClickEvent is awaited; if it never comes, Ui.Run times out after
                    // its default 20 seconds.
                    yield return () => clicks == 1;
                }
            }
        }
    }
}
