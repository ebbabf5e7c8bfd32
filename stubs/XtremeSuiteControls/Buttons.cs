// Stand-ins for the suite's button controls (Windows COM binaries that can't be had here): the
// check box, radio button, push button and colour picker, handing on to Windows Forms buttons.
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Forms = System.Windows.Forms;

namespace XtremeSuiteControls
{
    // The text alignments of the controls' captions.
    internal static class Align
    {
        private static readonly ContentAlignment[] alignments = { ContentAlignment.MiddleLeft, ContentAlignment.MiddleCenter, ContentAlignment.MiddleRight };

        public static ContentAlignment To(AlignmentStyle style)
        {
            return alignments[(int)style];
        }

        public static AlignmentStyle From(ContentAlignment alignment)
        {
            return (AlignmentStyle)System.Math.Max(0, System.Array.IndexOf(alignments, alignment));
        }
    }

    [Guid("8e797193-d2af-413a-af26-b1295dfed2a1")]
    public class CheckBox : SuiteControl, _DCheckBox
    {
        public CheckBox() : base(typeof(_DCheckBoxEvents), new Forms.CheckBox()) { }

        private Forms.CheckBox Box { get { return (Forms.CheckBox)Inner; } }

        public string Caption { get { return Box.Text; } set { Box.Text = value; } }
        public AlignmentStyle TextAlignment { get { return Align.From(Box.TextAlign); } set { Box.TextAlign = Align.To(value); } }
        public bool MultiLine { get; set; }

        // CheckBoxValue and CheckState count unchecked, checked and grayed alike.
        public CheckBoxValue Value { get { return (CheckBoxValue)Box.CheckState; } set { Box.CheckState = (CheckState)value; } }
    }

    [Guid("66da4ec7-a56d-4b4a-82d1-a7e955dd35c7")]
    public class RadioButton : SuiteControl, _DRadioButton
    {
        public RadioButton() : base(typeof(_DRadioButtonEvents), new Alone())
        {
            // Each radio button has a host window of its own: the others on the form beside it
            // are cleared here, as Windows Forms clears the ones in the same container.
            Button.CheckedChanged += delegate
            {
                if (Button.Checked && Parent != null && Parent.Parent != null)
                    foreach (Control sibling in Parent.Parent.Controls)
                    {
                        AxHost host = sibling as AxHost;
                        RadioButton other = host == null ? null : host.GetOcx() as RadioButton;
                        if (other != null && other != this)
                            other.Value = false;
                    }
            };
        }

        // Windows Forms' radio button checks itself when it takes the focus with none beside it
        // checked, and stops Tab only while checked. Alone in its window, this one stops Tab
        // checked or not and takes the focus as it is; a click or space checks it.
        private class Alone : Forms.RadioButton
        {
            public Alone() { TabStop = true; }

            protected override void OnEnter(System.EventArgs e) { }

            protected override void OnCheckedChanged(System.EventArgs e)
            {
                TabStop = true;
                base.OnCheckedChanged(e);
            }
        }

        private Forms.RadioButton Button { get { return (Forms.RadioButton)Inner; } }

        public string Caption { get { return Button.Text; } set { Button.Text = value; } }
        public AlignmentStyle TextAlignment { get { return Align.From(Button.TextAlign); } set { Button.TextAlign = Align.To(value); } }
        public bool MultiLine { get; set; }
        public bool Value { get { return Button.Checked; } set { Button.Checked = value; } }
    }

    [Guid("057b8d7a-c802-4d1f-bae8-b728b6064c30")]
    public class PushButton : SuiteControl, _DPushButton
    {
        private const int DropDownArrowWidth = 16;
        private stdole.StdPicture picture;

        public PushButton() : base(typeof(_DPushButtonEvents), new Forms.Button(), false)
        {
            // A drop-down button opens its menu when clicked, a split one when its arrow part is.
            Button.Click += delegate
            {
                bool arrow = Button.PointToClient(Cursor.Position).X >= Button.Width - DropDownArrowWidth;
                if (Style == PushButtonStyle.xtpButtonDropDown || (Style == PushButtonStyle.xtpButtonSplitDropDown && arrow))
                    Raise("DropDown");
                else
                    Raise("Click");
            };
        }

        private Forms.Button Button { get { return (Forms.Button)Inner; } }

        public string Caption { get { return Button.Text; } set { Button.Text = value; } }
        public AlignmentStyle TextAlignment { get { return Align.From(Button.TextAlign); } set { Button.TextAlign = Align.To(value); } }
        public AlignmentStyle ImageAlignment { get { return Align.From(Button.ImageAlign); } set { Button.ImageAlign = Align.To(value); } }
        public TextImageRelationStyle TextImageRelation { get { return (TextImageRelationStyle)Button.TextImageRelation; } set { Button.TextImageRelation = (Forms.TextImageRelation)value; } }

        public stdole.StdPicture Picture
        {
            get { return picture; }
            set { picture = value; Button.Image = value == null ? null : ((ActiveX.OlePicture)value).Image; }
        }

        // Setting the value presses the button, as a click would.
        private bool value;
        public bool Value
        {
            get { return value; }
            set { this.value = value; if (value) Button.PerformClick(); }
        }

        public bool MultiLine { get; set; }
        public bool Default { get; set; }
        public bool Checked { get; set; }
        public ImageManagerIcon Icon { get; set; }
        public int ImageGap { get; set; }
        public int BorderGap { get; set; }
        public PushButtonStyle Style { get; set; }
    }

    [Guid("1318a8ea-7668-4e7b-823e-559f58683c67")]
    public class ColorPicker : SuiteControl, _DColorPicker
    {
        private uint selectedColor;

        public ColorPicker() : base(typeof(_DColorPickerEvents), new Forms.Button(), false)
        {
            // The button opens the colour dialog; Click follows the colour the user picked.
            Inner.Click += delegate
            {
                using (ColorDialog dialog = new ColorDialog { Color = FromOle(SelectedColor), AllowFullOpen = ShowMoreColors })
                    if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                        SelectedColor = ToOle(dialog.Color);
                Raise("Click");
            };
            SelectedColor = ToOle(Color.Black);
        }

        public string Caption { get { return Inner.Text; } set { Inner.Text = value; } }

        // The button shows the selected colour.
        public uint SelectedColor
        {
            get { return selectedColor; }
            set { selectedColor = value; Inner.BackColor = FromOle(value); }
        }

        public uint DefaultColor { get; set; }
        public bool ShowAutomaticColor { get; set; }
        public bool ShowMoreColors { get; set; }
    }
}
