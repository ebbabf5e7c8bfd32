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
