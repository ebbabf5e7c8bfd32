using System;
using System.Collections.Generic;
using System.Diagnostics;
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
        public static void Run(Form form, IEnumerable<Func<bool>> script, int seconds = 20)
        {
            IEnumerator<Func<bool>> steps = script.GetEnumerator();
            Exception failure = null;
            Func<bool> waiting = null;
            DateTime end = DateTime.Now.AddSeconds(seconds);
            Timer timer = new Timer { Interval = 20 };
            EventHandler step = null;
            step = delegate
            {
                try
                {
                    if (DateTime.Now > end)
                        throw new TimeoutException("script timed out");
                    while (waiting == null || waiting())
                    {
                        if (!steps.MoveNext()) { Stop(); return; }
                        waiting = steps.Current;
                    }
                }
                catch (Exception e) { failure = e; Stop(); }
            };
            void Stop()
            {
                timer.Stop();
                Application.Idle -= step;
                form.Close();
            }
            timer.Tick += step;
            form.Shown += delegate { timer.Start(); Application.Idle += step; };
            Application.Run(form);
            timer.Dispose();
            Application.Idle -= step;
            if (failure != null)
                throw new Exception("script failed", failure);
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
