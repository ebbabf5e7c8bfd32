// Part of the docking-pane stand-in control: a pane, and the group of panes that share one
// place on the host window (a caption, the selected pane's window and, for several, tabs).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace XtremeDockingPane
{
    internal class PaneItem : Pane
    {
        private readonly DockingPane owner;
        private string title = "";
        private int handle;

        public PaneItem(DockingPane owner, int id)
        {
            this.owner = owner;
            Id = id;
        }

        public int Id { get; private set; }
        private PaneOptions options;
        public object Tag { get; set; }
        public bool Closed { get; internal set; }
        internal bool Hidden, Attached;
        internal Group Group;
        internal Control Window;

        public PaneOptions Options
        {
            get { return options; }
            set { options = value; if (Group != null) Group.Refresh(owner); }
        }

        public string Title
        {
            get { return title; }
            set { title = value; if (Group != null) Group.Refresh(owner); }
        }

        // The window shown inside the pane.
        public int Handle
        {
            get { return handle; }
            set
            {
                handle = value;
                Window = Control.FromHandle(new IntPtr(value));
                Form form = Window as Form;
                if (form != null)
                {
                    form.TopLevel = false;
                    form.FormBorderStyle = FormBorderStyle.None;
                }
                Window.Dock = DockStyle.Fill;
                if (Group != null)
                    Group.Refresh(owner);
            }
        }

        internal bool Visible { get { return !Closed && !Hidden; } }

        public void Close()
        {
            owner.ClosePane(this);
        }
    }

    internal class Group : Panel
    {
        private readonly DockingPane owner;
        private readonly List<PaneItem> panes = new List<PaneItem>();
        private readonly Panel caption = new Panel { Dock = DockStyle.Top, Height = 20 };
        private readonly Label title = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        private readonly Button close = new Button { Dock = DockStyle.Right, Width = 20, Text = "x", FlatStyle = FlatStyle.Flat };
        private readonly Button menu = new Button { Dock = DockStyle.Right, Width = 20, Text = "v", FlatStyle = FlatStyle.Flat };
        private readonly FlowLayoutPanel tabs = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 24 };
        private readonly Panel content = new Panel { Dock = DockStyle.Fill };
        private PaneItem selected;
        private Image icon;

        public Group(DockingPane owner)
        {
            this.owner = owner;
            MinimumSize = new Size(DockingPane.MinimumPaneSize, DockingPane.MinimumPaneSize);
            content.MinimumSize = new Size(1, 1);
            caption.Controls.Add(title);
            caption.Controls.Add(menu);
            caption.Controls.Add(close);
            Controls.Add(content);
            Controls.Add(tabs);
            Controls.Add(caption);
            close.Click += delegate { if (selected != null) selected.Close(); };
            menu.Click += delegate { owner.PopupMenu(selected, menu.PointToScreen(new Point(0, menu.Height))); };
            title.MouseDown += (s, e) =>
            {
                if (selected == null) return;
                owner.Activate(selected);
                if (e.Button == MouseButtons.Right) owner.RightClick(selected);
            };
            content.ControlAdded += (s, e) => e.Control.Enter += delegate { if (selected != null) owner.Activate(selected); };
            close.Paint += (s, e) => DrawGlyph(close, e.Graphics);
            menu.Paint += (s, e) => DrawGlyph(menu, e.Graphics);
            // The icon stands in the title's left padding: a label's own image would move with its text.
            title.Paint += (s, e) => { if (icon != null) e.Graphics.DrawImage(icon, 1, (title.Height - icon.Height) / 2); };
            ApplyTheme(owner);
        }

        public int Count { get { return panes.Count; } }

        // Mono draws no text on a button this small: the close button draws a cross, the menu
        // button a down arrow.
        private static void DrawGlyph(Button button, Graphics g)
        {
            int x = button.Width / 2, y = button.Height / 2;
            using (Pen pen = new Pen(button.ForeColor, 2))
            using (Brush brush = new SolidBrush(button.ForeColor))
            {
                if (button.Text == "x")
                {
                    g.DrawLine(pen, x - 4, y - 4, x + 4, y + 4);
                    g.DrawLine(pen, x + 4, y - 4, x - 4, y + 4);
                }
                else
                    g.FillPolygon(brush, new[] { new Point(x - 5, y - 2), new Point(x + 5, y - 2), new Point(x, y + 3) });
            }
        }

        public void Add(PaneItem pane)
        {
            panes.Add(pane);
            pane.Group = this;
            Select(pane);
        }

        public void Remove(PaneItem pane)
        {
            panes.Remove(pane);
            pane.Group = null;
            if (pane.Window != null)
                content.Controls.Remove(pane.Window);
            if (selected == pane)
                selected = null;
            Refresh(owner);
        }

        public void Select(PaneItem pane)
        {
            selected = pane;
            Refresh(owner);
        }

        /// <summary>
        /// Only the caption colour follows the owner. The title and glyphs are white whatever
        /// VisualTheme is set, whereas the library's caption colours change with its visual theme.
        /// </summary>
        public void ApplyTheme(DockingPane owner)
        {
            caption.BackColor = owner.CaptionColor;
            title.ForeColor = close.ForeColor = menu.ForeColor = Color.White;
        }

        // Shows the selected pane, or the first that can be seen, and hides the group when none can.
        public void Refresh(DockingPane owner)
        {
            if (selected == null || !selected.Visible)
                selected = panes.FirstOrDefault(p => p.Visible);
            Visible = selected != null;
            if (selected == null)
                return;
            owner.Shown(selected);

            title.Text = selected.Title;
            ActiveX.ImageManagerIcons icons = owner.Icons as ActiveX.ImageManagerIcons;
            icon = icons != null ? icons.GetImage(selected.Id) : null;
            title.Padding = new Padding(icon != null ? 18 : 0, 0, 0, 0);
            title.Invalidate();
            // Only PaneNoCloseable and PaneHasMenuButton change the caption here. The stub has no
            // auto-hide button and no floating, so PaneNoHideable and PaneNoFloatable have no
            // effect. In the library's control, a pane can also be hidden and floated from its
            // caption.
            close.Visible = (selected.Options & PaneOptions.PaneNoCloseable) == 0;
            menu.Visible = (selected.Options & PaneOptions.PaneHasMenuButton) != 0;

            foreach (PaneItem pane in panes.Where(p => p.Window != null && owner.HostShown))
            {
                if (pane.Window.Parent != content)
                    content.Controls.Add(pane.Window);
                pane.Window.Visible = pane == selected;
            }

            // The tabs are plain buttons that show the title alone, and the TabPaintManager
            // settings play no part in them. The library's control paints its tabs through its tab
            // paint manager.
            tabs.Controls.Clear();
            List<PaneItem> visible = panes.Where(p => p.Visible).ToList();
            tabs.Visible = visible.Count > 1;
            foreach (PaneItem pane in visible)
            {
                PaneItem tab = pane;
                Button button = new Button { Text = pane.Title, AutoSize = true, FlatStyle = pane == selected ? FlatStyle.Standard : FlatStyle.Flat };
                // The tabs are made anew on select: not while this one is still handling its click.
                button.Click += delegate { BeginInvoke((Action)delegate { Select(tab); owner.Activate(tab); }); };
                tabs.Controls.Add(button);
            }
        }
    }
}
