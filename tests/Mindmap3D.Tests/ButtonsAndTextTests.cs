/*
 * Tests drive hosted controls from the package's wrapper classes through real input and check both
 * the inner Windows Forms control the user sees and the values and events the wrapper reports.
 * Each test builds a wrapper, hooks its events to a counter or list, hosts it in a form with
 * Ui.Host and hands Ui.Run an iterator script. The script sends input with Ui.X, or with Ui.Later
 * when a modal loop will be running, and yields a condition before asserting, so each assertion
 * runs only after that input has had its effect. Ui.Pause yields a fixed wait where the expected
 * outcome is that nothing changes.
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
    public class ButtonsAndTextTests
    {
        [Fact]
        public void CheckBoxShowsItsCaptionAndAClickChecksIt()
        {
            AxCheckBox check = new AxCheckBox();
            List<CheckBoxValue> clicked = new List<CheckBoxValue>();
            // The handler reads Value at event time, so the list records the state after the click
            // rather than before it.
            check.ClickEvent += (s, e) => clicked.Add(check.Value);
            using (Form form = Ui.Host(check))
            {
                check.Caption = "Remember me";
                // Grayed must appear as CheckState.Indeterminate on the inner check box, which the
                // script asserts before anything is clicked.
                check.Value = CheckBoxValue.xtpGrayed;
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    System.Windows.Forms.CheckBox shown = Ui.All(form).OfType<System.Windows.Forms.CheckBox>().Single();
                    Assert.Equal("Remember me", shown.Text);
                    Assert.Equal(CheckState.Indeterminate, shown.CheckState);
                    // Resetting to unchecked before the click makes the expected outcome a plain
                    // toggle to xtpChecked.
                    check.Value = CheckBoxValue.xtpUnchecked;
                    Ui.Click(shown);
                    yield return () => clicked.Count == 1;
                    Assert.Equal(CheckBoxValue.xtpChecked, clicked.Single());
                }
            }
        }

        [Fact]
        public void EventProviderHandlersReceiveTheClicksUntilDisposed()
        {
            AxCheckBox check = new AxCheckBox();
            using (Form form = Ui.Host(check))
            {
                // The provider is built on the control's ocx object and hooked separately from
                // ClickEvent, so the test sees handlers added through add_Click.
                _DCheckBoxEvents_EventProvider provider = new _DCheckBoxEvents_EventProvider(check.GetOcx());
                int clicks = 0;
                provider.add_Click(() => clicks++);
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    System.Windows.Forms.CheckBox shown = Ui.All(form).OfType<System.Windows.Forms.CheckBox>().Single();
                    Ui.Click(shown);
                    yield return () => clicks == 1;
                    // After Dispose the second click still toggles the box, from checked back to
                    // unchecked, but the counter must stay at 1.
                    provider.Dispose();
                    Ui.Click(shown);
                    // No event can signal the second click any more, so the wait is on the value
                    // flipping back instead.
                    yield return () => check.Value == CheckBoxValue.xtpUnchecked;
                    Assert.Equal(1, clicks);
                }
            }
        }

        [Fact]
        public void ClickedRadioButtonIsTheOnlyOneSet()
        {
            AxRadioButton first = new AxRadioButton(), second = new AxRadioButton();
            List<string> clicked = new List<string>();
            first.ClickEvent += (s, e) => clicked.Add(first.Caption);
            second.ClickEvent += (s, e) => clicked.Add(second.Caption);
            using (Form form = Ui.Host(first, second))
            {
                // Docking only the first wrapper at the top keeps the two radio buttons from
                // sitting at the same spot in the form.
                first.Dock = DockStyle.Top;
                first.Caption = "Left";
                second.Caption = "Right";
                first.Value = true;
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    // The click goes to the inner radio button of the second wrapper, found by
                    // searching from that wrapper rather than from the form.
                    Ui.Click(Ui.All(second).OfType<System.Windows.Forms.RadioButton>().Single());
                    yield return () => clicked.Count == 1;
                    Assert.True(second.Value);
                    Assert.False(first.Value);
                    // Tab stops on the unchecked one and leaves it as it is; space chooses it.
                    Ui.X("key Tab");
                    // A fixed pause stands in for a condition here, since the expected outcome of
                    // Tab is that no event fires and first stays unset.
                    yield return Ui.Pause(300);
                    Assert.False(first.Value);
                    Ui.X("key space");
                    yield return () => clicked.Count == 2;
                    Assert.Equal(new[] { "Right", "Left" }, clicked);
                    Assert.True(first.Value);
                    Assert.False(second.Value);
                }
            }
        }

        [Fact]
        public void TabMovesStraightIntoEachHostedControl()
        {
            AxFlatEdit edit = new AxFlatEdit();
            AxPushButton button = new AxPushButton();
            AxCheckBox check = new AxCheckBox();
            List<string> clicked = new List<string>();
            button.ClickEvent += (s, e) => clicked.Add("button");
            check.ClickEvent += (s, e) => clicked.Add("check");
            using (Form form = Ui.Host(edit, button, check))
            {
                // Stacking the three wrappers at the top keeps the tab order edit, button, check.
                foreach (Control wrapper in form.Controls)
                    wrapper.Dock = DockStyle.Top;
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    // Typing with no prior focus call expects the edit, the first hosted control,
                    // to hold the focus.
                    Ui.X("type a");
                    yield return () => edit.Text == "a";
                    // One Tab lands directly on the inner button and space presses it, with no
                    // stop on the wrapper in between.
                    Ui.X("key Tab space");
                    yield return () => clicked.Count == 1;
                    Ui.X("key Tab space");
                    yield return () => clicked.Count == 2;
                    // Two shift+Tabs go back past the button to the edit, so the typed b is
                    // appended to give ab.
                    Ui.X("key shift+Tab shift+Tab");
                    Ui.X("type b");
                    yield return () => edit.Text == "ab";
                    Assert.Equal(new[] { "button", "check" }, clicked);
                }
            }
        }

        [Fact]
        public void PushButtonRaisesClickOrDropDownByItsStyle()
        {
            AxPushButton button = new AxPushButton();
            List<string> raised = new List<string>();
            button.ClickEvent += (s, e) => raised.Add("click");
            button.DropDown += (s, e) => raised.Add("drop-down");
            using (Form form = Ui.Host(button))
            {
                button.Caption = "Send";
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    System.Windows.Forms.Button shown = Ui.All(form).OfType<System.Windows.Forms.Button>().Single();
                    Assert.Equal("Send", shown.Text);
                    Ui.Click(shown);
                    yield return () => raised.Count == 1;
                    button.Style = PushButtonStyle.xtpButtonSplitDropDown;
                    // Five pixels from the right edge is inside the split arrow, so in split style
                    // this click raises DropDown instead of Click.
                    Ui.MoveTo(shown, shown.Width - 5, shown.Height / 2);
                    Ui.X("click 1");
                    yield return () => raised.Count == 2;
                    // In plain drop-down style a click anywhere on the button raises DropDown,
                    // giving the third entry.
                    button.Style = PushButtonStyle.xtpButtonDropDown;
                    Ui.Click(shown);
                    yield return () => raised.Count == 3;
                    Assert.Equal(new[] { "click", "drop-down", "drop-down" }, raised);
                }
            }
        }

        [Fact]
        public void FlatEditTakesTypedTextAndRaisesChange()
        {
            AxFlatEdit edit = new AxFlatEdit();
            int changes = 0;
            edit.Change += (s, e) => changes++;
            using (Form form = Ui.Host(edit))
            {
                // With MaxLength 5, typing hello! keeps hello and drops the exclamation mark, so
                // Change fires five times, once per accepted character.
                edit.MaxLength = 5;
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    TextBox shown = Ui.All(form).OfType<TextBox>().Single();
                    yield return Ui.Focus(shown);
                    Ui.X("type hello!");
                    yield return () => edit.Text == "hello";
                    Assert.Equal(5, changes);
                    Assert.Equal(5, edit.MaxLength);
                }
            }
        }

        [Fact]
        public void FlatEditKeyPressHandlerReplacesOrDropsTheTypedCharacter()
        {
            AxFlatEdit edit = new AxFlatEdit();
            // The handler rewrites keyAscii: x becomes 0 and is dropped, other letters are
            // uppercased, so typing axbc yields A, nothing, B, C, giving ABC.
            edit.KeyPressEvent += (s, e) => e.keyAscii = e.keyAscii == 'x' ? (short)0 : (short)char.ToUpper((char)e.keyAscii);
            using (Form form = Ui.Host(edit))
            {
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    yield return Ui.Focus(Ui.All(form).OfType<TextBox>().Single());
                    Ui.X("type axbc");
                    yield return () => edit.Text == "ABC";
                }
            }
        }

        [Fact]
        public void FlatEditWithAMaskIsValidOnlyWhenFilledAndMatchingItsPattern()
        {
            AxFlatEdit edit = new AxFlatEdit();
            using (Form form = Ui.Host(edit))
            {
                // Each 0 in the mask takes one digit and the dash is a literal; the second
                // argument is the text shown while empty.
                edit.SetMask("00-00", "__-__");
                edit.Pattern = "1.*";
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    TextBox shown = Ui.All(form).OfType<TextBox>().Single();
                    Assert.Equal("__-__", shown.Text);
                    yield return Ui.Focus(shown);
                    // The letter a is rejected by the digit slot, so 12a3 fills only three slots
                    // and gives 12-3_, which is invalid because the mask is not full.
                    Ui.X("key Home type 12a3");
                    yield return () => edit.MaskedText == "12-3_";
                    Assert.False(edit.IsValid);
                    Ui.X("type 4");
                    // Filling the last slot gives 12-34, which starts with 1 and so matches the
                    // pattern 1.*; Text includes the literal dash.
                    yield return () => edit.IsValid;
                    Assert.Equal("12-34", edit.Text);
                    edit.Text = "";
                    // 2234 fills the mask as 22-34, but it fails the pattern because it does not
                    // start with 1.
                    Ui.X("key Home type 2234");
                    yield return () => edit.MaskedText == "22-34";
                    Assert.False(edit.IsValid);
                }
            }
        }

        [Fact]
        public void ComboBoxPickRaisesClickWithTheItemAndItsData()
        {
            AxComboBox combo = new AxComboBox();
            List<string> picked = new List<string>();
            combo.ClickEvent += (s, e) => picked.Add(combo.ListIndex < 0 ? "none" : combo.get_List(combo.ListIndex) + "=" + combo.get_ItemData(combo.ListIndex));
            using (Form form = Ui.Host(combo))
            {
                combo.Style = XtremeSuiteControls.ComboBoxStyle.xtpComboDropDownList;
                combo.Sorted = true;
                // The item data is the name length: pear 4, apple 5, fig 3.
                foreach (string name in new[] { "pear", "apple", "fig" })
                {
                    combo.AddItem(name);
                    combo.set_ItemData(combo.NewIndex, name.Length);
                }
                // Because Sorted is set, kiwi lands in sorted order despite the index 0: apple,
                // fig, kiwi, pear, with kiwi at index 2 and item data 0.
                combo.AddItem("kiwi", 0);
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    Assert.Equal(4, combo.ListCount);
                    Assert.Equal(2, combo.NewIndex);
                    // FindItem with false matches a case-insensitive prefix, so PE finds pear at
                    // 3; with true it needs an exact match, so pe finds nothing.
                    Assert.Equal(3, combo.FindItem(-1, "PE", false));
                    Assert.Equal(-1, combo.FindItem(-1, "pe", true));
                    combo.ListIndex = 0;
                    // The open list runs a loop of its own, in which the script doesn't run.
                    System.Windows.Forms.ComboBox shown = Ui.All(form).OfType<System.Windows.Forms.ComboBox>().Single();
                    // The list opens below the box, so a point half an item down into its second
                    // row falls on index 1, fig.
                    Point fig = shown.PointToScreen(new Point(20, shown.Height + shown.ItemHeight * 3 / 2));
                    Ui.Later("mousemove " + fig.X + " " + fig.Y + " click 1");
                    Ui.Click(shown);
                    yield return () => picked.LastOrDefault() == "fig=3";
                    picked.Clear();
                    // Keys pick too, on the closed box and in the open list, each pick once.
                    Ui.X("key Down");
                    yield return () => picked.Count == 1;
                    // The open list starts at kiwi, so Down and Return pick pear.
                    Ui.Later("key Down Return");
                    Ui.X("key alt+Down");
                    yield return () => picked.Count == 2;
                    // The pause checks that closing the list raises no further Click.
                    yield return Ui.Pause(300);
                    Assert.Equal(new[] { "kiwi=0", "pear=4" }, picked);
                    // The editable box keeps the item picked from the open list by Return; after an
                    // edit, the list opened and closed by Escape picks nothing.
                    combo.Style = XtremeSuiteControls.ComboBoxStyle.xtpComboDropDown;
                    yield return Ui.Focus(shown);
                    // Up from pear picks kiwi again in the now editable box.
                    Ui.Later("key Up Return");
                    Ui.X("key alt+Down");
                    yield return () => picked.Count == 3;
                    Assert.Equal("kiwi", combo.get_List(combo.ListIndex));
                    Ui.X("key End type x");
                    Ui.Later("key Escape");
                    Ui.X("key alt+Down");
                    // A fixed pause replaces a condition because the expected result is that no
                    // Click arrives after the edit and the Escape.
                    yield return Ui.Pause(1500);
                    Assert.Equal(new[] { "kiwi=0", "pear=4", "kiwi=0" }, picked);
                    // Removing index 1, fig, shifts kiwi from 2 down to 1.
                    combo.RemoveItem(1);
                    Assert.Equal("kiwi", combo.get_List(1));
                }
            }
        }

        [Fact]
        public void HexEditShowsTheDataAsRowsAndGivesItBack()
        {
            AxHexEdit hex = new AxHexEdit();
            using (Form form = Ui.Host(hex))
            {
                byte[] data = System.Text.Encoding.ASCII.GetBytes("Hello, world\n!");
                hex.SetData(data);
                // With 8 bytes per row, the 14 bytes fill one row of 8 and one of 6, each line
                // holding a four-digit hex address, two spaces, the hex bytes and an ASCII column
                // in which unprintable bytes such as the newline show as a dot.
                hex.BytePerRow = 8;
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    TextBox shown = Ui.All(form).OfType<TextBox>().Single();
                    Assert.Equal(new[] { "0000  48 65 6C 6C 6F 2C 20 77  Hello, w", "0008  6F 72 6C 64 0A 21        orld.!" },
                        shown.Lines.Where(l => l.Length > 0));
                    Assert.Equal(data, (byte[])hex.GetData());
                    Assert.Equal(14, hex.Length);
                    // Typed hex digits replace the bytes at the caret, then add bytes up to MaxLength.
                    yield return Ui.Focus(shown);
                    // Index 6 is just past the four-digit address and its two spaces, so the caret
                    // sits on byte 0.
                    shown.SelectionStart = 6;
                    // Typing 4a over byte 0 turns 0x48 into 0x4A.
                    Ui.X("type 4a");
                    yield return () => ((byte[])hex.GetData())[0] == 0x4A;
                    // Each byte takes three characters, so 6 + 5 * 3 is the sixth byte of row 1,
                    // offset 13.
                    shown.SelectionStart = shown.GetFirstCharIndexFromLine(1) + 6 + 5 * 3;
                    hex.MaxLength = 15;
                    // 0a replaces byte 13, 3f appends byte 14, and 2e is refused at MaxLength 15,
                    // giving 0A 0A 3F from offset 12 onward.
                    Ui.X("type 0a3f2e");
                    yield return () => hex.Length == 15;
                    yield return Ui.Pause(300);
                    Assert.Equal(new byte[] { 0x0A, 0x0A, 0x3F }, ((byte[])hex.GetData()).Skip(12));
                    Assert.StartsWith("0008  6F 72 6C 64 0A 0A 3F", shown.Lines[1]);
                    // With Locked set, typing 00 at byte 0 must leave 0x4A in place, which the
                    // pause and the assertion after it confirm.
                    hex.Locked = true;
                    shown.SelectionStart = 6;
                    Ui.X("type 00");
                    yield return Ui.Pause(300);
                    Assert.Equal(0x4A, ((byte[])hex.GetData())[0]);
                    // Hiding the address and ASCII columns must redraw the rows so that they start
                    // with the hex bytes themselves.
                    hex.ShowAddress = false;
                    hex.ShowAscii = false;
                    Assert.StartsWith("4A 65", shown.Lines[0]);
                }
            }
        }

        [Fact]
        public void ColorPickerOpensTheColourDialogAndRaisesClickWithThePickedColour()
        {
            AxColorPicker picker = new AxColorPicker();
            List<Color> picked = new List<Color>();
            picker.ClickEvent += (s, e) => picked.Add(picker.SelectedColor);
            using (Form form = Ui.Host(picker))
            {
                picker.SelectedColor = Color.FromArgb(255, 0, 0);
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    System.Windows.Forms.Button shown = Ui.All(form).OfType<System.Windows.Forms.Button>().Single();
                    // The inner button shows the selected colour as its back colour, compared by
                    // ARGB value.
                    Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), shown.BackColor.ToArgb());
                    // The dialog runs a loop of its own, in which the script doesn't run.
                    Ui.Later("key Return", 1500);
                    Ui.Click(shown);
                    yield return () => picked.Count == 1;
                    Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), picked.Single().ToArgb());
                }
            }
        }
    }
}
