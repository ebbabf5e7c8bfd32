// Stand-ins for the suite's list controls (Windows COM binaries that can't be had here): the list
// view, tree view, tab control and tab page, handing on to the Windows Forms controls that do the
// same. Each item the caller is given stands for one Windows Forms item, the same object each time.
using System;
using System.Collections;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Forms = System.Windows.Forms;

namespace XtremeSuiteControls
{
    // An item or node handed to the caller, kept in the Windows Forms item's Tag.
    internal class Entry : ListViewItem, ListViewColumnHeader, TreeViewNode, TabControlItem, ListViewItems, ListViewColumnHeaders, TreeViewNodes, TabPaintManager, ToolTipContext
    {
        public readonly object Item;

        public Entry(object item)
        {
            Item = item;
        }

        public static Entry Of(Forms.ListViewItem item) { return item == null ? null : (Entry)(item.Tag as Entry ?? (item.Tag = new Entry(item))); }
        public static Entry Of(ColumnHeader column) { return column == null ? null : (Entry)(column.Tag as Entry ?? (column.Tag = new Entry(column))); }
        public static Entry Of(TreeNode node) { return node == null ? null : (Entry)(node.Tag as Entry ?? (node.Tag = new Entry(node))); }
        public static Entry Of(TabPage page) { return page == null ? null : (Entry)(page.Tag as Entry ?? (page.Tag = new Entry(page))); }
    }

    [Guid("090a3488-82ab-4a93-9bf6-e61cc411c5c7")]
    public class ListView : SuiteControl, _DListView
    {
        private static readonly View[] views = { Forms.View.LargeIcon, Forms.View.SmallIcon, Forms.View.List, Forms.View.Details };
        private int sortKey, sortOrder;

        // Orders the rows by the text of the sort key's column.
        private class Sorter : IComparer
        {
            public ListView Owner;
            public int Compare(object x, object y)
            {
                int order = string.Compare(Text((Forms.ListViewItem)x), Text((Forms.ListViewItem)y), StringComparison.CurrentCultureIgnoreCase);
                return Owner.sortOrder == 1 ? -order : order;
            }
            private string Text(Forms.ListViewItem item) { return Owner.sortKey < item.SubItems.Count ? item.SubItems[Owner.sortKey].Text : ""; }
        }

        public ListView() : base(typeof(_DListViewEvents), new Forms.ListView { View = Forms.View.LargeIcon })
        {
            Box.ItemSelectionChanged += (s, e) => { if (e.IsSelected) Raise("ItemClick", Entry.Of(e.Item)); };
            Box.ColumnClick += (s, e) => Raise("ColumnClick", Entry.Of(Box.Columns[e.Column]));
            Box.ItemChecked += (s, e) => Raise("ItemCheck", Entry.Of(e.Item));
            Box.BeforeLabelEdit += (s, e) => e.CancelEdit = (short)Raise("BeforeLabelEdit", (short)0)[0] != 0;
            Box.AfterLabelEdit += (s, e) =>
            {
                string label = AfterLabelEdit(e.Label);
                if (label == e.Label) return;
                e.CancelEdit = true;
                if (label != null) Box.Items[e.Item].Text = label;
            };
        }

        private Forms.ListView Box { get { return (Forms.ListView)Inner; } }

        public ListViewStyle View { get { return (ListViewStyle)Array.IndexOf(views, Box.View); } set { Box.View = views[(int)value]; } }
        public bool GridLines { get { return Box.GridLines; } set { Box.GridLines = value; } }
        public bool FullRowSelect { get { return Box.FullRowSelect; } set { Box.FullRowSelect = value; } }
        public bool Checkboxes { get { return Box.CheckBoxes; } set { Box.CheckBoxes = value; } }
        public bool MultiSelect { get { return Box.MultiSelect; } set { Box.MultiSelect = value; } }
        public bool HideSelection { get { return Box.HideSelection; } set { Box.HideSelection = value; } }
        public bool HotTracking { get { return Box.HotTracking; } set { Box.HotTracking = value; } }
        public bool HoverSelection { get { return Box.HoverSelection; } set { Box.HoverSelection = value; } }
        public bool LabelWrap { get { return Box.LabelWrap; } set { Box.LabelWrap = value; } }
        public bool AllowColumnReorder { get { return Box.AllowColumnReorder; } set { Box.AllowColumnReorder = value; } }
        public ListViewLabelEdit LabelEdit { get { return Box.LabelEdit ? ListViewLabelEdit.xtpLabelEditAutomatic : ListViewLabelEdit.xtpLabelEditManual; } set { Box.LabelEdit = value == ListViewLabelEdit.xtpLabelEditAutomatic; } }
        public bool HideColumnHeaders { get { return Box.HeaderStyle == ColumnHeaderStyle.None; } set { Box.HeaderStyle = value ? ColumnHeaderStyle.None : ColumnHeaderStyle.Clickable; } }

