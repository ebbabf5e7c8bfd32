/*
 * Drive the Ax list controls hosted in a form, and check both the wrapper's own API and the
 * Windows Forms control found inside the form. Each test builds the control and hands it to
 * Ui.Host, then sets properties and handlers. It then passes the local Script iterator to Ui.Run.
 * The script asserts, sends pointer and key commands through Ui.X, and yields Func<bool>
 * conditions that name the state its next assertions depend on. Handlers record into local lists,
 * so the asserts can check both which events were raised and in what order.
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
    public class ListsTests
    {
        [Fact]
        public void ListViewShowsItsViewAndAClickedItemRaisesItemClick()
        {
            AxListView list = new AxListView();
            List<XtremeSuiteControls.ListViewItem> clicked = new List<XtremeSuiteControls.ListViewItem>();
            // e.item is kept so the later asserts can check, by reference, that SelectedItem,
            // HitTest, FindItem and the keyed lookup all return this same item object.
            list.ItemClick += (s, e) => clicked.Add(e.item);
            using (Form form = Ui.Host(list))
            {
                list.View = ListViewStyle.xtpListViewReport;
                list.FullRowSelect = true;
                // The single Windows Forms ListView inside the form is what is drawn, and the
                // asserts on shown check how the wrapper's settings appear there.
                System.Windows.Forms.ListView shown = Ui.All(form).OfType<System.Windows.Forms.ListView>().Single();
                list.ColumnHeaders.Add(null, "name", "Name", 200);
                // Inserting at index 1 puts Size before Name in the shown columns, so column
                // indexes here count from 1.
                list.ColumnHeaders.Add(1, "size", "Size");
                foreach (string name in new[] { "b.txt", "a.txt", "c.txt", "d.txt" })
                    list.ListItems.Add(null, name, name);
                // Removing by key leaves three items. With SortKey 0 and Sorted set, the rows read
                // a.txt, b.txt, c.txt, though they were added as b, a, c.
                list.ListItems.Remove("d.txt");
                list.SortKey = 0;
                list.Sorted = true;
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    Assert.Equal(View.Details, shown.View);
                    Assert.Equal(new[] { "Size", "Name" }, shown.Columns.Cast<ColumnHeader>().Select(c => c.Text));
                    Assert.Equal(new[] { 2, 3 }, new[] { list.ColumnHeaders.Count, list.ListItems.Count });
                    Assert.Equal(new[] { "a.txt", "b.txt", "c.txt" }, shown.Items.Cast<System.Windows.Forms.ListViewItem>().Select(i => i.Text));
                    // After sorting, row 1 of the shown list is b.txt. The click aims 20 px in
                    // from its left edge, at mid height.
                    Rectangle second = shown.Items[1].Bounds;
                    Ui.MoveTo(shown, second.X + 20, second.Y + second.Height / 2);
                    Ui.X("click 1");
                    yield return () => clicked.Count == 1;
                    Assert.Same(clicked[0], list.SelectedItem);
                    // HitTest takes a point in the shown list's own pixels, here near the top of
                    // the same row.
                    Assert.Same(clicked[0], list.HitTest(second.X + 20, second.Y + 2));
                    // The partial string b. finds b.txt, the only item that starts with it.
                    Assert.Same(clicked[0], list.FindItem("b.", null, null, true));
                    Assert.Same(clicked[0], list.ListItems["b.txt"]);
                    Assert.Equal("b.txt", clicked[0].Text);
                    // b.txt is the second row, yet its Index is 2, so item indexes count from 1
                    // like the column indexes.
                    Assert.Equal(2, clicked[0].Index);
                }
            }
        }

        [Fact]
        public void TreeViewClickedNodeRaisesNodeClickAndItsPlusExpandsIt()
        {
            AxTreeView tree = new AxTreeView();
            List<string> raised = new List<string>();
            using (Form form = Ui.Host(tree))
            {
                // Nodes added through the wrapper appear in this TreeView.
                System.Windows.Forms.TreeView shown = Ui.All(form).OfType<System.Windows.Forms.TreeView>().Single();
                TreeViewNode first = tree.Nodes.Add(null, null, "notes", "Notes");
                // Added relative to first with xtpTreePrevious, Maps goes before Notes and becomes
                // the top node. Ideas is then added as its child through the key maps.
                TreeViewNode maps = tree.Nodes.Add(first, TreeViewRelationship.xtpTreePrevious, "maps", "Maps");
                TreeViewNode ideas = tree.Nodes.Add("maps", TreeViewRelationship.xtpTreeChild, "ideas", "Ideas");
                tree.SelectedItem = first;
                // Because it is taken after the adds, shown.Nodes[0] is the Maps node, which the
                // click below hits.
                TreeNode root = shown.Nodes[0];
                // Each entry records whether the node was already SelectedItem when the event
                // fired, and both expected entries end in True.
                tree.NodeClick += (s, e) => raised.Add("click " + e.node.Text + " " + (e.node == tree.SelectedItem));
                tree.Expand += (s, e) => raised.Add("expand " + e.node.Text + " " + (e.node == tree.SelectedItem));
                tree.PathSeparator = "/";
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    Assert.Equal("/", shown.PathSeparator);
                    Ui.MoveTo(shown, root.Bounds.X + 5, root.Bounds.Y + root.Bounds.Height / 2);
                    Ui.X("click 1");
                    yield return () => raised.Count == 1;
                    // The Right key goes to the focused tree and expands the selected Maps node,
                    // which raises Expand.
                    yield return Ui.Focus(shown);
                    Ui.X("key Right");
                    yield return () => raised.Count == 2;
                    Assert.Equal(new[] { "click Maps True", "expand Maps True" }, raised);
                    Assert.True(maps.Expanded);
                    Assert.Same(maps, ideas.Parent);
                    // tree.Nodes indexes from 1 and lists children too, in display order: Maps,
                    // then its child Ideas, then Notes.
                    Assert.Equal(new[] { "Maps", "Ideas", "Notes" }, Enumerable.Range(1, tree.Nodes.Count).Select(i => tree.Nodes[i].Text));
                    tree.Nodes.Remove("maps");
                    // Removing Maps drops its child as well, which takes the count from 3 to 1.
                    Assert.Equal(1, tree.Nodes.Count);
                }
            }
        }

        [Fact]
        public void TabsShowTheirWindowsAndAClickedTabIsSelectedUnlessBeforeItemClickCancels()
        {
            AxTabControl tabs = new AxTabControl();
            List<string> raised = new List<string>();
            // This is set to false part way through the script, so the first click is refused and
            // the second goes through.
            bool cancel = true;
            TextBox notes = new TextBox { Text = "notes" }, tasks = new TextBox { Text = "tasks" };
            using (Form form = Ui.Host(tabs))
            {
                // Each item shows the window whose handle it is given. Reading Handle creates the
                // TextBox's window if it has none yet.
                TabControlItem first = tabs.InsertItem(0, "Notes", notes.Handle.ToInt32(), -1);
                TabControlItem second = tabs.InsertItem(1, "Tasks", tasks.Handle.ToInt32(), -1);
                // Setting e.cancel to true here keeps the current tab, and SelectedChanged is then
                // not raised.
                tabs.BeforeItemClick += (s, e) => { raised.Add("before " + (e.item == second)); e.cancel = cancel; };
                tabs.SelectedChanged += (s, e) => raised.Add("changed " + (e.item == second));
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    System.Windows.Forms.TabControl shown = Ui.All(form).OfType<System.Windows.Forms.TabControl>().Single();
                    Assert.Equal(2, tabs.ItemCount);
                    Assert.Same(first, tabs.Selected);
                    Assert.True(notes.Visible);
                    // GetTabRect(1) is the Tasks tab, and HitTest maps a point inside it back to
                    // second.
                    Rectangle tab = shown.GetTabRect(1);
                    Assert.Same(second, tabs.HitTest(tab.X + 5, tab.Y + 5));
                    Ui.MoveTo(shown, tab.X + tab.Width / 2, tab.Y + tab.Height / 2);
                    Ui.X("click 1");
                    yield return () => raised.Count == 1;
                    Assert.Same(first, tabs.Selected);
                    cancel = false;
                    Ui.X("click 1");
                    // Three entries are expected: one before from the refused click, then a before
                    // and a changed from this one.
                    yield return () => raised.Count == 3;
                    Assert.Equal(new[] { "before True", "before True", "changed True" }, raised);
                    Assert.Same(second, tabs.Selected);
                    Assert.True(tasks.Visible);
                    // Selecting index 0 in code adds exactly one more entry to raised, making
                    // four.
                    tabs.SelectedItem = 0;
                    Assert.Same(first, tabs.Selected);
                    Assert.Equal(4, raised.Count);
                }
            }
        }

        [Fact]
        public void TabPageHoldsItsControlsAndRaisesMouseEvents()
        {
            AxTabControlPage page = new AxTabControlPage();
            Button ok = new Button { Text = "OK", Bounds = new Rectangle(10, 10, 80, 30) };
            List<string> raised = new List<string>();
            // e.button reads 1 for the click sent below, as the expected strings show.
            page.MouseDownEvent += (s, e) => raised.Add("down " + e.button);
            page.MouseUpEvent += (s, e) => raised.Add("up " + e.button);
            Button later = new Button { Text = "Later", Bounds = new Rectangle(300, 10, 80, 30) };
            using (Form form = Ui.Host(page))
            {
                page.Controls.Add(ok);
                form.Controls.Add(later);
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    // (20, 20) falls inside ok's bounds of 10..90 by 10..40, so the page holds ok
                    // as its child.
                    Assert.Same(ok, page.GetChildAtPoint(new Point(20, 20)));
                    // later is added to the form rather than the page, and (320, 20) lies within
                    // its bounds of 300..380.
                    Assert.Same(later, form.GetChildAtPoint(new Point(320, 20)));
                    // The click sent to the page at (300, 200) should raise a down and then an up
                    // event.
                    Ui.MoveTo(page, 300, 200);
                    Ui.X("click 1");
                    yield return () => raised.Count == 2;
                    Assert.Equal(new[] { "down 1", "up 1" }, raised);
                }
            }
        }
    }
}
