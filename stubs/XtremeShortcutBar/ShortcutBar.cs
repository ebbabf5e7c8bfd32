// Stand-in for the shortcut-bar ActiveX controls (Windows COM binaries that can't be had here):
// the shortcut bar is a panel with a client area above a stack of item buttons, the item's
// window shown in the client area while it is selected; the caption is a label strip.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace XtremeShortcutBar
{
    [Guid("92a3b383-5552-4782-a0d9-538688a2ca5f")]
    public class ShortcutBar : ActiveX.StandInControl, _DShortcutBar
    {
        private readonly List<BarItem> items = new List<BarItem>();
        private readonly Panel client = new Panel { Dock = DockStyle.Fill };
        private readonly Panel buttons = new Panel { Dock = DockStyle.Bottom };
        private readonly Button expand = new Button { Dock = DockStyle.Bottom, Height = 16, Text = ">>", Visible = false };
        private readonly State state = new State();
        private BarItem selected, highlighted;
        private int expandedLines = int.MaxValue, itemHeight = 32;
        private bool hostShown;

        public ShortcutBar() : base(typeof(_DShortcutBarEvents))
        {
            Controls.Add(client);
            Controls.Add(buttons);
            Controls.Add(expand);
            expand.Click += delegate
            {
                // cancelMenu is never read afterwards, because this stub opens no menu of its own.
                // The library's expand button opens a menu that a handler can cancel through this
                // flag.
                bool cancelMenu = false;
                Raise<_DShortcutBarEvents>(s => s.ExpandButtonDown(ref cancelMenu));
            };
            client.SizeChanged += delegate { Raise<_DShortcutBarEvents>(s => s.ClientSizeChanged()); };
        }

        private class BarItem : ShortcutBarItem
        {
            public int Id;
            public Control Window;
            public Button Button;
        }

        private class State : ShortcutBarColorSet, ShortcutBarPaintManager, ToolTipContext
        {
        }

        public ShortcutBarItem AddItem(int id, string caption, int hWnd)
        {
            BarItem item = new BarItem { Id = id, Window = hWnd == 0 ? null : Control.FromHandle(new IntPtr(hWnd)) };
            item.Button = new Button { Text = caption, Dock = DockStyle.Bottom, Height = itemHeight };
            item.Button.Click += delegate { Choose(item); };
            item.Button.MouseEnter += delegate { highlighted = item; Raise<_DShortcutBarEvents>(s => s.HighlightedChanged()); };
            item.Button.MouseUp += (s, e) => RaiseMouseUp(item.Button, e);
            if (item.Window != null)
            {
                Form form = item.Window as Form;
                if (form != null)
                {
                    form.TopLevel = false;
                    form.FormBorderStyle = FormBorderStyle.None;
                }
                item.Window.Dock = DockStyle.Fill;
            }
            items.Add(item);
            Arrange();
            if (selected == null)
                Selected = item;
            return item;
        }

        // The user's choice: SelectedChanging may keep the old item, else SelectedChanged follows.
        private void Choose(BarItem item)
        {
            bool cancel = false;
            Raise<_DShortcutBarEvents>(s => s.SelectedChanging(item, ref cancel));
            if (cancel)
                return;
            Selected = item;
            Raise<_DShortcutBarEvents>(s => s.SelectedChanged(item));
        }

        private void RaiseMouseUp(Control source, MouseEventArgs e)
        {
            Point p = PointToClient(source.PointToScreen(e.Location));
            short button = Button(e), shift = Shift();
            Raise<_DShortcutBarEvents>(s => s.MouseUp(button, shift, p.X, p.Y));
        }

        // The first ExpandedLinesCount items show as buttons, the first at the top: the last
        // added docks first, at the bottom.
        private void Arrange()
        {
            buttons.Controls.Clear();
            List<BarItem> shown = items.Take(Math.Min(expandedLines, items.Count)).ToList();
            foreach (BarItem item in shown)
                buttons.Controls.Add(item.Button);
            foreach (BarItem item in items)
                item.Button.Height = itemHeight;
            buttons.Height = shown.Count * itemHeight;
        }

        public ShortcutBarItem Selected
        {
            get { return selected; }
            set
            {
                selected = (BarItem)value;
                foreach (BarItem item in items)
                    item.Button.FlatStyle = item == selected ? FlatStyle.Flat : FlatStyle.Standard;
                ShowWindows();
            }
        }

        // Mono never maps a window hidden in a host that is not yet on screen: the items' windows
        // join the client area once the host's message loop runs, when it has shown.
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            BeginInvoke((Action)delegate { hostShown = true; ShowWindows(); });
        }

        private void ShowWindows()
        {
            if (!hostShown)
                return;
            foreach (BarItem item in items.Where(i => i.Window != null))
            {
                // A window made outside the host is shown inside it first, so that hiding it
                // takes it off the screen too.
                if (item.Window.Parent != client)
                {
                    client.Controls.Add(item.Window);
                    item.Window.Visible = true;
                }
                item.Window.Visible = item == selected;
            }
        }

        public ShortcutBarItem this[int index] { get { return items[index - 1]; } }
        public int ItemCount { get { return items.Count; } }
        public ShortcutBarItem Highlighted { get { return highlighted; } }
        public ShortcutBarItem FindItem(int id) { return items.FirstOrDefault(i => i.Id == id); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }

        public ShortcutBarItem HitTest(int x, int y)
        {
            return items.FirstOrDefault(i => i.Button.Parent != null && i.Button.Visible
                && i.Button.RectangleToScreen(i.Button.ClientRectangle).Contains(PointToScreen(new Point(x, y))));
        }

        public void RemoveItem(int id)
        {
            BarItem item = (BarItem)FindItem(id);
            if (item == null)
                return;
            items.Remove(item);
            if (item.Window != null)
                client.Controls.Remove(item.Window);
            if (selected == item)
                Selected = items.FirstOrDefault();
            Arrange();
        }

        public void RemoveAllItems()
        {
            foreach (BarItem item in items.ToArray())
                RemoveItem(item.Id);
        }

        public int ExpandedLinesCount
        {
            get { return Math.Min(expandedLines, items.Count); }
            set { expandedLines = value; Arrange(); }
        }

        public int ItemHeight
        {
            get { return itemHeight; }
            set { itemHeight = value; Arrange(); }
        }

        public bool ShowExpandButton { get { return expand.Visible; } set { expand.Visible = value; } }
        public bool ClientPaneVisible { get { return client.Visible; } set { client.Visible = value; } }
        public int MinimumClientHeight { get { return client.MinimumSize.Height; } set { client.MinimumSize = new Size(0, value); } }
        public float ClientLeft { get { return client.Left; } }
        public float ClientTop { get { return client.Top; } }
        public float ClientWidth { get { return client.Width; } }
        public float ClientHeight { get { return client.Height; } }
        public int hWnd { get { return Handle.ToInt32(); } set { } }
        public new bool RightToLeft { get { return base.RightToLeft == System.Windows.Forms.RightToLeft.Yes; } set { base.RightToLeft = value ? System.Windows.Forms.RightToLeft.Yes : System.Windows.Forms.RightToLeft.No; } }

        /// <summary>
        /// These settings are only stored: nothing in this stub draws or sizes by them. The
        /// library's control applies its theme, icons, item width and resizing options to what it
        /// shows.
        /// </summary>
        public XTPShortcutBarPaintTheme VisualTheme { get; set; }
        public ImageManagerIcons Icons { get; set; }
        public int ItemWidth { get; set; }
        public bool AllowGripperResize { get; set; }
        public bool SingleSelection { get; set; }
        public bool ShowActiveItemOnTop { get; set; }
        public bool AllowFreeResize { get; set; }
        public ToolTipContext ToolTipContext { get { return state; } }
        public ShortcutBarColorSet ColorSet { get { return state; } }
        public ShortcutBarPaintManager PaintManager { get { return state; } }
        private object imageList;
        /// <summary>
        /// The image list is only kept, and item buttons show their caption text alone. The
        /// library's control draws item images from such a list.
        /// </summary>
        public void AddImageList(object imageList) { this.imageList = imageList; }

        public void AboutBox()
        {
            MessageBox.Show("Shortcut Bar (stand-in control)", "About");
        }
    }

    [Guid("89859e71-5be0-4668-97f2-2da5a59dc14a")]
    public class ShortcutCaption : ActiveX.StandInControl, _DShortcutCaption
    {
        private readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        private stdole.StdFont font;
        private uint foreColor = ToOle(SystemColors.ControlText);

        public ShortcutCaption() : base(typeof(_DShortcutCaptionEvents))
        {
            Controls.Add(label);
            label.MouseDown += (s, e) => Raise<_DShortcutCaptionEvents>(c => c.MouseDown(Button(e), Shift(), (int)e.X, (int)e.Y));
            label.MouseUp += (s, e) => Raise<_DShortcutCaptionEvents>(c => c.MouseUp(Button(e), Shift(), (int)e.X, (int)e.Y));
        }

        public string Caption { get { return label.Text; } set { label.Text = value; } }

        // A sub-item caption is the lighter, smaller strip under a main caption.
        public bool SubItemCaption
        {
            get { return label.BackColor == SystemColors.ControlLight; }
            set { label.BackColor = value ? SystemColors.ControlLight : SystemColors.ControlDark; }
        }

        public XTPTextAlignment Alignment
        {
            get { return label.TextAlign == ContentAlignment.MiddleCenter ? XTPTextAlignment.xtpAlignmentCenter : label.TextAlign == ContentAlignment.MiddleRight ? XTPTextAlignment.xtpAlignmentRight : XTPTextAlignment.xtpAlignmentLeft; }
            set { label.TextAlign = value == XTPTextAlignment.xtpAlignmentCenter ? ContentAlignment.MiddleCenter : value == XTPTextAlignment.xtpAlignmentRight ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft; }
        }

        // Kept here, not read from the label: the label's own font and colour come from the
        // wrapper, which asks this control.
        public new stdole.StdFont Font
        {
            get { return font ?? new ActiveX.OleFont(DefaultFont); }
            set { font = value; label.Font = ActiveX.OleFont.ToFont(value); }
        }

        public new uint ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; label.ForeColor = FromOle(value); }
        }

        public bool RightToLeftReading
        {
            get { return label.RightToLeft == System.Windows.Forms.RightToLeft.Yes; }
            set { label.RightToLeft = value ? System.Windows.Forms.RightToLeft.Yes : System.Windows.Forms.RightToLeft.No; }
        }

        /// <summary>
        /// The theme, gradient colours and icon are only stored, so the label paints one flat
        /// colour with no icon. The library's caption paints a gradient with its icon.
        /// </summary>
        public XTPShortcutBarPaintTheme VisualTheme { get; set; }
        public uint GradientColorLight { get; set; }
        public uint GradientColorDark { get; set; }
        public bool GradientHorizontal { get; set; }
        public ImageManagerIcon Icon { get; set; }

        public void AboutBox()
        {
            MessageBox.Show("Shortcut Caption (stand-in control)", "About");
        }
    }
}
