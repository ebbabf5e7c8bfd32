// Stand-ins for the suite's edit controls (Windows COM binaries that can't be had here): the flat
// edit (a TextBox, masked while a mask is set), the combo box and the hex edit.
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Forms = System.Windows.Forms;

namespace XtremeSuiteControls
{
    [Guid("e66d4050-d637-405e-9b5d-e5a31726b35f")]
    public class FlatEdit : SuiteControl, _DFlatEdit
    {
        // The mask's text while a mask is set (Mono's MaskedTextBox takes no typing): each typed
        // character goes to the next position that takes it, Backspace takes one back.
        private MaskedTextProvider mask;

        public FlatEdit() : base(typeof(_DFlatEditEvents), new TextBox())
        {
            Inner.TextChanged += delegate { Raise("Change"); };
            Box.KeyPress += (s, e) =>
            {
                if (mask == null || e.Handled || Locked)
                    return;
                e.Handled = true;
                int at = Box.SelectionStart, tested;
                MaskedTextResultHint hint;
                if (e.KeyChar == '\b')
                {
                    if (at > 0 && mask.RemoveAt(at - 1))
                        ShowMask(at - 1);
                }
                else if (!char.IsControl(e.KeyChar) && (at = mask.FindEditPositionFrom(at, true)) >= 0 && mask.Replace(e.KeyChar, at, out tested, out hint))
                    ShowMask(tested + 1);
            };
        }

        private TextBox Box { get { return (TextBox)Inner; } }

        private void ShowMask(int caret)
        {
            Box.Text = mask.ToDisplayString();
            Box.SelectionStart = Math.Min(caret, Box.Text.Length);
        }

        // With a mask, the text is what was typed with the literals, without the prompts.
        public new string Text
        {
            get { return mask == null ? Box.Text : mask.ToString(false, true); }
            set { if (mask == null) Box.Text = value; else { mask.Set(value ?? ""); ShowMask(0); } }
        }

        public int MaxLength { get { return Box.MaxLength; } set { Box.MaxLength = value; } }
        public bool Locked { get { return Box.ReadOnly; } set { Box.ReadOnly = value; } }
        public bool MultiLine { get { return Box.Multiline; } set { Box.Multiline = value; } }
        public bool HideSelection { get { return Box.HideSelection; } set { Box.HideSelection = value; } }
        public EditScrollBars ScrollBars { get { return (EditScrollBars)Box.ScrollBars; } set { Box.ScrollBars = (Forms.ScrollBars)value; } }
        public EditAlignment Alignment { get { return (EditAlignment)Box.TextAlign; } set { Box.TextAlign = (HorizontalAlignment)value; } }
        public int SelStart { get { return Box.SelectionStart; } set { Box.SelectionStart = value; } }
        public int SelLength { get { return Box.SelectionLength; } set { Box.SelectionLength = value; } }
        public string SelText { get { return Box.SelectedText; } set { Box.SelectedText = value; } }

        public string PasswordChar
        {
            get { return Box.PasswordChar == '\0' ? "" : Box.PasswordChar.ToString(); }
            set { Box.PasswordChar = string.IsNullOrEmpty(value) ? '\0' : value[0]; }
        }

        // A mask in MaskedTextBox's notation, shown with the prompt character given (an omitted
        // prompt keeps the underscore); an empty mask gives the plain edit back. The literal
        // template is the one the mask itself gives.
        public void SetMask(string mask, string literal, object prompt)
        {
            string promptText = prompt as string;
            this.mask = string.IsNullOrEmpty(mask) ? null : new MaskedTextProvider(mask) { PromptChar = string.IsNullOrEmpty(promptText) ? '_' : promptText[0] };
            if (this.mask != null)
                ShowMask(0);
        }

        public string MaskedText
        {
            get { return mask == null ? Box.Text : mask.ToString(true, true); }
            set { Text = value; }
        }

        // A regular expression that the whole text must match to be valid.
        public string Pattern { get; set; }

        public bool IsValid
        {
            get
            {
                return (mask == null || mask.MaskCompleted)
                    && (string.IsNullOrEmpty(Pattern) || Regex.IsMatch(Text, "^(?:" + Pattern + ")$"));
            }
        }
    }

