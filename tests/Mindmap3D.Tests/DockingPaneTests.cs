/*
 * Tests the AxDockingPane manager and its frame variant on a hosted form. Each AttachPane handler
 * gives the pane a multiline TextBox named from the pane id. The tests then find those boxes, the
 * title labels and the caption buttons among the form's controls. With them they check visibility,
 * tab activation, closing and its cancellation, and where the popup menu opens. The last tests
 * check that events reach the frame wrapper and a separately built event provider, and that the
 * provider stops after Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using AxXtremeDockingPane;
using XtremeDockingPane;
using Xunit;

namespace Mindmap3D.Tests
{
    public class DockingPaneTests
    {
        /// <summary>
        /// The pane is given a new TextBox's handle to host; the name "box" plus the pane id is how
        /// Box finds it later.
        /// </summary>
        static void HostTextBox(Pane pane)
        {
            pane.Handle = new TextBox { Name = "box" + pane.Id, Multiline = true }.Handle.ToInt32();
        }

        /// <summary>
        /// First throws when no control carries the name, so a pane whose AttachPane handler never
        /// ran fails here.
        /// </summary>
        static Control Box(Form form, int id)
        {
            return Ui.All(form).First(c => c.Name == "box" + id);
        }

        /// <summary>
        /// Climbs from the hosted window until a parent holds a Panel containing a Button with the
        /// given text, or until the next parent is the Form. It then returns the first Button with
        /// that text that Ui.All yields for that parent. This ties the caption button to the pane's
        /// own group rather than to another pane's.
        /// </summary>
        static Button CaptionButton(Control window, string text)
        {
            Control group = window;
            while (!(group.Parent is Form) && group.Parent.Controls.OfType<Panel>().All(p => !p.Controls.OfType<Button>().Any(b => b.Text == text)))
                group = group.Parent;
            return Ui.All(group.Parent).OfType<Button>().First(b => b.Text == text);
        }

        [Fact]
        public void CreatedPanesShowTheirTitlesAndHostedWindowsAndAttachedPanesShareAGroup()
        {
            AxDockingPane manager = new AxDockingPane();
            // Every pane created below gets its hosted TextBox through this handler.
            manager.AttachPaneEvent += (s, e) => HostTextBox(e.item);
            using (Form form = Ui.Host(manager))
            {
                Pane one = manager.CreatePane(1, 200, 120, DockingDirection.DockLeftOf, null);
                one.Title = "First";
                // Pane two is docked on top of pane one; pane three is docked on its own and then
                // attached to one, so three and one share a group.
                Pane two = manager.CreatePane(2, 200, 120, DockingDirection.DockTopOf, one);
                two.Title = "Second";
                Pane three = manager.CreatePane(3, 200, 120, DockingDirection.DockRightOf, null);
                three.Title = "Third";
                manager.AttachPane(three, one);
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    yield return () => Box(form, 2).Visible;
                    Assert.Equal(3, manager.PanesCount);
                    Assert.Contains(Ui.All(form).OfType<Label>(), l => l.Text == "Second" && l.Visible);
                    Assert.Contains(Ui.All(form).OfType<Label>(), l => l.Text == "Third" && l.Visible);
                    Assert.True(Box(form, 3).Visible);
                    // In the shared group only pane three's box starts visible, so box 1 is hidden
                    // until its tab is clicked.
                    Assert.False(Box(form, 1).Visible);
                    // Inside the group each pane has a tab button labelled with its title.
                    Button firstTab = Ui.All(form).OfType<Button>().First(b => b.Text == "First");
                    Ui.Click(firstTab);
                    yield return () => Box(form, 1).Visible;
                    Assert.False(Box(form, 3).Visible);
                    Assert.Same(one, manager.ActivePane);
                }
            }
        }

        [Fact]
        public void ClosingRaisesActionWhichCanCancelAndShowPaneBringsThePaneBack()
        {
            AxDockingPane manager = new AxDockingPane();
            manager.AttachPaneEvent += (s, e) => HostTextBox(e.item);
            List<DockingPaneAction> actions = new List<DockingPaneAction>();
            bool cancel = true;
            // Every Action is recorded, and cancel is read when the event runs, so the first close
            // is refused and the second is allowed.
            manager.Action += (s, e) => { actions.Add(e.action); e.cancel = cancel; };
            using (Form form = Ui.Host(manager))
            {
                Pane pane = manager.CreatePane(4, 200, 120, DockingDirection.DockLeftOf, null);
                pane.Title = "Closable";
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    yield return () => Box(form, 4).Visible;
                    Button close = CaptionButton(Box(form, 4), "x");
                    Ui.Click(close);
                    yield return () => actions.Count == 1;
                    Assert.Equal(DockingPaneAction.PaneActionClosing, actions[0]);
                    // The canceled close must leave the pane open.
                    Assert.False(pane.Closed);
                    cancel = false;
                    Ui.Click(close);
                    yield return () => pane.Closed;
                    Assert.False(Box(form, 4).Visible);
                    // ShowPane reopens the pane by id; Closed is already false when the call
                    // returns, before the box becomes visible again.
                    manager.ShowPane(4);
                    Assert.False(pane.Closed);
                    yield return () => Box(form, 4).Visible;
                }
            }
        }

        [Fact]
        public void MenuButtonRaisesPanePopupMenuAtTheButtonAndActivatesThePane()
        {
            AxDockingPane manager = new AxDockingPane();
            manager.AttachPaneEvent += (s, e) => HostTextBox(e.item);
            _DDockingPaneEvents_PanePopupMenuEvent popup = null;
            manager.PanePopupMenu += (s, e) => popup = e;
            using (Form form = Ui.Host(manager))
            {
                Pane plain = manager.CreatePane(1, 200, 120, DockingDirection.DockLeftOf, null);
                Pane withMenu = manager.CreatePane(5, 200, 120, DockingDirection.DockRightOf, null);
                // Only pane 5 gets the menu button option, so pane 1's "v" button must exist but
                // stay hidden.
                withMenu.Options = PaneOptions.PaneHasMenuButton;
                manager.ShowPane(1);
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    yield return () => Box(form, 5).Visible;
                    Assert.False(CaptionButton(Box(form, 1), "v").Visible);
                    Button menu = CaptionButton(Box(form, 5), "v");
                    Ui.Click(menu);
                    yield return () => popup != null;
                    Assert.Same(withMenu, popup.pane);
                    Assert.Same(withMenu, manager.ActivePane);
                    // The popup is expected at the button's bottom-left corner in screen
                    // coordinates.
                    System.Drawing.Point below = menu.PointToScreen(new System.Drawing.Point(0, menu.Height));
                    Assert.Equal(below.X, popup.x);
                    Assert.Equal(below.Y, popup.y);
                    // The caption buttons show their glyphs in the caption's text colour.
                    foreach (Button button in new[] { menu, CaptionButton(Box(form, 5), "x") })
                        Assert.True(Ui.Shows(button, button.ClientRectangle, p => p.ToArgb() == button.ForeColor.ToArgb()), button.Text + " shows no glyph");
                }
            }
        }

        [Fact]
        public void FrameRaisesItsEventsOnItsWrapper()
        {
            AxDockingPaneFrame frame = new AxDockingPaneFrame();
            List<string> raised = new List<string>();
            frame.AttachPaneEvent += (s, e) => { raised.Add("attach " + e.item.Id); HostTextBox(e.item); };
            frame.Action += (s, e) => raised.Add(e.action.ToString());
            using (Form form = Ui.Host(frame))
            {
                Pane pane = frame.CreatePane(7, 150, 100, DockingDirection.DockBottomOf, null);
                // Closing raises PaneActionClosing before returning, and with no handler
                // cancelling it, the pane ends up closed.
                pane.Close();
                // The attach entry comes first because it is raised when the pane is created.
                Assert.Equal(new[] { "attach 7", "PaneActionClosing" }, raised);
                Assert.True(pane.Closed);
            }
        }

        [Fact]
        public void EventProviderHandlersReceiveTheControlsEventsUntilDisposed()
        {
            AxDockingPane manager = new AxDockingPane();
            using (Form form = Ui.Host(manager))
            {
                object control = manager.GetOcx();
                // The provider is built on the raw control from GetOcx and receives AttachPane
                // alongside the wrapper's own events.
                _DDockingPaneEvents_EventProvider provider = new _DDockingPaneEvents_EventProvider(control);
                List<int> attached = new List<int>();
                provider.add_AttachPane(pane => attached.Add(pane.Id));
                manager.CreatePane(3, 100, 100, DockingDirection.DockLeftOf, null);
                Assert.Equal(new[] { 3 }, attached);
                // After Dispose, creating pane 4 leaves the list at [3], which shows the handler
                // no longer runs.
                provider.Dispose();
                manager.CreatePane(4, 100, 100, DockingDirection.DockLeftOf, null);
                Assert.Equal(new[] { 3 }, attached);
            }
        }
    }
}
