// Stand-ins for the suite's list controls (Windows COM binaries that can't be had here): the list
// view, tree view, tab control and tab page, handing on to the Windows Forms controls that do the
// same. Each item the caller is given stands for one Windows Forms item, the same object each time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Forms = System.Windows.Forms;

namespace XtremeSuiteControls
{
    // An item, column, node or tab handed to the caller, kept in the Windows Forms item's Tag.
    internal class Entry : TabControlItem, TabPaintManager, ToolTipContext
    {
        public readonly object Item;

        public Entry(object item)
        {
            Item = item;
        }

        public static Row Of(Forms.ListViewItem item) { return item == null ? null : (Row)(item.Tag as Row ?? (item.Tag = new Row(item))); }
        public static Column Of(ColumnHeader column) { return column == null ? null : (Column)(column.Tag as Column ?? (column.Tag = new Column(column))); }
        public static Node Of(TreeNode node) { return node == null ? null : (Node)(node.Tag as Node ?? (node.Tag = new Node(node))); }
        public static Entry Of(TabPage page) { return page == null ? null : (Entry)(page.Tag as Entry ?? (page.Tag = new Entry(page))); }
    }

    // The list view's row: its text is the first column's; its key, the item's name.
    internal class Row : Entry, ListViewItem
    {
        public Row(Forms.ListViewItem item) : base(item) { }

        private Forms.ListViewItem Shown { get { return (Forms.ListViewItem)Item; } }

        public string Text { get { return Shown.Text; } set { Shown.Text = value; } }
        public string Key { get { return Shown.Name; } set { Shown.Name = value; } }
        public int Index { get { return Shown.Index + 1; } }
        public bool Checked { get { return Shown.Checked; } set { Shown.Checked = value; } }
    }

    internal class Column : Entry, ListViewColumnHeader
    {
        public Column(ColumnHeader column) : base(column) { }

        private ColumnHeader Shown { get { return (ColumnHeader)Item; } }

        public string Text { get { return Shown.Text; } set { Shown.Text = value; } }
        public string Key { get { return Shown.Name; } set { Shown.Name = value; } }
        public int Index { get { return Shown.Index + 1; } }
        public int Width { get { return Shown.Width; } set { Shown.Width = value; } }
    }

    internal class Node : Entry, TreeViewNode
    {
        public Node(TreeNode node) : base(node) { }

        private TreeNode Shown { get { return (TreeNode)Item; } }

        public string Text { get { return Shown.Text; } set { Shown.Text = value; } }
        public string Key { get { return Shown.Name; } set { Shown.Name = value; } }
        public TreeViewNode Parent { get { return Of(Shown.Parent); } }

        public bool Expanded
        {
            get { return Shown.IsExpanded; }
            set { if (value) Shown.Expand(); else Shown.Collapse(); }
        }
    }

    // The rows or columns of a list view: a 1-based index or a key (the name) finds one.
    internal class Members : ListViewItems, ListViewColumnHeaders
    {
        private readonly Forms.ListView.ListViewItemCollection rows;
        private readonly Forms.ListView.ColumnHeaderCollection columns;

        public Members(Forms.ListView.ListViewItemCollection rows) { this.rows = rows; }
        public Members(Forms.ListView.ColumnHeaderCollection columns) { this.columns = columns; }

        private IList List { get { return (IList)rows ?? columns; } }

        // Left out, a new member goes last.
        private int At(object index) { return index == null ? List.Count : Convert.ToInt32(index) - 1; }

        private int Find(object index)
        {
            string key = index as string;
            if (key == null)
                return Convert.ToInt32(index) - 1;
            int found = rows != null ? rows.IndexOfKey(key) : columns.IndexOfKey(key);
            if (found < 0)
                throw new ArgumentException("No member has the key " + key + ".");
            return found;
        }

        ListViewItem ListViewItems.Add(object Index, object Key, object Text)
        {
            Forms.ListViewItem row = new Forms.ListViewItem(Text as string ?? "") { Name = Key as string ?? "" };
            rows.Insert(At(Index), row);
            return Entry.Of(row);
        }

        ListViewColumnHeader ListViewColumnHeaders.Add(object Index, object Key, object Text, object Width)
        {
            ColumnHeader column = new ColumnHeader { Text = Text as string ?? "", Name = Key as string ?? "", Width = Width == null ? 100 : Convert.ToInt32(Width) };
            columns.Insert(At(Index), column);
            return Entry.Of(column);
        }

        ListViewItem ListViewItems.this[object Index] { get { return Entry.Of(rows[Find(Index)]); } }
        ListViewColumnHeader ListViewColumnHeaders.this[object Index] { get { return Entry.Of(columns[Find(Index)]); } }
        public int Count { get { return List.Count; } }
        public void Remove(object Index) { List.RemoveAt(Find(Index)); }
        public void Clear() { List.Clear(); }
    }

    // Every node of a tree view, in the order shown when all are expanded.
    internal class Nodes : TreeViewNodes
    {
        private readonly TreeNodeCollection roots;

        public Nodes(TreeNodeCollection roots) { this.roots = roots; }

