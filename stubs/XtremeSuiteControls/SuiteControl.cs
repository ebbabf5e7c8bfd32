// Stand-in for the suite's ActiveX controls (Windows COM binaries that can't be had here): what
// every control of the suite shares. Each control hands its work on to Windows Forms controls
// inside it, takes font and colours as OLE values, and raises the mouse, key and click events
// of its event interface from the user's actions on them.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace XtremeSuiteControls
{
    public class SuiteControl : ActiveX.StandInControl
    {
        private readonly Type events;
        private stdole.StdFont font;
        protected Control Inner;

        protected SuiteControl(Type events, Control inner, bool clicks = true) : base(events)
        {
            this.events = events;
            Inner = inner;
            Size = inner.Size;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            Wire(inner, clicks);
        }

        // Raises the event of that name, when the control's event interface has it; the values
        // that handlers leave in by-reference arguments come back in args.
        protected object[] Raise(string name, params object[] args)
        {
            Raise(events, name, args);
            return args;
        }

        // The label that the user's edit of an item ends with: AfterLabelEdit's handlers may change
        // it, or cancel the edit (null). An edit that changed nothing starts cancelled.
        protected string AfterLabelEdit(string label)
        {
            object[] args = Raise("AfterLabelEdit", (short)(label == null ? 1 : 0), label);
            return (short)args[0] != 0 ? null : (string)args[1];
        }

        // The user's clicks, mouse and keys on a part of the control become the control's events;
        // a handler that sets the key to 0 takes the key from the control. A control whose Click
        // means more than a click on its window raises Click itself.
        protected void Wire(Control part, bool clicks = true)
        {
            if (clicks)
                part.Click += delegate { Raise("Click"); };
            part.DoubleClick += delegate { Raise("DblClick"); };
            part.MouseDown += (s, e) => Raise("MouseDown", Button(e), Shift(), e.X, e.Y);
            part.MouseMove += (s, e) => Raise("MouseMove", Button(e), Shift(), e.X, e.Y);
            part.MouseUp += (s, e) => Raise("MouseUp", Button(e), Shift(), e.X, e.Y);
            part.KeyDown += (s, e) => { if ((short)Raise("KeyDown", (short)e.KeyCode, Shift())[0] == 0) e.SuppressKeyPress = e.Handled = true; };
            part.KeyUp += (s, e) => { if ((short)Raise("KeyUp", (short)e.KeyCode, Shift())[0] == 0) e.Handled = true; };
            part.KeyPress += (s, e) =>
            {
                short key = (short)Raise("KeyPress", (short)e.KeyChar)[0];
                if (key == 0) e.Handled = true;
                else e.KeyChar = (char)key;
            };
        }

        // Kept here, not read from the inner control: its ambient font, colours, state and reading
        // order come from the wrapper, which asks this control.
        private uint backColor = ToOle(SystemColors.Control), foreColor = ToOle(SystemColors.ControlText);
        private bool enabled = true, rightToLeft;

        public new stdole.StdFont Font
        {
            get { return font ?? new ActiveX.OleFont(DefaultFont); }
            set { font = value; Inner.Font = ActiveX.OleFont.ToFont(value); }
        }

        public new uint BackColor { get { return backColor; } set { backColor = value; Inner.BackColor = FromOle(value); } }
        public new uint ForeColor { get { return foreColor; } set { foreColor = value; Inner.ForeColor = FromOle(value); } }
        public new bool Enabled { get { return enabled; } set { enabled = value; Inner.Enabled = value; } }

        public new bool RightToLeft
        {
            get { return rightToLeft; }
            set { rightToLeft = value; Inner.RightToLeft = value ? System.Windows.Forms.RightToLeft.Yes : System.Windows.Forms.RightToLeft.No; }
        }

        // The window is the control's own: a handle set from outside is not taken.
        public int hWnd { get { return Inner.Handle.ToInt32(); } set { } }

        // Looks that Windows Forms doesn't draw, kept as they are set.
        public bool Transparent { get; set; }
        public bool FlatStyle { get; set; }
        public bool UseVisualStyle { get; set; }
        public AppearanceStyle Appearance { get; set; }
        public bool EnableMarkup { get; set; }
        public bool DrawFocusRect { get; set; }
        public bool ShowBorder { get; set; }
        public OLEDropConstants OLEDropMode { get; set; }

        public void AboutBox()
        {
            MessageBox.Show(GetType().Name + " (stand-in for the suite's ActiveX control)", "About " + GetType().Name);
        }
    }
}
