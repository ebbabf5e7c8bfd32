/*
 * Exercises the AxCommandBars wrapper and its frame variant by looking at what appears on a
 * Windows Forms host. Each test builds menus, toolbars, a status bar, key bindings or icons on a
 * fresh wrapper. It then checks the resulting menu items, toolbar buttons and layout, and which
 * events fire. Most tests pass Ui.Run an iterator of Func<bool> conditions. The steps between
 * yields act on the form, and each yielded condition names the state the next step relies on.
 * Events are captured into local lists so that assertions can compare both their order and their
 * content.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxXtremeCommandBars;
using XtremeCommandBars;
using Xunit;

namespace Mindmap3D.Tests
{
    /// <summary>
    /// Every test creates its own wrapper and form inside a using block, so no state is carried
    /// from one test to the next.
    /// </summary>
    public class CommandBarsTests
    {
        // File > Open and a toolbar's Save, each clicked.
        [Fact]
        public void MenuItemsAndToolbarButtonsRaiseExecuteWithTheirControl()
        {
            AxCommandBars bars = new AxCommandBars();
            List<string> executed = new List<string>();
            // Each entry joins the control's Id and Caption, so the assertion can tell which
            // control fired and in what order.
            bars.Execute += (s, e) => executed.Add(e.control.Id + " " + e.control.Caption);
            using (Form form = Ui.Host(bars))
            {
                // The popup itself is added with id 0; the ids that Execute reports come from its
                // items, 100 and 101.
                CommandBarPopup file = (CommandBarPopup)bars.ActiveMenuBar.Controls.Add(XTPControlType.xtpControlPopup, 0, "&File", -1, false);
                file.CommandBar.Controls.Add(XTPControlType.xtpControlButton, 100, "&New", -1, false);
                // BeginGroup on Open puts a ToolStripSeparator at DropDownItems[1], between New at
                // index 0 and Open at index 2; the separator assertion below depends on that
                // index.
                file.CommandBar.Controls.Add(XTPControlType.xtpControlButton, 101, "&Open", -1, false).BeginGroup = true;
                // A second bar docked at the top, which the layout check below expects to sit
                // under the menu bar.
                CommandBar standard = bars.Add("Standard", XTPBarPosition.xtpBarTop);
                standard.Controls.Add(XTPControlType.xtpControlButton, 103, "&Save", -1, false);
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    yield return Ui.Pause(200);
                    yield return Ui.Open(Ui.Item(form, "&File"), Ui.Item(form, "&Open"));
                    Assert.IsType<ToolStripSeparator>(((ToolStripMenuItem)Ui.Item(form, "&File")).DropDownItems[1]);
                    Ui.Click(Ui.Item(form, "&Open"));
                    // This condition holds once exactly one Execute has been recorded, and that
                    // one must come from the Open click rather than from New.
                    yield return () => executed.Count == 1;
                    Ui.X("key Escape");
                    Ui.Click(Ui.Item(form, "&Save"));
                    yield return () => executed.Count == 2;
                    // The list keeps events in the order they were raised, so Open (101) must come
                    // before Save (103).
                    Assert.Equal(new[] { "101 &Open", "103 &Save" }, executed);
                    // This checks vertical stacking: if the File item ends at y 24, the test
                    // passes only when the toolbar strip starts at 24 or further down.
                    Assert.True(Ui.Item(form, "&File").Bounds.Bottom <= Ui.Item(form, "&Save").Owner.Top, "the menu bar is above the toolbar");
                    // Panes made after the bars dock below them.
                    AxXtremeDockingPane.AxDockingPane panes = new AxXtremeDockingPane.AxDockingPane();
                    ((ISupportInitialize)panes).BeginInit();
                    // The add is bracketed by BeginInit and EndInit, the ISupportInitialize
                    // pairing used for AxHost-based controls.
                    form.Controls.Add(panes);
                    ((ISupportInitialize)panes).EndInit();
                    // Pane id 1, 120 by 120, is docked to the left with no neighbour pane; its
                    // title "Left" shows as a Label that the next step looks up.
                    panes.CreatePane(1, 120, 120, XtremeDockingPane.DockingDirection.DockLeftOf, null).Title = "Left";
                    yield return Ui.Pause(200);
                    Label left = Ui.All(form).OfType<Label>().First(l => l.Text == "Left");
                    // The label's origin is converted from screen to form client coordinates so
                    // that it can be compared with the toolbar strip's bottom edge.
                    Assert.True(Ui.Item(form, "&Save").Owner.Bottom <= form.PointToClient(left.PointToScreen(Point.Empty)).Y, "the panes are below the toolbar");
                }
            }
        }

        [Fact]
        public void OpeningAPopupRaisesUpdateForItsItemsAndTheirCheckShows()
        {
            AxCommandBars bars = new AxCommandBars();
            bool statusShown = true;
            List<int> updated = new List<int>();
            // Every UpdateEvent appends the control's id. Only id 110 gets a checked state, and
            // that state is read from statusShown when the event runs, so changing the flag later
            // changes what the next opening shows.
            bars.UpdateEvent += (s, e) => { updated.Add(e.control.Id); if (e.control.Id == 110) e.control.Checked = statusShown; };
            using (Form form = Ui.Host(bars))
            {
                CommandBarPopup view = (CommandBarPopup)bars.ActiveMenuBar.Controls.Add(XTPControlType.xtpControlPopup, 0, "&View", -1, false);
                view.CommandBar.Controls.Add(XTPControlType.xtpControlButton, 110, "Status Bar", -1, false);
                view.CommandBar.Controls.Add(XTPControlType.xtpControlButton, 111, "&Properties Window", -1, false);
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    yield return Ui.Pause(200);
                    yield return Ui.Open(Ui.Item(form, "&View"), Ui.Item(form, "Status Bar"));
                    // Take(2) looks only at the first two updates, because each later opening
                    // appends more; the first two must follow menu order, 110 then 111.
                    Assert.Equal(new[] { 110, 111 }, updated.Take(2));
                    Assert.True(((ToolStripMenuItem)Ui.Item(form, "Status Bar")).Checked);
                    // Clicking View again must close the drop-down; the next condition waits until
                    // Status Bar is hidden before the flag changes.
                    Ui.Click(Ui.Item(form, "&View"));
                    yield return () => !Ui.Item(form, "Status Bar").Visible;
                    // Flipping the flag between two openings shows that the check is recomputed on
                    // every opening and is not kept from the first.
                    statusShown = false;
                    yield return Ui.Open(Ui.Item(form, "&View"), Ui.Item(form, "Status Bar"));
                    Assert.False(((ToolStripMenuItem)Ui.Item(form, "Status Bar")).Checked);
                    Ui.Click(Ui.Item(form, "&View"));
                    yield return () => !Ui.Item(form, "Status Bar").Visible;
                }
            }
        }

        [Fact]
        public void BoundKeysRaiseExecuteForTheFirstControlOfTheirId()
        {
            AxCommandBars bars = new AxCommandBars();
            List<string> executed = new List<string>();
            bars.Execute += (s, e) => executed.Add(e.control.Id + " " + e.control.Caption);
            // Docked at the bottom and clicked first, the TextBox holds focus, so the key presses
            // start from an ordinary text control.
            TextBox box = new TextBox { Dock = DockStyle.Bottom };
            using (Form form = Ui.Host(bars))
            {
                form.Controls.Add(box);
                CommandBarPopup file = (CommandBarPopup)bars.ActiveMenuBar.Controls.Add(XTPControlType.xtpControlPopup, 0, "&File", -1, false);
                file.CommandBar.Controls.Add(XTPControlType.xtpControlButton, 100, "&New", -1, false);
                // This toolbar button reuses id 100 with a different caption; the expected entry
                // "100 &New" shows that the binding reports the menu item, which was added first.
                bars.Add("Standard", XTPBarPosition.xtpBarTop).Controls.Add(XTPControlType.xtpControlButton, 100, "New button", -1, false);
                file.CommandBar.Controls.Add(XTPControlType.xtpControlButton, 112, "&About...", -1, false);
                // Ctrl+N is bound to id 100 through the FCONTROL flag, while F1 with flags 0 is
                // bound to 112.
                bars.KeyBindings.Add((int)XTPKeyBindingsFilterFlags.FCONTROL, (int)Keys.N, 100);
                bars.KeyBindings.Add(0, (int)Keys.F1, 112);
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    Ui.Click(box);
                    yield return () => box.Focused;
                    Ui.X("key ctrl+n");
                    yield return () => executed.Count == 1;
                    // A plain n has no binding, so it must raise no Execute; the count of 2 after
                    // F1 and the final box text "n" confirm both halves.
                    Ui.X("key n");
                    Ui.X("key F1");
                    yield return () => executed.Count == 2;
                    Assert.Equal(new[] { "100 &New", "112 &About..." }, executed);
                    Assert.Equal("n", box.Text);
                }
            }
        }

        [Fact]
        public void StatusBarVisibilityGivesItsRoomToTheClientAreaAndBack()
        {
            AxCommandBars bars = new AxCommandBars();
            using (Form form = Ui.Host(bars))
            {
                XtremeCommandBars.StatusBar statusBar = bars.StatusBar;
                statusBar.Visible = true;
                statusBar.AddPane(0);
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    yield return Ui.Pause(100);
                    int left, top, right, withBar, withoutBar;
                    // GetClientRect reports the area left over by the bars; while the status bar
                    // is shown, its fourth value, the bottom, must be smaller than the form's
                    // client height.
                    bars.GetClientRect(out left, out top, out right, out withBar);
                    Assert.True(withBar < form.ClientSize.Height);
                    statusBar.Visible = !statusBar.Visible;
                    // The client rectangle is read right after RecalcLayout with no yield in
                    // between, so the new bottom must be available at once.
                    bars.RecalcLayout();
                    bars.GetClientRect(out left, out top, out right, out withoutBar);
                    Assert.False(statusBar.Visible);
                    // With the bar hidden the bottom reaches the form's full client height, for
                    // example 400 for a client area 400 pixels tall.
                    Assert.Equal(form.ClientSize.Height, withoutBar);
                    statusBar.Visible = true;
                    bars.RecalcLayout();
                    bars.GetClientRect(out left, out top, out right, out withoutBar);
                    // Showing the bar again must return exactly the bottom that was measured
                    // before it was hidden.
                    Assert.Equal(withBar, withoutBar);
                }
            }
        }

        [Fact]
        public void EachThemeHasItsOwnSplitterColour()
        {
            AxCommandBars bars = new AxCommandBars();
            using (Form form = Ui.Host(bars))
            {
                // A set merges equal colours, so a count of 3 after three themes means each theme
                // returned a distinct splitter colour.
                HashSet<Color> colours = new HashSet<Color>();
                foreach (XTPVisualTheme theme in new[] { XTPVisualTheme.xtpThemeOffice2000, XTPVisualTheme.xtpThemeOfficeXP, XTPVisualTheme.xtpThemeOffice2003 })
                {
                    bars.VisualTheme = theme;
                    colours.Add(bars.GetSpecialColor(XTPColorManagerColor.XPCOLOR_SPLITTER_FACE));
                }
                Assert.Equal(3, colours.Count);
            }
        }

        [Fact]
        public void MdiChildrenShowAsTabsAndClickingOneActivatesIt()
        {
            AxCommandBars bars = new AxCommandBars();
            // The form is built with IsMdiContainer set, which creates the MdiClient whose handle
            // SetMDIClient receives below.
            using (Form form = new Form { IsMdiContainer = true, ClientSize = new Size(600, 400) })
            {
                ((ISupportInitialize)bars).BeginInit();
                form.Controls.Add(bars);
                ((ISupportInitialize)bars).EndInit();
                // The handle is passed as a 32-bit int because that is the type SetMDIClient
                // takes.
                bars.SetMDIClient(form.Controls.OfType<MdiClient>().First().Handle.ToInt32());
                bars.ShowTabWorkspace(true);
                Form first = null, second = null;
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    foreach (string title in new[] { "Mind Map 1", "Mind Map 2" })
                    {
                        Form child = new Form { MdiParent = form };
                        child.Show();
                        // The title is set after Show, and the tab texts asserted below must still
                        // follow it.
                        child.Text = title;
                    }
                    first = form.MdiChildren[0];
                    second = form.MdiChildren[1];
                    TabControl tabs = Ui.All(form).OfType<TabControl>().First();
                    // The child shown last becomes active, so the condition waits for both tabs
                    // and for that activation.
                    yield return () => tabs.TabCount == 2 && form.ActiveMdiChild == second;
                    Assert.Equal(new[] { "Mind Map 1", "Mind Map 2" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                    Rectangle tab = tabs.GetTabRect(0);
                    // The pointer goes to the centre of the first tab's rectangle; a tab at (2,2)
                    // sized 80 by 20 gives (42,12).
                    Ui.MoveTo(tabs, tab.X + tab.Width / 2, tab.Y + tab.Height / 2);
                    Ui.X("click 1");
                    yield return () => form.ActiveMdiChild == first;
                }
            }
        }

        [Fact]
        public void LoadedBitmapGivesEachIdItsSquareOnTheToolbar()
        {
            string path = Path.Combine(Path.GetTempPath(), "toolbar-test.bmp");
            // A 48 by 16 strip holds three 16-pixel squares side by side: red at x 0, lime at 16
            // and blue at 32.
            using (Bitmap strip = new Bitmap(48, 16))
            {
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(strip))
                {
                    g.FillRectangle(Brushes.Red, 0, 0, 16, 16);
                    g.FillRectangle(Brushes.Lime, 16, 0, 16, 16);
                    g.FillRectangle(Brushes.Blue, 32, 0, 16, 16);
                }
                strip.Save(path, ImageFormat.Bmp);
            }
            AxCommandBars bars = new AxCommandBars();
            AxImageManager images = new AxImageManager();
            using (Form form = Ui.Host(bars, images))
            {
                CommandBar standard = bars.Add("Standard", XTPBarPosition.xtpBarTop);
                standard.Controls.Add(XTPControlType.xtpControlButton, 101, "&Open", -1, false);
                standard.Controls.Add(XTPControlType.xtpControlButton, 103, "&Save", -1, false);
                standard.Controls.Add(XTPControlType.xtpControlButton, 999, "No image", -1, false);
                // Ids are matched to squares from left to right: 100 gets red, 101 gets lime and
                // 103 gets blue. Id 100 has no button on this toolbar, and id 999 has no square.
                images.Icons.LoadBitmap(path, new[] { 100, 101, 103 }, XTPImageState.xtpImageNormal);
                // The icons are assigned after the buttons already exist, so those existing
                // buttons must pick up their images.
                bars.Icons = images.Icons;
                // Pixel (8,8) is the centre of a 16-pixel image. Open (101) must be lime, which
                // has the ARGB components 0, 255, 0.
                Assert.Equal(Color.FromArgb(0, 255, 0).ToArgb(), ((Bitmap)Ui.Item(form, "&Open").Image).GetPixel(8, 8).ToArgb());
                Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)Ui.Item(form, "&Save").Image).GetPixel(8, 8).ToArgb());
                Assert.Null(Ui.Item(form, "No image").Image);
            }
        }

        [Fact]
        public void FrameRaisesItsEventsOnItsWrapper()
        {
            AxCommandBarsFrame frame = new AxCommandBarsFrame();
            List<int> executed = new List<int>();
            frame.Execute += (s, e) => executed.Add(e.control.Id);
            using (Form form = Ui.Host(frame))
            {
                // GetOcx returns the underlying control, which is cast to the frame's interface so
                // the bar can be added directly on it; Execute is still expected on the wrapper.
                _DCommandBarsFrame control = (_DCommandBarsFrame)frame.GetOcx();
                control.Add("Standard", XTPBarPosition.xtpBarTop).Controls.Add(XTPControlType.xtpControlButton, 7, "Seven", -1, false);
                // The assertion follows with no yield, so the click's Execute must already have
                // been recorded when PerformClick returns.
                Ui.Item(form, "Seven").PerformClick();
                Assert.Equal(new[] { 7 }, executed);
            }
        }
    }
}
