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
            list.ItemClick += (s, e) => clicked.Add(e.item);
            using (Form form = Ui.Host(list))
            {
                list.View = ListViewStyle.xtpListViewReport;
                list.FullRowSelect = true;
                System.Windows.Forms.ListView shown = Ui.All(form).OfType<System.Windows.Forms.ListView>().Single();
                shown.Columns.Add("Name", 200);
                shown.Columns.Add("Size", 100);
                foreach (string[] row in new[] { new[] { "b.txt", "20" }, new[] { "a.txt", "10" }, new[] { "c.txt", "5" } })
                    shown.Items.Add(new System.Windows.Forms.ListViewItem(row));
                list.SortKey = 1;
                list.Sorted = true;
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    Assert.Equal(View.Details, shown.View);
                    Assert.Equal(new[] { "a.txt", "b.txt", "c.txt" }, shown.Items.Cast<System.Windows.Forms.ListViewItem>().Select(i => i.Text));
                    Rectangle second = shown.Items[1].Bounds;
                    Ui.MoveTo(shown, second.X + 20, second.Y + second.Height / 2);
                    Ui.X("click 1");
                    yield return () => clicked.Count == 1;
                    Assert.Same(clicked[0], list.SelectedItem);
                    Assert.Same(clicked[0], list.HitTest(second.X + 20, second.Y + 2));
                    Assert.Same(clicked[0], list.FindItem("b.", null, null, true));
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
                System.Windows.Forms.TreeView shown = Ui.All(form).OfType<System.Windows.Forms.TreeView>().Single();
                TreeNode root = shown.Nodes.Add("Maps");
                root.Nodes.Add("Ideas");
                tree.NodeClick += (s, e) => raised.Add("click " + (e.node == tree.HitTest(root.Bounds.X + 2, root.Bounds.Y + 2)));
                tree.Expand += (s, e) => raised.Add("expand " + (e.node == tree.SelectedItem));
                tree.PathSeparator = "/";
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    Assert.Equal("/", shown.PathSeparator);
                    Ui.MoveTo(shown, root.Bounds.X + 5, root.Bounds.Y + root.Bounds.Height / 2);
                    Ui.X("click 1");
                    yield return () => raised.Count == 1;
                    yield return Ui.Focus(shown);
                    Ui.X("key Right");
                    yield return () => raised.Count == 2;
                    Assert.Equal(new[] { "click True", "expand True" }, raised);
                    Assert.True(root.IsExpanded);
                }
            }
        }

        [Fact]
        public void TabsShowTheirWindowsAndAClickedTabIsSelectedUnlessBeforeItemClickCancels()
        {
            AxTabControl tabs = new AxTabControl();
            List<string> raised = new List<string>();
            bool cancel = true;
            TextBox notes = new TextBox { Text = "notes" }, tasks = new TextBox { Text = "tasks" };
            using (Form form = Ui.Host(tabs))
            {
                TabControlItem first = tabs.InsertItem(0, "Notes", notes.Handle.ToInt32(), -1);
                TabControlItem second = tabs.InsertItem(1, "Tasks", tasks.Handle.ToInt32(), -1);
                tabs.BeforeItemClick += (s, e) => { raised.Add("before " + (e.item == second)); e.cancel = cancel; };
                tabs.SelectedChanged += (s, e) => raised.Add("changed " + (e.item == second));
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    System.Windows.Forms.TabControl shown = Ui.All(form).OfType<System.Windows.Forms.TabControl>().Single();
                    Assert.Equal(2, tabs.ItemCount);
                    Assert.Same(first, tabs.Selected);
                    Assert.True(notes.Visible);
                    Rectangle tab = shown.GetTabRect(1);
                    Assert.Same(second, tabs.HitTest(tab.X + 5, tab.Y + 5));
                    Ui.MoveTo(shown, tab.X + tab.Width / 2, tab.Y + tab.Height / 2);
                    Ui.X("click 1");
                    yield return () => raised.Count == 1;
                    Assert.Same(first, tabs.Selected);
                    cancel = false;
                    Ui.X("click 1");
                    yield return () => raised.Count == 3;
                    Assert.Equal(new[] { "before True", "before True", "changed True" }, raised);
                    Assert.Same(second, tabs.Selected);
                    Assert.True(tasks.Visible);
                }
            }
        }

        [Fact]
        public void TabPageHoldsItsControlsAndRaisesMouseEvents()
        {
            AxTabControlPage page = new AxTabControlPage();
            Button ok = new Button { Text = "OK", Bounds = new Rectangle(10, 10, 80, 30) };
            List<string> raised = new List<string>();
            page.MouseDownEvent += (s, e) => raised.Add("down " + e.button);
            page.MouseUpEvent += (s, e) => raised.Add("up " + e.button);
            using (Form form = Ui.Host(page))
            {
                page.Controls.Add(ok);
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    Assert.Same(ok, page.GetChildAtPoint(new Point(20, 20)));
                    Ui.MoveTo(page, 300, 200);
                    Ui.X("click 1");
                    yield return () => raised.Count == 2;
                    Assert.Equal(new[] { "down 1", "up 1" }, raised);
                }
            }
        }
    }
}