        // Sorted keeps the rows in the order of the sort key's column, ascending (0) or descending (1).
        public bool Sorted { get { return Box.ListViewItemSorter != null; } set { Box.ListViewItemSorter = value ? new Sorter { Owner = this } : null; } }
        public int SortKey { get { return sortKey; } set { sortKey = value; if (Sorted) Box.Sort(); } }
        public int SortOrder { get { return sortOrder; } set { sortOrder = value; if (Sorted) Box.Sort(); } }

        // Drawing stops while the redraw is locked.
        private bool lockRedraw;
        public bool LockRedraw { get { return lockRedraw; } set { if (value == lockRedraw) return; lockRedraw = value; if (value) Box.BeginUpdate(); else Box.EndUpdate(); } }

        public ListViewItems ListItems { get { return new Entry(Box.Items); } }
        public ListViewColumnHeaders ColumnHeaders { get { return new Entry(Box.Columns); } }

        public ListViewItem SelectedItem
        {
            get { return Entry.Of(Box.SelectedItems.Cast<Forms.ListViewItem>().FirstOrDefault()); }
            set { Box.SelectedItems.Clear(); if (value != null) ((Forms.ListViewItem)((Entry)value).Item).Selected = true; }
        }

        public ListViewItem HitTest(float x, float y) { return Entry.Of(Box.GetItemAt((int)x, (int)y)); }
        public ListViewItem GetFirstVisible() { return Entry.Of(Box.Items.Count == 0 ? null : Box.TopItem); }
        public void StartLabelEdit() { if (Box.SelectedItems.Count > 0) Box.SelectedItems[0].BeginEdit(); }

        // The first item from index (0 when left out) whose text is sz, or begins with it when partial.
        public ListViewItem FindItem(string sz, object @where, object index, object fPartial)
        {
            return Entry.Of(Box.FindItemWithText(sz, false, index == null ? 0 : Convert.ToInt32(index), fPartial != null && Convert.ToBoolean(fPartial)));
        }

        // The selected items' text is what a drag carries.
        public void OLEDrag()
        {
            Box.DoDragDrop(string.Join("\r\n", Box.SelectedItems.Cast<Forms.ListViewItem>().Select(i => i.Text)), DragDropEffects.Copy);
        }

        public int IconSize { get; set; }
        public ImageManagerIcons Icons { get; set; }
        public ImageManagerIcons ColumnHeaderIcons { get; set; }
        public bool FlatScrollBar { get; set; }
        public ListViewArrange Arrange { get; set; }
        public OLEDragConstants OLEDragMode { get; set; }
    }

    [Guid("216e9d70-a1fe-474e-8d30-08f0a84a06d9")]
    public class TreeView : SuiteControl, _DTreeView
    {
        public TreeView() : base(typeof(_DTreeViewEvents), new Forms.TreeView())
        {
            Tree.NodeMouseClick += (s, e) => Raise("NodeClick", Entry.Of(e.Node));
            Tree.AfterCheck += (s, e) => Raise("NodeCheck", Entry.Of(e.Node));
            Tree.AfterExpand += (s, e) => Raise("Expand", Entry.Of(e.Node));
            Tree.AfterCollapse += (s, e) => Raise("Collapse", Entry.Of(e.Node));
            Tree.BeforeLabelEdit += (s, e) => e.CancelEdit = (short)Raise("BeforeLabelEdit", (short)0)[0] != 0;
            Tree.AfterLabelEdit += (s, e) =>
            {
                string label = AfterLabelEdit(e.Label);
                if (label == e.Label) return;
                e.CancelEdit = true;
                if (label != null) e.Node.Text = label;
            };
        }