    [Guid("601bf575-f480-4ae8-aa7d-ae013442cccd")]
    public class ComboBox : SuiteControl, _DComboBox
    {
        private static readonly Forms.ComboBoxStyle[] styles = { Forms.ComboBoxStyle.DropDown, Forms.ComboBoxStyle.Simple, Forms.ComboBoxStyle.DropDownList };
        private int newIndex = -1, picked = -1;

        private class Entry
        {
            public string Text;
            public int Data;
            public override string ToString() { return Text; }
        }

        public ComboBox() : base(typeof(_DComboBoxEvents), new Forms.ComboBox(), false)
        {
            // Click is the user's pick of an item, by mouse or keys, Change the user's edit of the
            // text. Keys in the open list only move through it: the pick is made when it closes.
            Box.SelectedIndexChanged += delegate
            {
                if (Box.DroppedDown)
                    return;
                if (Box.Focused)
                    Pick();
                else
                    picked = Box.SelectedIndex;
            };
            Box.DropDownClosed += delegate { BeginInvoke((Action)Pick); };
            // Text the user edits shows no item: picking one after it is a change.
            Box.TextUpdate += delegate { picked = Box.SelectedIndex; Raise("Change"); };
            Box.DropDown += delegate { Raise("DropDown"); };
            // Mono's edit box forgets the item on any key it is given, even Return or Escape,
            // which close the list and change no text.
            Box.KeyPress += (s, e) => e.Handled |= Locked || e.KeyChar == '\r' || e.KeyChar == '\x1b';
        }

        private Forms.ComboBox Box { get { return (Forms.ComboBox)Inner; } }

        // Once for each item picked, however the pick is reported.
        private void Pick()
        {
            if (Box.SelectedIndex == picked)
                return;
            picked = Box.SelectedIndex;
            Raise("Click");
        }

        // An index that is left out (Missing) adds the item at the end, or in order when sorted.
        public void AddItem(string item, object index)
        {
            Entry added = new Entry { Text = item };
            if (index is int)
                Box.Items.Insert((int)index, added);
            else
                Box.Items.Add(added);
            newIndex = Box.Items.IndexOf(added);
        }

        public void RemoveItem(int index) { Box.Items.RemoveAt(index); }
        public void Clear() { Box.Items.Clear(); newIndex = -1; }
        public int ListCount { get { return Box.Items.Count; } }
        public int NewIndex { get { return newIndex; } }
        public int ListIndex { get { return Box.SelectedIndex; } set { Box.SelectedIndex = value; } }
        public int get_ItemData(int index) { return ((Entry)Box.Items[index]).Data; }
        public void set_ItemData(int index, int param0) { ((Entry)Box.Items[index]).Data = param0; }

        public string this[int index]
        {
            get { return ((Entry)Box.Items[index]).Text; }
            set { Box.Items[index] = new Entry { Text = value, Data = ((Entry)Box.Items[index]).Data }; }
        }

        // The first item after indexStart (-1: from the top) whose text is the string, or begins
        // with it when not exact; case is ignored. -1 when there is none.
        public int FindItem(int indexStart, string @string, bool exact)
        {
            return exact ? Box.FindStringExact(@string, indexStart) : Box.FindString(@string, indexStart);
        }

        public new string Text { get { return Box.Text; } set { Box.Text = value; } }
        public bool Sorted { get { return Box.Sorted; } set { Box.Sorted = value; } }
        public ComboBoxStyle Style { get { return (ComboBoxStyle)Array.IndexOf(styles, Box.DropDownStyle); } set { Box.DropDownStyle = styles[(int)value]; } }
        public int DropDownItemCount { get { return Box.MaxDropDownItems; } set { Box.MaxDropDownItems = value; } }
        public int DropDownWidth { get { return Box.DropDownWidth; } set { Box.DropDownWidth = value; } }
        public bool DroppedState { get { return Box.DroppedDown; } set { Box.DroppedDown = value; } }
        public int SelStart { get { return Box.SelectionStart; } set { Box.SelectionStart = value; } }
        public int SelLength { get { return Box.SelectionLength; } set { Box.SelectionLength = value; } }
        public string SelText { get { return Box.SelectedText; } set { Box.SelectedText = value; } }

