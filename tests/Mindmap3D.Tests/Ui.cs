using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Mindmap3D.Tests
{
    /// <summary>
    /// Runs a form in a real message loop (message filters apply only there) while a script acts
    /// on it as a person would, through xdotool. The script yields conditions to wait for. Steps
    /// run on Idle as well as on a timer: Mono starves timers while a 3D surface repaints on Idle.
    /// </summary>
    static class Ui
    {
        // A message loop that ends before the script does fails the run, unless the script is
        // there to end it (endsLoop); the answer is whether the script ran to its end.
        public static bool Run(Form form, IEnumerable<Func<bool>> script, int seconds = 20, bool endsLoop = false)
        {
            bool finished = false;
            IEnumerator<Func<bool>> steps = script.GetEnumerator();
            Exception failure = null;
            Func<bool> waiting = Pause(300); // the window manager places the window first
            int reached = 0;
            DateTime end = DateTime.Now.AddSeconds(seconds);
            Timer timer = new Timer { Interval = 20 };
            EventHandler step = null;
            step = delegate
            {
                try
                {
                    if (DateTime.Now > end)
                        throw new TimeoutException("script timed out at step " + reached);
                    while (waiting == null || waiting())
                    {
                        if (!steps.MoveNext()) { finished = true; Stop(); return; }
                        waiting = steps.Current;
                        reached++;
                    }
                }
                catch (Exception e) { failure = e; Stop(); }
            };
            void Stop()
            {
                timer.Stop();
                Application.Idle -= step;
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    open.Close();
                form.Close();
            }
            timer.Tick += step;
            form.Shown += delegate { form.Activate(); timer.Start(); Application.Idle += step; };
            Application.Run(form);
            timer.Dispose();
            Application.Idle -= step;
            if (failure != null)
                throw new Exception("script failed", failure);
            if (!finished && !endsLoop)
                throw new Exception("the message loop ended at step " + reached + ", before the script did");
            return finished;
        }

        public static Func<bool> Pause(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            return () => DateTime.Now >= end;
        }

        public static void X(string arguments)
        {
            using (Process p = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false }))
                p.WaitForExit();
        }

        // For a nested loop (an open list, a menu, a modal dialog) that holds the script until it ends.
        public static void Later(string arguments, int milliseconds = 1000)
        {
            System.Threading.Tasks.Task.Run(() => { System.Threading.Thread.Sleep(milliseconds); X(arguments); });
        }

        public static void MoveTo(Control control, int x, int y)
        {
            System.Drawing.Point p = control.PointToScreen(new System.Drawing.Point(x, y));
            X("mousemove " + p.X + " " + p.Y);
        }
    
        public static void Click(Control control)
        {
            MoveTo(control, control.Width / 2, control.Height / 2);
            X("click 1");
        }

        public static void Click(ToolStripItem item)
        {
            MoveTo(item.Owner, item.Bounds.X + item.Bounds.Width / 2, item.Bounds.Y + item.Bounds.Height / 2);
            X("click 1");
        }

        // The first strip item with this text under root, menu items of open or closed popups too.
        public static ToolStripItem Item(Control root, string text)
        {
            return Items(All(root).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>())).First(i => i.Text == text);
        }

        static IEnumerable<ToolStripItem> Items(IEnumerable<ToolStripItem> items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                ToolStripDropDownItem popup = item as ToolStripDropDownItem;
                if (popup != null)
                    foreach (ToolStripItem child in Items(popup.DropDownItems.Cast<ToolStripItem>()))
                        yield return child;
            }
        }

        // Clicks the popup until its item shows: a click that lands while the window is still
        // settling may not open a menu.
        public static Func<bool> Open(ToolStripItem popup, ToolStripItem item)
        {
            DateTime next = DateTime.MinValue;
            return () =>
            {
                if (item.Visible) return true;
                if (DateTime.Now > next) { Click(popup); next = DateTime.Now.AddMilliseconds(700); }
                return false;
            };
        }

        // Clicks the control until it has the focus: a click that lands while the window is still
        // settling may not give it.
        public static Func<bool> Focus(Control control)
        {
            DateTime next = DateTime.MinValue;
            return () =>
            {
                if (control.Focused) return true;
                if (DateTime.Now > next) { Click(control); next = DateTime.Now.AddMilliseconds(700); }
                return false;
            };
        }

        // Opens each popup of the menu path in turn, from the menu bar, and clicks its last item.
        public static IEnumerable<Func<bool>> Menu(Control root, params string[] path)
        {
            ToolStripItem current = All(root).OfType<MenuStrip>().First().Items.Cast<ToolStripItem>().First(i => i.Text == path[0]);
            for (int i = 1; i < path.Length; i++)
            {
                ToolStripItem next = ((ToolStripDropDownItem)current).DropDownItems.Cast<ToolStripItem>().First(c => c.Text == path[i]);
                yield return Open(current, next);
                current = next;
            }
            Click(current);
            yield return () => !current.Visible;
        }

        // A form hosting the wrappers as the designer does, each filling it.
        public static Form Host(params Control[] wrappers)
        {
            Form form = new Form { ClientSize = new System.Drawing.Size(600, 400) };
            foreach (Control wrapper in wrappers)
            {
                ((System.ComponentModel.ISupportInitialize)wrapper).BeginInit();
                wrapper.Dock = DockStyle.Fill;
                form.Controls.Add(wrapper);
                ((System.ComponentModel.ISupportInitialize)wrapper).EndInit();
            }
            return form;
        }

        // Whether a pixel on the screen, in that area of the control, is one that the test asks for.
        public static bool Shows(Control control, System.Drawing.Rectangle area, Func<System.Drawing.Color, bool> pixel)
        {
            using (System.Drawing.Bitmap shot = new System.Drawing.Bitmap(area.Width, area.Height))
            {
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(shot))
                    g.CopyFromScreen(control.PointToScreen(area.Location), System.Drawing.Point.Empty, shot.Size);
                for (int x = 0; x < shot.Width; x++)
                    for (int y = 0; y < shot.Height; y++)
                        if (pixel(shot.GetPixel(x, y)))
                            return true;
                return false;
            }
        }

        // The controls under root, depth first.
        public static IEnumerable<Control> All(Control root)
        {
            foreach (Control child in root.Controls)
            {
                yield return child;
                foreach (Control grandchild in All(child))
                    yield return grandchild;
            }
        }
    }
}