        private Forms.TreeView Tree { get { return (Forms.TreeView)Inner; } }

        public TreeViewNodes Nodes { get { return new Entry(Tree.Nodes); } }

        public TreeViewNode SelectedItem
        {
            get { return Entry.Of(Tree.SelectedNode); }
            set { Tree.SelectedNode = value == null ? null : (TreeNode)((Entry)value).Item; }
        }

        public bool Checkboxes { get { return Tree.CheckBoxes; } set { Tree.CheckBoxes = value; } }
        public TreeViewLabelEdit LabelEdit { get { return Tree.LabelEdit ? TreeViewLabelEdit.xtpTreeLabelEditAutomatic : TreeViewLabelEdit.xtpTreeLabelEditManual; } set { Tree.LabelEdit = value == TreeViewLabelEdit.xtpTreeLabelEditAutomatic; } }

        public TreeViewLinesStyle ShowLines
        {
            get { return !Tree.ShowLines ? TreeViewLinesStyle.xtpTreeNoLines : Tree.ShowRootLines ? TreeViewLinesStyle.xtpTreeRootLines : TreeViewLinesStyle.xtpTreeLines; }
            set { Tree.ShowLines = value != TreeViewLinesStyle.xtpTreeNoLines; Tree.ShowRootLines = value == TreeViewLinesStyle.xtpTreeRootLines; }
        }

        public bool ShowPlusMinus { get { return Tree.ShowPlusMinus; } set { Tree.ShowPlusMinus = value; } }
        public int Indentation { get { return Tree.Indent; } set { Tree.Indent = value; } }
        public string PathSeparator { get { return Tree.PathSeparator; } set { Tree.PathSeparator = value; } }
        public bool FullRowSelect { get { return Tree.FullRowSelect; } set { Tree.FullRowSelect = value; } }
        public bool HotTracking { get { return Tree.HotTracking; } set { Tree.HotTracking = value; } }
        public bool HideSelection { get { return Tree.HideSelection; } set { Tree.HideSelection = value; } }
        public bool Sorted { get { return Tree.Sorted; } set { Tree.Sorted = value; } }
        public new bool Scroll { get { return Tree.Scrollable; } set { Tree.Scrollable = value; } }
        public TreeViewNode HitTest(float x, float y) { return Entry.Of(Tree.GetNodeAt((int)x, (int)y)); }
        public int GetVisibleCount() { return Tree.VisibleCount; }
        public void StartLabelEdit() { if (Tree.SelectedNode != null) Tree.SelectedNode.BeginEdit(); }

        // The selected node's text is what a drag carries.
        public void OLEDrag()
        {
            if (Tree.SelectedNode != null)
                Tree.DoDragDrop(Tree.SelectedNode.Text, DragDropEffects.Copy);
        }

        public bool SingleSel { get; set; }
        public bool RightToLeftReading { get; set; }
        public int IconSize { get; set; }
        public ImageManagerIcons Icons { get; set; }
        public TreeViewNode DropHighlight { get; set; }
        public OLEDragConstants OLEDragMode { get; set; }
        public uint SelectionBackColor { get; set; }
        public uint SelectionForeColor { get; set; }
    }

    [Guid("b2b29f58-7c76-4b2e-af49-b9df69b3cecf")]
    public class TabControl : SuiteControl, _DTabControl
    {
        private readonly Entry paintManager = new Entry(null), toolTipContext = new Entry(null);

        public TabControl() : base(typeof(_DTabControlEvents), new Forms.TabControl())
        {
            // A handler of BeforeItemClick may keep the old tab.
            Tabs.Selecting += (s, e) =>
            {
                if (e.TabPage != null && Convert.ToBoolean(Raise("BeforeItemClick", Entry.Of(e.TabPage), false)[1]))
                    e.Cancel = true;
            };
            Tabs.SelectedIndexChanged += delegate { Raise("SelectedChanged", Selected); };
        }

