// Stand-in for the docking-pane ActiveX control (a Windows COM binary that can't be had here).
// Panes are Windows Forms panels docked at the sides of the host window, each group under a
// caption with its title, menu and close buttons and, when it holds several panes, a row of tabs.
// The window that an AttachPane handler hands over is hosted inside its pane.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace XtremeDockingPane
{
    [Guid("824905b1-02e3-4423-a47c-230376138ef4")]
    public class DockingPane : ActiveX.StandInControl, _DDockingPane
    {
        private readonly List<PaneItem> panes = new List<PaneItem>();
        private readonly OptionState options = new OptionState();
        private readonly PaintState tabPaintManager = new PaintState(), panelPaintManager = new PaintState();
        private Control window;
        // Mono never maps a window of no size, and a form inside one retries without end.
        internal const int MinimumPaneSize = 48;
        private VisualTheme visualTheme;

        public DockingPane() : this(typeof(_DDockingPaneEvents)) { }

        protected DockingPane(Type eventInterface) : base(eventInterface)
        {
            Icons = new ActiveX.ImageManagerIcons();
            DrawsOnHost = true;
        }

        private Control Host
        {
            get
            {
                if (window == null && FindForm() != null)
                    AttachToWindow(FindForm().Handle.ToInt32());
                return window;
            }
        }

        #region events
        private void RaiseAttachPane(Pane pane)
        {
            Raise<_DDockingPaneEvents>(s => s.AttachPane(pane));
            Raise<_DDockingPaneFrameEvents>(s => s.AttachPane(pane));
        }

        // True when a handler cancels the action.
        private bool RaiseAction(DockingPaneAction action, Pane pane)
        {
            bool cancel = false;
            Raise<_DDockingPaneEvents>(s => s.Action(action, pane, null, ref cancel));
            Raise<_DDockingPaneFrameEvents>(s => s.Action(action, pane, null, ref cancel));
            return cancel;
        }

        private void RaiseResize()
        {
            int left, top, right, bottom;
            GetClientRect(out left, out top, out right, out bottom);
            Raise<_DDockingPaneEvents>(s => { s.Resize(); s.ResizeClient(left, top, right, bottom); });
            Raise<_DDockingPaneFrameEvents>(s => { s.Resize(); s.ResizeClient(left, top, right, bottom); });
        }

        private void RaiseRClick(Pane pane)
        {
            Raise<_DDockingPaneEvents>(s => s.RClick(pane));
            Raise<_DDockingPaneFrameEvents>(s => s.RClick(pane));
        }

        private void RaisePanePopupMenu(Pane pane, Point screen)
        {
            bool handled = false;
            Raise<_DDockingPaneEvents>(s => s.PanePopupMenu(pane, screen.X, screen.Y, ref handled));
            Raise<_DDockingPaneFrameEvents>(s => s.PanePopupMenu(pane, screen.X, screen.Y, ref handled));
        }
        #endregion

        #region properties
        public VisualTheme VisualTheme
        {
            get { return visualTheme; }
            set { visualTheme = value; foreach (Group group in Groups) group.ApplyTheme(this); }
        }

        public object ImageList { get; set; }
        public XTPScaleMode ScaleMode { get; set; }
        public ImageManagerIcons Icons { get; set; }
        public DockingPaneOptions Options { get { return options; } }
        public int PanesCount { get { return panes.Count; } }
        public TabPaintManager TabPaintManager { get { return tabPaintManager; } }
        public TabPaintManager PanelPaintManager { get { return panelPaintManager; } }
        public Pane this[int nIndex] { get { return panes[nIndex - 1]; } }
        public DockingPanePaintManager PaintManager { get { return tabPaintManager; } }
        public Pane ActivePane { get; private set; }
        public ToolTipContext ToolTipContext { get { return options; } }
        public DockingPaneLayout Layout { get { return CreateLayout(); } }

        internal Color CaptionColor
        {
            get
            {
                switch (visualTheme)
                {
                    case VisualTheme.ThemeOffice2003: return Color.FromArgb(89, 135, 214);
                    case VisualTheme.ThemeVisualStudio2005: return Color.FromArgb(59, 97, 156);
                    case VisualTheme.ThemeNativeWinXP: return SystemColors.ActiveCaption;
                    default: return SystemColors.ControlDark;
                }
            }
        }

        private IEnumerable<Group> Groups { get { return panes.Select(p => p.Group).Where(g => g != null).Distinct(); } }
        #endregion

        #region panes
        public Pane CreatePane(int id, int cx, int cy, DockingDirection direction, [Optional] object neighbour)
        {
            PaneItem pane = new PaneItem(this, id);
            panes.Add(pane);
            Dock(pane, cx, cy, direction, neighbour as PaneItem);
            return pane;
        }

        // A group for the pane at that side of the host window, or beside the neighbour's group.
        private void Dock(PaneItem pane, int cx, int cy, DockingDirection direction, PaneItem neighbour)
        {
            Leave(pane);
            Group group = new Group(this);
            Control beside = neighbour != null && neighbour.Group != null ? neighbour.Group : null;
            Control parent = Host;
            if (beside != null)
            {
                // The neighbour's place is split between the two.
                Panel split = new Panel { Dock = beside.Dock, Size = beside.Size, MinimumSize = new Size(MinimumPaneSize, MinimumPaneSize) };
                parent = beside.Parent;
                int index = parent.Controls.GetChildIndex(beside);
                parent.Controls.Add(split);
                parent.Controls.SetChildIndex(split, index);
                beside.Dock = DockStyle.Fill;
                split.Controls.Add(beside);
                cx = Math.Max(Math.Min(cx, split.Width / 2), MinimumPaneSize);
                cy = Math.Max(Math.Min(cy, split.Height / 2), MinimumPaneSize);
                parent = split;
            }
            group.Dock = direction == DockingDirection.DockLeftOf ? DockStyle.Left : direction == DockingDirection.DockRightOf ? DockStyle.Right
                : direction == DockingDirection.DockTopOf ? DockStyle.Top : DockStyle.Bottom;
            group.Size = new Size(cx, cy);
            parent.Controls.Add(group);
            group.Add(pane);
        }

        // Takes the pane out of its group, and the group out of the window once it is empty.
        private void Leave(PaneItem pane)
        {
            Group group = pane.Group;
            if (group == null)
                return;
            group.Remove(pane);
            if (group.Count == 0)
            {
                Control parent = group.Parent;
                group.Dispose();
                if (parent is Form && parent != Host && parent.Controls.Count == 0)
                    parent.Dispose();
            }
        }

        public void AttachPane(Pane pane, Pane neighbour)
        {
            PaneItem item = (PaneItem)pane, beside = (PaneItem)neighbour;
            if (beside.Group == null || RaiseAction(DockingPaneAction.PaneActionAttaching, pane))
                return;
            Leave(item);
            beside.Group.Add(item);
        }

        public void HidePane(Pane pane)
        {
            PaneItem item = (PaneItem)pane;
            if (RaiseAction(DockingPaneAction.PaneActionCollapsing, pane))
                return;
            item.Hidden = true;
            if (item.Group != null)
                item.Group.Refresh(this);
        }

        internal void ClosePane(PaneItem pane)
        {
            if (pane.Closed || RaiseAction(DockingPaneAction.PaneActionClosing, pane))
                return;
            pane.Closed = true;
            if (pane.Group != null)
                pane.Group.Refresh(this);
        }

        public void ShowPane(int id)
        {
            PaneItem pane = (PaneItem)FindPane(id);
            if (pane == null || RaiseAction(DockingPaneAction.PaneActionExpanding, pane))
                return;
            pane.Closed = pane.Hidden = false;
            if (pane.Group != null)
                pane.Group.Select(pane);
            Activate(pane);
        }

        internal void Activate(PaneItem pane)
        {
            ActivePane = pane;
        }

        // The first time a pane shows, its AttachPane handler may hand over the window it hosts.
        internal void Shown(PaneItem pane)
        {
            if (pane.Attached)
                return;
            pane.Attached = true;
            RaiseAttachPane(pane);
        }

        internal void PopupMenu(PaneItem pane, Point screen)
        {
            Activate(pane);
            RaisePanePopupMenu(pane, screen);
        }

        internal void RightClick(PaneItem pane)
        {
            RaiseRClick(pane);
        }

        public Pane FindPane(int id)
        {
            return panes.FirstOrDefault(p => p.Id == id);
        }

        public void DockPane(Pane pane, int cx, int cy, DockingDirection direction, [Optional] object neighbour)
        {
            Dock((PaneItem)pane, cx, cy, direction, neighbour as PaneItem);
        }

        public void DockSidePane(Pane pane, int offset, DockingDirection direction)
        {
            Dock((PaneItem)pane, offset, offset, direction, null);
        }

        public void FloatPane(Pane pane, int left, int top, int right, int bottom)
        {
            PaneItem item = (PaneItem)pane;
            Leave(item);
            Form frame = new Form
            {
                Text = options.FloatingFrameCaption, FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false,
                StartPosition = FormStartPosition.Manual, Bounds = Rectangle.FromLTRB(left, top, right, bottom), Owner = FindForm()
            };
            Group group = new Group(this) { Dock = DockStyle.Fill };
            frame.Controls.Add(group);
            group.Add(item);
            frame.Show();
        }

        public void DestroyPane(Pane pane)
        {
            Leave((PaneItem)pane);
            panes.Remove((PaneItem)pane);
            if (ActivePane == pane)
                ActivePane = null;
        }

        public void DestroyAll()
        {
            foreach (PaneItem pane in panes.ToArray())
                DestroyPane(pane);
        }

        public void CloseAll()
        {
            foreach (PaneItem pane in panes)
                ClosePane(pane);
        }

        public IEnumerator GetEnumerator()
        {
            return panes.GetEnumerator();
        }
        #endregion

        #region window and layout
        public void SetMDIClient(int hWnd)
        {
            AttachToWindow(Control.FromHandle(new IntPtr(hWnd)).Parent.Handle.ToInt32());
        }

        public void AttachToWindow(int hWnd)
        {
            window = Control.FromHandle(new IntPtr(hWnd));
            window.Resize += delegate { RaiseResize(); };
            window.BeginInvoke((Action)delegate { HostShown = true; UpdatePanes(); });
        }

        // Mono can't map a form window that moves into a host not yet on screen, so the panes'
        // windows join them once the host's message loop runs again, when it has shown.
        internal bool HostShown { get; private set; }

        public void GetClientRect(out int left, out int top, out int right, out int bottom)
        {
            Rectangle free = FreeArea(Host);
            left = free.Left; top = free.Top; right = free.Right; bottom = free.Bottom;
        }

        public void RecalcLayout()
        {
            int left = 0, top = 0, right = 0, bottom = 0;
            // The border widths that handlers return are collected but never applied to the layout
            // in this stub, unlike the real control, which uses them to shape the client area.
            Raise<_DDockingPaneEvents>(s => s.GetClientBordersWidth(ref left, ref top, ref right, ref bottom));
            Raise<_DDockingPaneFrameEvents>(s => s.GetClientBordersWidth(ref left, ref top, ref right, ref bottom));
            Host.PerformLayout();
            RaiseResize();
        }

        public void NormalizeSplitters() { RecalcLayout(); }
        public void UpdatePanes() { foreach (Group group in Groups) group.Refresh(this); }
        public void RedrawPanes() { foreach (Group group in Groups) group.Invalidate(true); }
        /// <summary>
        /// This stub only stores the setting and turns on no keyboard navigation between panes,
        /// unlike the real control.
        /// </summary>
        public void EnableKeyboardNavigate(DockingPaneKeyboardNavigate navigate) { options.KeyboardNavigate = navigate; }
        public void SetCommandBars(object commandBars) { options.CommandBars = commandBars; }

        public void AddIconHandle(int icon, int id)
        {
            ((ActiveX.ImageManagerIcons)Icons).Add(id, Icon.FromHandle(new IntPtr(icon)).ToBitmap());
        }

        public void AboutBox()
        {
            MessageBox.Show("Docking Pane (stand-in control)", "About");
        }
        #endregion

        #region state
        // Each pane as id, closed and hidden.
        public string SaveStateToString()
        {
            // Only each pane's closed and hidden flags are saved here. The real control's saved
            // layout also records where each pane is docked or floated and how large it is.
            return string.Join(";", panes.Select(p => p.Id + "," + p.Closed + "," + p.Hidden));
        }

        public void LoadStateFromString(string node)
        {
            string[] entries = node.Split(';');
            for (int i = 0; i < entries.Length && i < panes.Count; i++)
            {
                string[] fields = entries[i].Split(',');
                panes[i].Closed = bool.Parse(fields[1]);
                panes[i].Hidden = bool.Parse(fields[2]);
            }
            UpdatePanes();
        }

        public void SaveState(string registryKey, string appName, string section)
        {
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(registryKey + "\\" + appName + "\\" + section))
                key.SetValue("Layout", SaveStateToString());
        }

        public void LoadState(string registryKey, string appName, string section)
        {
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(registryKey + "\\" + appName + "\\" + section))
                if (key != null)
                    LoadStateFromString((string)key.GetValue("Layout", ""));
        }

        public DockingPaneLayout CreateLayout() { return new LayoutState(); }
        public void GetLayout(DockingPaneLayout layout) { ((LayoutState)layout).State = SaveStateToString(); }
        public void SetLayout(DockingPaneLayout layout) { LoadStateFromString(((LayoutState)layout).State); }
        #endregion

        private class LayoutState : DockingPaneLayout
        {
            public string State = "";
        }

        private class OptionState : DockingPaneOptions, ToolTipContext
        {
            public bool ThemedFloatingFrames { get; set; }
            public bool LunaColors { get; set; }
            public bool ShowDockingContextStickers { get; set; }
            public bool AlphaDockingContext { get; set; }
            public bool ShowCaptionMaximizeButton { get; set; }
            public bool CloseGroupOnButtonClick { get; set; }
            public bool HideGroupOnButtonClick { get; set; }
            public string FloatingFrameCaption { get; set; }
            public DockingPaneKeyboardNavigate KeyboardNavigate;
            public object CommandBars;
        }

        private class PaintState : TabPaintManager, DockingPanePaintManager
        {
            public bool OneNoteColors { get; set; }
            public XTPTabClientFrame ClientFrame { get; set; }
        }
    }

    [Guid("ac002936-6c9e-4cc3-905f-f3c7113d5a08")]
    public class DockingPaneFrame : DockingPane, _DDockingPaneFrame
    {
        public DockingPaneFrame() : base(typeof(_DDockingPaneFrameEvents)) { }
    }
}
