/*
 * Starts frmMain in a real message loop through Ui.Run and drives it with scripts, one test at a
 * time. Each script is an iterator that yields conditions; Ui.Run polls each condition, and the
 * code after a yield runs only once that condition holds, so actions and assertions run in order
 * with the waits between them. Run creates the form, publishes it in frmMain.instance, and puts a
 * wait for the first document ahead of the script. The tests act through menus, toolbar buttons,
 * keys and the pointer. Where no public member shows the state, they read private fields or call
 * private handlers by reflection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Xna.Framework.Graphics;
using Mindmap3D.Graphics.XNA;
using Mindmap3D.Interface;
using Xunit;
using Color = System.Drawing.Color;

namespace Mindmap3D.Tests
{
    // The program as Program.Main starts it: frmMain in the message loop, each job done by the user.
    public class ProgramTests
    {
        /// <summary>
        /// Returns whether the script reached its end, with a 30-second limit. Ui.Run throws if the
        /// loop ends first, unless endsLoop says the script is meant to end it. The using statement
        /// disposes the form after the loop has ended.
        /// </summary>
        static bool Run(Func<frmMain, IEnumerable<Func<bool>>> script, bool endsLoop = false)
        {
            frmMain main = new frmMain();
            // Set before the loop starts, so a script that takes no form, as in the first test,
            // can still reach the form.
            frmMain.instance = main;
            using (main)
                return Ui.Run(main, Started(main, script(main)), 30, endsLoop);
        }

        /// <summary>
        /// The first condition holds the script until frmMain has an active document, so no step
        /// acts on a window that has no document yet.
        /// </summary>
        static IEnumerable<Func<bool>> Started(frmMain main, IEnumerable<Func<bool>> script)
        {
            yield return () => main.ActiveMdiChild != null;
            foreach (Func<bool> step in script)
                yield return step;
        }

        /// <summary>
        /// Titles of the MDI children that are not yet disposed, so a closed document that is still
        /// listed is not counted.
        /// </summary>
        static string[] Documents(frmMain main)
        {
            return main.MdiChildren.Where(c => !c.IsDisposed).Select(c => c.Text).ToArray();
        }

        static ToolStripItem ToolbarButton(frmMain main, string text)
        {
            // MenuStrip derives from ToolStrip and has items with the same text, such as "&New",
            // so menu strips are skipped here. First throws if no button matches.
            return Ui.All(main).OfType<ToolStrip>().Where(s => !(s is MenuStrip)).SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Text == text);
        }

        // The message box that a command shows, closed by its OK button.
        static IEnumerable<Func<bool>> MessageShown(List<string> messages)
        {
            Form box = null;
            // The box is found by its title. The assignment inside the condition keeps the found
            // form for the steps that follow.
            yield return () => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Button Clicked")) != null;
            // The shown text is read from a private field, because nothing public on the box
            // exposes it.
            messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
            Ui.X("key Return");
            // Waits until the box is gone, so the next command doesn't find this box.
            yield return () => box.IsDisposed || !box.Visible;
        }

        [Fact]
        public void StartShowsTheBarsTheTenPanesAndTheFirstMindMap()
        {
            Run(main => Script());
            IEnumerable<Func<bool>> Script()
            {
                frmMain main = frmMain.instance;
                // Lets the layout settle before it is measured.
                yield return Ui.Pause(300);
                Assert.Equal("Mindmap3D", main.Text.Split(' ')[0]);
                MenuStrip menu = Ui.All(main).OfType<MenuStrip>().Single();
                Assert.Equal(new[] { "&File", "&Edit", "&View", "&Options", "&Window", "&Help" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
                ToolStrip standard = Ui.All(main).OfType<ToolStrip>().Single(s => s.Text == "Standard");
                Assert.Equal(8, standard.Items.OfType<ToolStripButton>().Count());
                Assert.True(Ui.All(main).OfType<StatusStrip>().Single().Visible);
                // Every pane object exists, and every pane except 7 has a visible caption label or
                // button. "Pane 1" is a prefix of "Pane 10", so pane 1 needs an exact match.
                for (int id = 1; id <= 10; id++)
                {
                    Assert.NotNull(main.arrPanes[id - 1]);
                    Assert.Equal(id != 7, Ui.All(main).Any(c => (c is Label || c is Button) && c.Visible && c.Text.StartsWith("Pane " + id + (id == 1 ? "" : ""))
                        && (id != 1 || c.Text == "Pane 1")));
                }
                Assert.False(main.arrPanes[6].Visible);
                // Panes 1 and 6 share a container, and so do panes 4 and 7.
                Assert.Same(main.arrPanes[0].Parent, main.arrPanes[5].Parent);
                Assert.Same(main.arrPanes[3].Parent, main.arrPanes[6].Parent);
                Assert.Contains(main.arrPanes[0].rtfTextBox, Ui.All(main.arrPanes[0]));

                Form document = main.ActiveMdiChild;
                Assert.Equal("Mind Map 1", document.Text);
                Assert.Equal(FormWindowState.Maximized, document.WindowState);
                // The first document is maximized, holds exactly one 3D surface, and shows its
                // Properties pane.
                Assert.Single(Ui.All(document).OfType<Microsoft.Xna.Framework.GraphicsDeviceControl>());
                Assert.Contains(Ui.All(document).OfType<Label>(), l => l.Text == "Properties" && l.Visible);
            }
        }

        [Fact]
        public void NewDocumentsFromMenuToolbarKeyAndWindowMenuKeepCounting()
        {
            Run(main => Script(main));
            IEnumerable<Func<bool>> Script(frmMain main)
            {
                // Closing Mind Map 2 must not free its number: the next document from the toolbar
                // is Mind Map 3.
                foreach (Func<bool> step in Ui.Menu(main, "&File", "&New")) yield return step;
                yield return () => Documents(main).Contains("Mind Map 2");
                main.ActiveMdiChild.Close();
                yield return () => Documents(main).Length == 1;
                yield return Ui.Pause(300);
                Ui.Click(ToolbarButton(main, "&New"));
                yield return () => Documents(main).Contains("Mind Map 3");
                // Clicking the document puts the keyboard focus in the program, so the key from
                // xdotool reaches it.
                Ui.Click(main.ActiveMdiChild);
                Ui.X("key ctrl+n");
                yield return () => Documents(main).Contains("Mind Map 4");
                foreach (Func<bool> step in Ui.Menu(main, "&Window", "&New Window")) yield return step;
                yield return () => Documents(main).Contains("Mind Map 5");
                Assert.Equal(new[] { "Mind Map 1", "Mind Map 3", "Mind Map 4", "Mind Map 5" }, Documents(main).OrderBy(t => t));
            }
        }

        [Fact]
        public void ThemesSetTheBarsThePanesAndTheBackColour()
        {
            Run(main => Script(main));
            IEnumerable<Func<bool>> Script(frmMain main)
            {
                HashSet<Color> colours = new HashSet<Color>();
                foreach (string theme in new[] { "Office XP", "Office 2003", "Office 2000" })
                {
                    foreach (Func<bool> step in Ui.Menu(main, "&Options", "Theme", theme)) yield return step;
                    // The enum name of the theme ends with the menu text minus its spaces, for
                    // example "Office 2003" gives "…Office2003".
                    yield return () => main.CommandBars.VisualTheme.ToString().EndsWith(theme.Replace(" ", ""));
                    // The form's back colour follows the command bars' splitter face colour. The
                    // set at the end holds three distinct colours, one per theme.
                    Assert.Equal(main.CommandBars.GetSpecialColor(XtremeCommandBars.XTPColorManagerColor.XPCOLOR_SPLITTER_FACE), main.BackColor);
                    colours.Add(main.BackColor);
                }
                // The docking pane theme stays the native XP theme whichever command bar theme is
                // chosen.
                Assert.Equal(XtremeDockingPane.VisualTheme.ThemeNativeWinXP, main.PaneManager.VisualTheme);
                Assert.Equal(3, colours.Count);
            }
        }

        [Fact]
        public void ViewStatusBarHidesAndShowsTheStatusBarWithItsCheck()
        {
            Run(main => Script(main));
            IEnumerable<Func<bool>> Script(frmMain main)
            {
                StatusStrip status = Ui.All(main).OfType<StatusStrip>().Single();
                Assert.True(status.Height >= 18);
                // The first click of Status Bar hides the bar (false), and the second shows it
                // again (true).
                foreach (bool shown in new[] { false, true })
                {
                    foreach (Func<bool> step in Ui.Menu(main, "&View", "Status Bar")) yield return step;
                    yield return () => status.Visible == shown;
                    ToolStripItem item = Ui.Item(main, "Status Bar");
                    // The menu is reopened to read the check state of the item.
                    yield return Ui.Open(Ui.Item(main, "&View"), item);
                    Assert.Equal(shown, ((ToolStripMenuItem)item).Checked);
                    // Gives the menu time to paint before the screen is captured.
                    yield return Ui.Pause(300);
                    // Dark pixels in the item's image margin are its check mark.
                    Assert.Equal(shown, Ui.Shows(item.Owner, new Rectangle(item.Bounds.Location, new Size(item.Bounds.Height, item.Bounds.Height)), p => p.GetBrightness() < 0.3));
                    // The message pane shows the description of the item under the pointer.
                    Ui.MoveTo(item.Owner, item.Bounds.X + 20, item.Bounds.Y + item.Bounds.Height / 2);
                    // The first status item is the message pane.
                    yield return () => status.Items[0].Text == "Show or hide the status bar";
                    // Clicking View again closes the menu, and the script waits until the item is
                    // hidden.
                    Ui.Click(Ui.Item(main, "&View"));
                    yield return () => !Ui.Item(main, "Status Bar").Visible;
                }
            }
        }

        [Fact]
        public void PaneMenuButtonsOfferTheColoursAndPaintTheirTextBox()
        {
            Run(main => Script(main));
            IEnumerable<Func<bool>> Script(frmMain main)
            {
                // The private colour menu is read so its items and check marks can be tested.
                ContextMenu colours = (ContextMenu)typeof(frmMain).GetField("paneContextMenu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
                foreach (int id in new[] { 2, 5 })
                {
                    RichTextBox box = main.arrPanes[id - 1].rtfTextBox;
                    // The box starts at colour 3, so both the change of colour and the checked
                    // item can be tested.
                    box.BackColor = main.MyColor[3];
                    Control group = box.Parent.Parent.Parent;
                    // The first visible button with the text "v" among the controls three parents
                    // up from the text box.
                    Button menuButton = Ui.All(group).OfType<Button>().First(b => b.Text == "v" && b.Visible);
                    // The popup runs a loop of its own, in which the script doesn't run: the
                    // colour is picked from another thread.
                    Point below = menuButton.PointToScreen(new Point(0, menuButton.Height));
                    Point popup = main.PointToScreen(new Point(below.X - main.Left - 4, below.Y - main.Top - main.PaneManager.Top + 6));
                    // Queued on another thread: after a second, the pointer moves 40 right and 30
                    // down from the computed popup corner and clicks there.
                    Ui.Later("mousemove " + (popup.X + 40) + " " + (popup.Y + 30) + " click 1");
                    Ui.Click(menuButton);
                    // The script waits until the picked colour has replaced colour 3.
                    yield return () => box.BackColor != main.MyColor[3];
                    // Using the button also activates its pane.
                    Assert.Equal(id, main.PaneManager.ActivePane.Id);
                    Assert.Equal(15, colours.MenuItems.Count);
                    // Of the 15 items, only item 3 is checked, which is the colour the box had
                    // when the popup opened.
                    Assert.Equal(new[] { 3 }, colours.MenuItems.Cast<MenuItem>().Where(m => m.Checked).Select(m => m.Index));
                    Assert.Contains(box.BackColor, main.MyColor);
                }
                // Pane 5's popup while pane 2 is active: the check and the colour are pane 5's.
                main.PaneManager.ShowPane(2);
                RichTextBox five = main.arrPanes[4].rtfTextBox;
                main.arrPanes[1].rtfTextBox.BackColor = main.MyColor[0];
                five.BackColor = main.MyColor[3];
                Point shown = main.PointToScreen(new Point(200, 100));
                Ui.Later("mousemove " + (shown.X + 40) + " " + (shown.Y + 30) + " click 1");
                typeof(frmMain).GetMethod("PaneManager_PanePopupMenu", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { main.PaneManager,
                    new AxXtremeDockingPane._DDockingPaneEvents_PanePopupMenuEvent(main.PaneManager.FindPane(5), main.Left + 204, main.Top + main.PaneManager.Top + 94, false) });
                yield return () => five.BackColor != main.MyColor[3];
                // The check still marks index 3, pane 5's starting colour, not pane 2's colour 0.
                // Pane 2's box keeps its colour.
                Assert.Equal(new[] { 3 }, colours.MenuItems.Cast<MenuItem>().Where(m => m.Checked).Select(m => m.Index));
                Assert.Equal(main.MyColor[0], main.arrPanes[1].rtfTextBox.BackColor);
            }
        }

        [Fact]
        public void OtherCommandsShowWhatWasClicked()
        {
            List<string> messages = new List<string>();
            Run(main => Script(main));
            IEnumerable<Func<bool>> Script(frmMain main)
            {
                foreach (Func<bool> step in Ui.Menu(main, "&Edit", "&Copy")) yield return step;
                foreach (Func<bool> step in MessageShown(messages)) yield return step;
                Ui.Click(ToolbarButton(main, "&Save"));
                foreach (Func<bool> step in MessageShown(messages)) yield return step;
                Ui.Click(main.ActiveMdiChild);
                // Each command shows its own box, and F1 shows the box for About.
                Ui.X("key F1");
                foreach (Func<bool> step in MessageShown(messages)) yield return step;
                Assert.Equal(new[] { "&Copy clicked", "&Save clicked", "&About... clicked" }, messages);
            }
        }

        [Fact]
        public void WindowMenuTilesAndCascadesTheDocuments()
        {
            Run(main => Script(main));
            IEnumerable<Func<bool>> Script(frmMain main)
            {
                foreach (Func<bool> step in Ui.Menu(main, "&File", "&New")) yield return step;
                yield return () => main.MdiChildren.Length == 2;
                // The array is kept, so each arrangement compares the same two forms.
                Form[] documents = main.MdiChildren;
                foreach (Func<bool> step in Ui.Menu(main, "&Window", "Tile &Horizontally")) yield return step;
                // Tiling horizontally stacks the documents: different tops, same left.
                yield return () => documents[0].Top != documents[1].Top;
                Assert.Equal(documents[0].Left, documents[1].Left);
                Assert.Equal(Documents(main).Length, 2);
                foreach (Func<bool> step in Ui.Menu(main, "&Window", "Tile &Vertically")) yield return step;
                // Tiling vertically puts them side by side. Cascade then offsets them both ways.
                yield return () => documents[0].Left != documents[1].Left && documents[0].Top == documents[1].Top;
                foreach (Func<bool> step in Ui.Menu(main, "&Window", "&Cascade")) yield return step;
                yield return () => documents[0].Left != documents[1].Left && documents[0].Top != documents[1].Top;
                // No theme is chosen here, so the command bars are still at the Office 2000 theme.
                Assert.Equal(XtremeCommandBars.XTPVisualTheme.xtpThemeOffice2000, main.CommandBars.VisualTheme);
            }
        }

        [Fact]
        public void WindowsOutsideTheSurfacesPaintWhileFourDocumentsRun()
        {
            Run(main => Script(main));
            IEnumerable<Func<bool>> Script(frmMain main)
            {
                for (int count = 2; count <= 4; count++)
                {
                    foreach (Func<bool> step in Ui.Menu(main, "&File", "&New")) yield return step;
                    // Copied because a for variable is one variable shared by all iterations; each
                    // condition holds the count of its own iteration.
                    int documents = count;
                    yield return () => main.MdiChildren.Length == documents;
                }
                ToolStripDropDownItem window = (ToolStripDropDownItem)Ui.Item(main, "&Window");
                bool painted = false;
                // The menu window must paint while four 3D surfaces are running.
                window.DropDown.Paint += delegate { painted = true; };
                // The menu is a window of its own: it paints after each arrangement too.
                foreach (string command in new[] { "Tile &Horizontally", "Tile &Vertically", "&Cascade", "&New Window" })
                {
                    ToolStripItem item = Ui.Item(main, command);
                    // Reset before each command, so only a paint of this opening counts.
                    painted = false;
                    yield return Ui.Open(window, item);
                    yield return () => painted;
                    Ui.Click(item);
                    yield return () => !item.Visible;
                }
            }
        }

        [Fact]
        public void FileExitClosesTheProgram()
        {
            frmMain closed = null;
            // Exit ends the loop while the script is still in its 3-second pause. A false result
            // shows that Exit closed the program, because a script that reached its end would have
            // had Ui.Run close the form itself.
            bool finished = Run(main => Script(main), endsLoop: true);
            IEnumerable<Func<bool>> Script(frmMain main)
            {
                closed = main;
                foreach (Func<bool> step in Ui.Menu(main, "&File", "&Exit")) yield return step;
                yield return Ui.Pause(3000);
            }
            Assert.False(finished);
            Assert.True(closed.IsDisposed);
        }

        [Fact]
        public void TheDocumentsSurfaceAnswersTheKeys()
        {
            Run(main => Script(main));
            IEnumerable<Func<bool>> Script(frmMain main)
            {
                Form document = main.ActiveMdiChild;
                // The document's private 3D surface.
                GameControl surface = (GameControl)document.GetType().GetField("surfaceControl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(document);
                // Transforms the origin by the view matrix of the wedge model's first effect,
                // which gives the camera's translation.
                Func<Microsoft.Xna.Framework.Vector3> offset = () => Microsoft.Xna.Framework.Vector3.Transform(Microsoft.Xna.Framework.Vector3.Zero,
                    ((BasicEffect)surface.Content.Load<Model>("Models\\p1_wedge").Meshes[0].Effects[0]).View);
                // The script waits until the effect has lighting enabled before it reads the
                // camera.
                yield return () => ((BasicEffect)surface.Content.Load<Model>("Models\\p1_wedge").Meshes[0].Effects[0]).LightingEnabled;
                Ui.Click(surface.Control);
                yield return () => surface.Control.Focused;
                // The camera's Y before W is held for 300 ms. Afterwards it must have dropped.
                float start = offset().Y;
                Ui.X("keydown w");
                yield return Ui.Pause(300);
                Ui.X("keyup w");
                yield return () => offset().Y < start;
                Assert.False(Ui.Item(main, "&New Window").Visible); // W is no menu key without Alt
                // Still one document: the key acted only on the surface.
                Assert.Single(Documents(main));
            }
        }

        [Fact]
        public void NormalChildFormShowsItsOutputAndBoxPanes()
        {
            Run(main => Script(main));
            IEnumerable<Func<bool>> Script(frmMain main)
            {
                // A child shown directly under frmMain must show exactly its Output and Box panes.
                frmNormalChildForm child = new frmNormalChildForm { MdiParent = main };
                child.Show();
                yield return () => Ui.All(child).OfType<Label>().Count(l => l.Visible && (l.Text == "Output" || l.Text == "Box")) == 2;
            }
        }
    }
}