        private Forms.TabControl Tabs { get { return (Forms.TabControl)Inner; } }

        // The window child shows on the new tab's page.
        public TabControlItem InsertItem(int index, string caption, int child, int image)
        {
            TabPage page = new TabPage(caption) { ImageIndex = image };
            Control window = Control.FromHandle(new IntPtr(child));
            if (window != null)
            {
                Form form = window as Form;
                if (form != null)
                    form.TopLevel = false;
                window.Dock = DockStyle.Fill;
                window.Parent = page;
                window.Visible = true;
            }
            Tabs.TabPages.Insert(Math.Min(index, Tabs.TabPages.Count), page);
            return Entry.Of(page);
        }

        public TabControlItem Item(int index) { return Entry.Of(Tabs.TabPages[index]); }
        public TabControlItem Selected { get { return Entry.Of(Tabs.SelectedTab); } }
        public int SelectedItem { get { return Tabs.SelectedIndex; } set { Tabs.SelectedIndex = value; } }
        public void RemoveItem(int index) { Tabs.TabPages.RemoveAt(index); }
        public void RemoveAll() { Tabs.TabPages.Clear(); }

        // Setting the count drops the tabs past it.
        public int ItemCount
        {
            get { return Tabs.TabCount; }
            set { while (Tabs.TabCount > value) Tabs.TabPages.RemoveAt(Tabs.TabCount - 1); }
        }

        public TabControlItem HitTest(int x, int y)
        {
            for (int i = 0; i < Tabs.TabCount; i++)
                if (Tabs.GetTabRect(i).Contains(x, y))
                    return Item(i);
            return null;
        }

        // The pages' area, in the control's client coordinates.
        public void GetClientRect(out int left, out int top, out int right, out int bottom)
        {
            System.Drawing.Rectangle area = Tabs.DisplayRectangle;
            left = area.Left; top = area.Top; right = area.Right; bottom = area.Bottom;
        }

        public float ClientLeft { get { return Tabs.DisplayRectangle.Left; } }
        public float ClientTop { get { return Tabs.DisplayRectangle.Top; } }
        public float ClientWidth { get { return Tabs.DisplayRectangle.Width; } }
        public float ClientHeight { get { return Tabs.DisplayRectangle.Height; } }
        public TabPaintManager PaintManager { get { return paintManager; } }
        public ToolTipContext ToolTipContext { get { return toolTipContext; } }

        // Windows Forms tabs have no navigate buttons: the ones asked for are kept.
        private XTPTabNavigateButton navigateButton;
        private XTPTabNavigateButtonFlags navigateButtonFlags;
        public void ShowNavigateButton(XTPTabNavigateButton button, XTPTabNavigateButtonFlags flags) { navigateButton = button; navigateButtonFlags = flags; }

        private object imageList;
        public void SetImageList(object imageList) { this.imageList = imageList; }

        public bool AllowReorder { get; set; }
        public ImageManagerIcons Icons { get; set; }
        public bool AutoResizeClient { get; set; }
        public new XTPTabAppearanceStyle Appearance { get; set; }
        public XTPTabColorStyle Color { get; set; }
        public int HeaderScrollOffset { get; set; }
    }

    [Guid("ba8ccdcd-8e06-4659-816a-6ad0e699776a")]
    public class TabControlPage : SuiteControl, _DTabControlPage
    {
        private stdole.StdPicture picture;

        public TabControlPage() : base(typeof(_DTabControlPageEvents), new Panel()) { }

        // The page is the background of its host window: the controls placed on the host show over it.
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            SendToBack();
            if (Parent != null)
                Parent.ControlAdded += delegate { SendToBack(); };
        }

        public stdole.StdPicture Picture
        {
            get { return picture; }
            set { picture = value; Inner.BackgroundImage = value == null ? null : ((ActiveX.OlePicture)value).Image; }
        }

        public new bool AutoSize { get; set; }
    }
}
