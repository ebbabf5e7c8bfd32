using System;
using System.Windows.Forms;

namespace Microsoft.Xna.Framework
{
    /// <summary>
    /// The Windows Forms control that a GameReplacement draws on. Creating its window sets the game
    /// up, every paint runs a frame of the game, and disposing it disposes the game.
    /// </summary>
    public class GraphicsDeviceControl : Control
    {
        private GameReplacement game;

        public GraphicsDeviceControl(GameReplacement game)
        {
            this.game = game;
            // Mono unmaps a window of no size and drops its paints, and the game invalidates the
            // surface on every Idle: squeezed to nothing (a narrow tile), it kept the message loop
            // spinning on paints it dropped. It keeps a pixel.
            MinimumSize = new System.Drawing.Size(1, 1);
        }

        protected override void OnCreateControl()
        {
            if (!DesignMode)
                this.game.OnCreateControl();

            base.OnCreateControl();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!paintingOthers)
            {
                paintingOthers = true;
                PaintOthers(TopLevelControl);
                paintingOthers = false;
            }
            this.game.OnPaint(e);
        }

        // Mono raises Application.Idle before it paints, and the game repaints on Idle: the other
        // windows of the form would never get their turn, so each frame lets them paint first.
        private static bool paintingOthers;

        private void PaintOthers(Control parent)
        {
            if (parent == null)
                return;
            parent.Update();
            foreach (Control child in parent.Controls)
            {
                if (child == this || !child.Visible)
                    continue;
                PaintOthers(child);
            }
        }

        // Mono serves a window from the head of its paint queue until both its client area and its
        // frame are painted, and the game invalidates the client area on every Idle: a surface
        // whose frame waited held the head, and no window behind it painted. The surface has no
        // frame, so each paint clears the frame's paint too.
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            const int WM_PAINT = 0x000F, WM_NCPAINT = 0x0085;
            if (m.Msg == WM_PAINT)
            {
                Message frame = Message.Create(m.HWnd, WM_NCPAINT, new IntPtr(1), IntPtr.Zero);
                base.WndProc(ref frame);
            }
        }

        // The game paints the whole client area, so the background is left alone.
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
        }

        /// <summary>
        /// Answers why the device can't draw now, or an empty status when it can.
        /// </summary>
        public string HandleDeviceReset()
        {
            if (this.game.GraphicsDeviceService == null || this.game.GraphicsDeviceService.GraphicsDevice == null)
                return "Graphics device not created";

            return string.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.game.Dispose();

            base.Dispose(disposing);
        }
    }
}
