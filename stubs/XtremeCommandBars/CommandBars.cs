// Stand-in for the command-bars ActiveX control (a Windows COM binary that can't be had here):
// the menu bar, toolbars and status bar are a MenuStrip, ToolStrips and a StatusStrip docked on
// the host window; key bindings are read from the host's key messages; the tabbed MDI workspace is
// a strip of tabs above the MDI area.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace XtremeCommandBars
{
    [Guid("8a10fdf0-1502-4286-91ac-7804a7142cb5")]
    public class CommandBars : ActiveX.StandInControl, _DCommandBars, IMessageFilter
    {
        private readonly List<ToolStrip> strips = new List<ToolStrip>();
        private readonly List<ControlItem> controls = new List<ControlItem>();
        private readonly Dictionary<Keys, int> bindings = new Dictionary<Keys, int>();
        private readonly Workspace workspace = new Workspace();
        private Form window;
        private BarItem menuBar;
        private StatusBarItem statusBar;
        private ImageManagerIcons icons;
        private XTPVisualTheme visualTheme;
        private MdiClient mdiClient;
        private TabControl tabs;
        private bool customizable;

        public CommandBars() : this(typeof(_DCommandBarsEvents)) { }

        protected CommandBars(Type eventInterface) : base(eventInterface)
        {
            DrawsOnHost = true;
        }

        private Form Host
        {
            get
            {
                if (window == null)
                    window = FindForm();
                return window;
            }
        }

        #region events
        internal void RaiseExecute(CommandBarControl control)
        {
            Raise<_DCommandBarsEvents>(s => s.Execute(control));
            Raise<_DCommandBarsFrameEvents>(s => s.Execute(control));
        }

        internal void RaiseUpdate(CommandBarControl control)
        {
            Raise<_DCommandBarsEvents>(s => s.Update(control));
            Raise<_DCommandBarsFrameEvents>(s => s.Update(control));
        }

        private void RaiseLayout()
        {
            int left = 0, top = 0, right = 0, bottom = 0;
            // The widths the handlers set here are not applied: the free area below comes from the
            // host's layout alone, whereas the control reserves those borders around the client
            // area.
            Raise<_DCommandBarsEvents>(s => s.GetClientBordersWidth(ref left, ref top, ref right, ref bottom));
            Raise<_DCommandBarsFrameEvents>(s => s.GetClientBordersWidth(ref left, ref top, ref right, ref bottom));
            Rectangle free = FreeArea(Host);
            Raise<_DCommandBarsEvents>(s => { s.Resize(); s.ResizeClient(free.Left, free.Top, free.Right, free.Bottom); });
            Raise<_DCommandBarsFrameEvents>(s => { s.Resize(); s.ResizeClient(free.Left, free.Top, free.Right, free.Bottom); });
        }

        private void RaiseSpecialColorChanged()
        {
            Raise<_DCommandBarsEvents>(s => s.SpecialColorChanged());
            Raise<_DCommandBarsFrameEvents>(s => s.SpecialColorChanged());
        }
        #endregion

        #region bars
        public CommandBar ActiveMenuBar
        {
            get
            {
                if (menuBar == null)
                    menuBar = new BarItem(this, AddStrip(new MenuBar(), DockStyle.Top));
                return menuBar;
            }
        }

        public CommandBar Add(string name, XTPBarPosition position)
        {
            DockStyle dock = position == XTPBarPosition.xtpBarBottom ? DockStyle.Bottom : position == XTPBarPosition.xtpBarLeft ? DockStyle.Left
                : position == XTPBarPosition.xtpBarRight ? DockStyle.Right : DockStyle.Top;
            return new BarItem(this, AddStrip(new ToolBar { Name = name, Text = name }, dock));
        }

        // The bars dock before everything else on the host, the menu bar first, in the order made,
        // and stay so when the host gets more (the docking panes' groups).
        private ToolStrip AddStrip(ToolStrip strip, DockStyle dock)
        {
            strip.Dock = dock;
            strip.Renderer = Renderer(visualTheme);
            if (strips.Count == 0)
                Host.ControlAdded += delegate { OrderStrips(); };
            Host.Controls.Add(strip);
            if (strip is MenuStrip)
                strips.Insert(0, strip);
            else
                strips.Add(strip);
            OrderStrips();
            return strip;
        }

        private void OrderStrips()
        {
            for (int i = 0; i < strips.Count; i++)
                Host.Controls.SetChildIndex(strips[i], Host.Controls.Count - 1 - i);
        }

        internal ControlItem AddControl(BarItem bar, XTPControlType type, int id, string caption, object before)
        {
            ToolStripItem item;
            bool menu = bar.Strip is MenuStrip || bar.Strip is ToolStripDropDown;
            if (type == XTPControlType.xtpControlPopup)
                item = menu ? (ToolStripItem)new ToolStripMenuItem(caption) : new ToolStripDropDownButton(caption);
            else
                item = menu ? (ToolStripItem)new ToolStripMenuItem(caption) : new ToolStripButton(caption);
            int index = before is int && (int)before > 0 ? Math.Min((int)before - 1, bar.Strip.Items.Count) : bar.Strip.Items.Count;
            bar.Strip.Items.Insert(index, item);

            ControlItem control = type == XTPControlType.xtpControlPopup ? new PopupItem(this, id, item) : new ControlItem(this, id, item);
            controls.Add(control);
            control.ShowImage(icons as ActiveX.ImageManagerIcons);
            return control;
        }
        #endregion

        #region key bindings
        public KeyBindings KeyBindings { get { return new Bindings(this); } }

        internal void Bind(int flags, int key, int id)
        {
            Keys keys = (Keys)key;
            if ((flags & (int)XTPKeyBindingsFilterFlags.FCONTROL) != 0) keys |= Keys.Control;
            if ((flags & (int)XTPKeyBindingsFilterFlags.FSHIFT) != 0) keys |= Keys.Shift;
            if ((flags & (int)XTPKeyBindingsFilterFlags.FALT) != 0) keys |= Keys.Alt;
            if (bindings.Count == 0)
                Application.AddMessageFilter(this);
            bindings[keys] = id;
        }

        // A bound key pressed anywhere in the host window executes the first control of its id.
        public bool PreFilterMessage(ref Message m)
        {
            const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;
            if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN)
                return false;
            Control target = Control.FromChildHandle(m.HWnd);
            int id;
            Keys keys = ((Keys)(int)m.WParam.ToInt64() & Keys.KeyCode) | Control.ModifierKeys;
            if (target == null || Host == null || target.TopLevelControl != Host || !bindings.TryGetValue(keys, out id))
                return false;
            ControlItem control = controls.FirstOrDefault(c => c.Id == id);
            if (control == null)
                return false;
            RaiseExecute(control);
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            Application.RemoveMessageFilter(this);
            base.Dispose(disposing);
        }
        #endregion

        #region status bar, layout, themes
        public StatusBar StatusBar
        {
            get
            {
                if (statusBar == null)
                {
                    StatusStrip strip = new StatusStrip { Visible = false };
                    statusBar = new StatusBarItem(strip);
                    AddStrip(strip, DockStyle.Bottom);
                }
                return statusBar;
            }
        }

        internal void ShowDescription(string text)
        {
            if (statusBar != null)
                statusBar.Message = text;
        }

        public void RecalcLayout()
        {
            Host.PerformLayout();
            RaiseLayout();
        }

        public void GetClientRect(out int left, out int top, out int right, out int bottom)
        {
            Rectangle free = FreeArea(Host);
            left = free.Left; top = free.Top; right = free.Right; bottom = free.Bottom;
        }

        public XTPVisualTheme VisualTheme
        {
            get { return visualTheme; }
            set
            {
                visualTheme = value;
                foreach (ToolStrip strip in strips)
                    strip.Renderer = Renderer(value);
                RaiseSpecialColorChanged();
            }
        }

        /// <summary>
        /// Only Office 2000 and Office 2003 get renderers of their own; every other theme paints
        /// with the default professional renderer, whereas the control draws each theme in its own
        /// style.
        /// </summary>
        private static ToolStripRenderer Renderer(XTPVisualTheme theme)
        {
            if (theme == XTPVisualTheme.xtpThemeOffice2000)
                return new ToolStripProfessionalRenderer(new ProfessionalColorTable { UseSystemColors = true }) { RoundedEdges = false };
            return new ToolStripProfessionalRenderer { RoundedEdges = theme == XTPVisualTheme.xtpThemeOffice2003 };
        }

        // Each theme paints its splitters in its own face colour.
        public uint GetSpecialColor(XTPColorManagerColor index)
        {
            // The index is ignored: every colour asked for gives this face colour, while the
            // control returns the colour that the index names.
            Color face;
            switch (visualTheme)
            {
                case XTPVisualTheme.xtpThemeOfficeXP: face = Color.FromArgb(219, 216, 209); break;
                case XTPVisualTheme.xtpThemeOffice2003: face = Color.FromArgb(216, 231, 252); break;
                default: face = SystemColors.Control; break;
            }
            return ToOle(face);
        }

        public ImageManagerIcons Icons
        {
            get { return icons; }
            set
            {
                icons = value;
                foreach (ControlItem control in controls)
                    control.ShowImage(icons as ActiveX.ImageManagerIcons);
            }
        }

        /// <summary>
        /// Only the flag is kept; nothing here offers a customization dialog or lets the bars be
        /// rearranged, as the control does once customization is enabled.
        /// </summary>
        public void EnableCustomization(bool enable) { customizable = enable; }

        public object GetDispatch() { return this; }

        public void AboutBox()
        {
            MessageBox.Show("Command Bars (stand-in control)", "About");
        }
        #endregion

        #region tabbed workspace
        public void SetMDIClient(int hWnd)
        {
            mdiClient = (MdiClient)Control.FromHandle(new IntPtr(hWnd));
        }

        public TabWorkspace TabWorkspace { get { return workspace; } }

        // The MDI children show as tabs above the MDI area; clicking a tab activates its child.
        public void ShowTabWorkspace(bool show)
        {
            if (tabs == null && show)
            {
                tabs = new TabControl { Dock = DockStyle.Top, Height = 22 };
                Host.Controls.Add(tabs);
                Host.Controls.SetChildIndex(tabs, 0);
                Host.Controls.SetChildIndex(mdiClient, 0);
                Host.MdiChildActivate += delegate { ShowTabs(); };
                tabs.Selected += (s, e) =>
                {
                    Form child = e.TabPage == null ? null : (Form)e.TabPage.Tag;
                    if (child != null && child != Host.ActiveMdiChild)
                        child.Activate();
                };
            }
            if (tabs != null)
                tabs.Visible = show;
        }

        private void ShowTabs()
        {
            Form[] children = Host.MdiChildren.Where(c => !c.IsDisposed && c.Visible).ToArray();
            foreach (TabPage page in tabs.TabPages.Cast<TabPage>().Where(p => !children.Contains((Form)p.Tag)).ToArray())
                tabs.TabPages.Remove(page);
            foreach (Form child in children.Where(c => !tabs.TabPages.Cast<TabPage>().Any(p => p.Tag == c)))
            {
                TabPage page = new TabPage(child.Text) { Tag = child };
                child.TextChanged += delegate { page.Text = child.Text; };
                child.FormClosed += delegate { tabs.TabPages.Remove(page); };
                tabs.TabPages.Add(page);
            }
            TabPage active = tabs.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == Host.ActiveMdiChild);
            if (active != null && tabs.SelectedTab != active)
                tabs.SelectedTab = active;
        }
        #endregion

        // Mono's strips take a letter of an item's caption as a click whether Alt is held or not;
        // the bars take it only with Alt, or while they hold the focus, so that the other letters
        // reach the window that has the focus.
        private static bool TakesMnemonic(Control bar)
        {
            return (ModifierKeys & Keys.Alt) != 0 || bar.ContainsFocus;
        }

        private class MenuBar : MenuStrip
        {
            protected override bool ProcessMnemonic(char charCode) { return TakesMnemonic(this) && base.ProcessMnemonic(charCode); }
        }

        private class ToolBar : ToolStrip
        {
            protected override bool ProcessMnemonic(char charCode) { return TakesMnemonic(this) && base.ProcessMnemonic(charCode); }
        }

        private class Workspace : TabWorkspace
        {
            private readonly PaintManager paintManager = new PaintManager();

            public TabPaintManager PaintManager { get { return paintManager; } }
        }

        /// <summary>
        /// These settings are stored and never read, so the tabs keep the TabControl's own look
        /// whatever appearance, colour or frame is set, unlike the control's tab paint manager.
        /// </summary>
        private class PaintManager : TabPaintManager
        {
            public bool DisableLunaColors { get; set; }
            public bool OneNoteColors { get; set; }
            public bool StaticFrame { get; set; }
            public XTPTabClientFrame ClientFrame { get; set; }
            public XTPTabAppearanceStyle Appearance { get; set; }
            public XTPTabColorStyle Color { get; set; }
        }

        private class Bindings : KeyBindings
        {
            private readonly CommandBars owner;

            public Bindings(CommandBars owner) { this.owner = owner; }

            public void Add(int fVirt, int key, int cmd) { owner.Bind(fVirt, key, cmd); }
        }
    }

    [Guid("39ecafb3-827b-4f7a-a634-7a98af3f47b3")]
    public class CommandBarsFrame : CommandBars, _DCommandBarsFrame
    {
        public CommandBarsFrame() : base(typeof(_DCommandBarsFrameEvents)) { }
    }

    [Guid("a8644d51-6377-420f-bf51-5c1216d979c2")]
    public class ImageManager : ActiveX.StandInControl, _DImageManager
    {
        public ImageManager() : base(typeof(_DImageManagerEvents))
        {
            DrawsOnHost = true;
            Icons = new ActiveX.ImageManagerIcons();
        }

        public ImageManagerIcons Icons { get; set; }

        // GDI+ draws the alpha channel of 32-bit images.
        public bool IsAlphaIconsSupported() { return true; }

        public void AboutBox()
        {
            MessageBox.Show("Image Manager (stand-in control)", "About");
        }
    }
}