        public bool AutoComplete
        {
            get { return Box.AutoCompleteMode != AutoCompleteMode.None; }
            set { Box.AutoCompleteMode = value ? AutoCompleteMode.Append : AutoCompleteMode.None; Box.AutoCompleteSource = AutoCompleteSource.ListItems; }
        }

        // A locked combo box takes no typing.
        public bool Locked { get; set; }
        public int TopIndex { get; set; }
    }

    [Guid("9ef1f9c6-16fc-4fc8-bf54-a74b7d6891ce")]
    public class HexEdit : SuiteControl, _DHexEdit
    {
        private byte[] data = new byte[0];
        private int bytePerRow = 16;
        private bool showAddress = true, showHex = true, showAscii = true, wideAddress;

        public HexEdit() : base(typeof(_DHexEditEvents), new TextBox { Multiline = true, ReadOnly = true, ScrollBars = Forms.ScrollBars.Vertical, WordWrap = false, Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9) })
        {
            Inner.KeyPress += (s, e) => Type(e);
        }

        private TextBox Box { get { return (TextBox)Inner; } }
        private int AddressWidth { get { return showAddress ? (wideAddress ? 10 : 6) : 0; } }

        // A hex digit typed in the hex column replaces the nibble at the caret, and the caret moves
        // to the next one; typed after the last byte, it adds a byte, up to MaxLength (0: no
        // limit). The text itself is only shown: a locked edit takes no typing.
        private void Type(KeyPressEventArgs e)
        {
            e.Handled = true;
            if (Locked || !showHex || !Uri.IsHexDigit(e.KeyChar))
                return;
            // Mono's GetLineFromCharIndex counts from 1: the line breaks before the caret say it.
            int digit = Uri.FromHex(e.KeyChar), line = Box.Text.Take(Box.SelectionStart).Count(c => c == '\n');
            int column = Box.SelectionStart - Box.GetFirstCharIndexFromLine(line) - AddressWidth;
            if (column >= bytePerRow * 3)
                return;
            int index = Math.Min(line * bytePerRow + Math.Max(column, 0) / 3 + (column % 3 == 2 ? 1 : 0), data.Length);
            bool low = column % 3 == 1 && index < data.Length;
            if (index == data.Length)
            {
                if (MaxLength > 0 && data.Length >= MaxLength)
                    return;
                data = data.Concat(new byte[1]).ToArray();
            }
            data[index] = (byte)(low ? (data[index] & 0xF0) | digit : (digit << 4) | (data[index] & 0x0F));
            Show();
            int next = low ? index + 1 : index;
            Box.SelectionStart = Box.GetFirstCharIndexFromLine(next / bytePerRow) + AddressWidth + next % bytePerRow * 3 + (low ? 0 : 1);
        }

        // The bytes, or a string's characters as bytes.
        public void SetData(object data)
        {
            this.data = data is string ? Encoding.Default.GetBytes((string)data) : (byte[])((byte[])data).Clone();
            Show();
        }

        public object GetData() { return data.Clone(); }
        public int Length { get { return data.Length; } }

        // One row for each BytePerRow bytes: the address, the bytes in hex, then as characters.
        private new void Show()
        {
            StringBuilder text = new StringBuilder();
            for (int row = 0; row < data.Length; row += bytePerRow)
            {
                byte[] bytes = data.Skip(row).Take(bytePerRow).ToArray();
                if (showAddress)
                    text.Append(row.ToString(wideAddress ? "X8" : "X4")).Append("  ");
                if (showHex)
                    text.Append(string.Join(" ", bytes.Select(b => b.ToString("X2"))).PadRight(bytePerRow * 3)).Append(' ');
                if (showAscii)
                    text.Append(new string(bytes.Select(b => b >= 32 && b < 127 ? (char)b : '.').ToArray()));
                text.Append("\r\n");
            }
            Inner.Text = text.ToString();
        }

        public int BytePerRow { get { return bytePerRow; } set { bytePerRow = Math.Max(1, value); Show(); } }
        public bool ShowAddress { get { return showAddress; } set { showAddress = value; Show(); } }
        public bool ShowHex { get { return showHex; } set { showHex = value; Show(); } }
        public bool ShowAscii { get { return showAscii; } set { showAscii = value; Show(); } }
        public bool WideAddress { get { return wideAddress; } set { wideAddress = value; Show(); } }
        public int MaxLength { get; set; }
        public bool Locked { get; set; }
    }
}