        private static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in All(node.Nodes))
                    yield return child;
            }
        }

        // A node given, a 1-based index or a key anywhere in the tree.
        private TreeNode Find(object index)
        {
            Node node = index as Node;
            string key = index as string;
            if (node != null)
                return (TreeNode)node.Item;
            TreeNode found = key != null ? roots.Find(key, true).FirstOrDefault() : All(roots).ElementAtOrDefault(Convert.ToInt32(index) - 1);
            if (found == null)
                throw new ArgumentException("No node is " + index + ".");
            return found;
        }

        // Without a relative, the node is the last root; a relative's children take it with
        // xtpTreeChild, its siblings with the others (xtpTreeNext when left out).
        public TreeViewNode Add(object Relative, object Relationship, object Key, object Text)
        {
            TreeNode node = new TreeNode(Text as string ?? "") { Name = Key as string ?? "" };
            TreeNode relative = Relative == null ? null : Find(Relative);
            TreeViewRelationship relationship = Relationship == null ? (relative == null ? TreeViewRelationship.xtpTreeLast : TreeViewRelationship.xtpTreeNext) : (TreeViewRelationship)Convert.ToInt32(Relationship);
            TreeNodeCollection siblings = relative == null ? roots : relationship == TreeViewRelationship.xtpTreeChild ? relative.Nodes : relative.Parent != null ? relative.Parent.Nodes : roots;
            switch (relationship)
            {
                case TreeViewRelationship.xtpTreeFirst: siblings.Insert(0, node); break;
                case TreeViewRelationship.xtpTreeNext: siblings.Insert(relative == null ? siblings.Count : relative.Index + 1, node); break;
                case TreeViewRelationship.xtpTreePrevious: siblings.Insert(relative == null ? 0 : relative.Index, node); break;
                default: siblings.Add(node); break;
            }
            return Entry.Of(node);
        }

        public TreeViewNode this[object Index] { get { return Entry.Of(Find(Index)); } }
        public int Count { get { return All(roots).Count(); } }
        public void Remove(object Index) { Find(Index).Remove(); }
        public void Clear() { roots.Clear(); }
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

        public ListViewItems ListItems { get { return new Members(Box.Items); } }
        public ListViewColumnHeaders ColumnHeaders { get { return new Members(Box.Columns); } }

        public ListViewItem SelectedItem
        {
            get { return Entry.Of(Box.SelectedItems.Cast<Forms.ListViewItem>().FirstOrDefault()); }
            set { Box.SelectedItems.Clear(); if (value != null) ((Forms.ListViewItem)((Row)value).Item).Selected = true; }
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

        /// <summary>
        /// These are only stored and change nothing on screen here, whereas the suite's list view
        /// draws its items with the icons and icon size given and honours the scroll bar,
        /// arrangement and drag settings.
        /// </summary>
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
            // Mono reports the click before it selects the node: the node clicked is selected first.
            Tree.NodeMouseClick += (s, e) =>
            {
                if (e.Button == MouseButtons.Left)
                    Tree.SelectedNode = e.Node;
                Raise("NodeClick", Entry.Of(e.Node));
            };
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

        public TreeViewNodes Nodes { get { return new Nodes(Tree.Nodes); } }

        public TreeViewNode SelectedItem
        {
            get { return Entry.Of(Tree.SelectedNode); }
            set { Tree.SelectedNode = value == null ? null : (TreeNode)((Node)value).Item; }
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

        /// <summary>
        /// These are only stored here: the selection mode, reading order, icons, drop highlight and
        /// selection colours set on them do not reach the Windows Forms tree, whereas the suite's
        /// tree view shows them.
        /// </summary>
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
        private bool coded;

        public TabControl() : base(typeof(_DTabControlEvents), new Forms.TabControl())
        {
            // A handler of BeforeItemClick may keep the old tab the user leaves; the code's own
            // choice is no click.
            Tabs.Selecting += (s, e) =>
            {
                if (!coded && e.TabPage != null && Convert.ToBoolean(Raise("BeforeItemClick", Entry.Of(e.TabPage), false)[1]))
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
        public int SelectedItem
        {
            get { return Tabs.SelectedIndex; }
            set { coded = true; try { Tabs.SelectedIndex = value; } finally { coded = false; } }
        }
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
        /// <summary>
        /// The list is only stored here and is not handed to the tabs, so the pages' ImageIndex
        /// picks no image, whereas the suite's tab control draws each tab's image from the list
        /// given.
        /// </summary>
        public void SetImageList(object imageList) { this.imageList = imageList; }

        /// <summary>
        /// Stored only: reordering, client resizing, appearance, colour style and header scrolling
        /// keep the values set but leave the Windows Forms tabs as they are, whereas the suite's
        /// tab control acts on them.
        /// </summary>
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

        // The page is the background of its host window: the controls placed on the page, and on
        // the host beside it, show over it whatever the order they are added in.
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            SendToBack();
            if (Parent == null)
                return;
            Control wrapper = Parent;
            wrapper.ControlAdded += delegate { SendToBack(); };
            wrapper.ParentChanged += delegate { Behind(wrapper); };
            Behind(wrapper);
        }

        private static void Behind(Control wrapper)
        {
            if (wrapper.Parent == null)
                return;
            wrapper.SendToBack();
            wrapper.Parent.ControlAdded += delegate { wrapper.SendToBack(); };
        }

        public stdole.StdPicture Picture
        {
            get { return picture; }
            set { picture = value; Inner.BackgroundImage = value == null ? null : ((ActiveX.OlePicture)value).Image; }
        }

        /// <summary>
        /// Stored only here: the page keeps the size its host gives it whatever this is set to.
        /// </summary>
        public new bool AutoSize { get; set; }
    }
}
