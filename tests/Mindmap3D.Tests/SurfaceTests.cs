/*
 * Check the 3D surface by reading the view and projection from the BasicEffect of a model it
 * loads, while driving it with key, wheel and pointer commands through Ui.X. That effect is the
 * probe: Drawn waits for its lighting to be on, ViewOffset reads the camera's translation from its
 * View, and Of turns a matrix into a string that can be compared. A subclass throttles Update, so
 * a test can choose how many frames see a key held down.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Mindmap3D.Graphics.XNA;
using Xunit;
using Keys = Microsoft.Xna.Framework.Input.Keys;

namespace Mindmap3D.Tests
{
    public class SurfaceTests
    {
        static BasicEffect ModelEffect(GameControl surface)
        {
            // ContentManager.Load returns its cached asset for a name it has already loaded, so
            // this reads the same effect the surface draws with.
            Model model = surface.Content.Load<Model>("Models\\p1_wedge");
            return (BasicEffect)model.Meshes[0].Effects[0];
        }

        // Where the matrix takes the origin and the unit points: its rows as the program reads them.
        static string Of(Matrix m)
        {
            Vector3[] points = { Vector3.Zero, new Vector3(1, 0, 0), new Vector3(0, 1, 0), new Vector3(0, 0, 1) };
            return string.Join(" ", points.Select(p => Vector3.Transform(p, m)).Select(v => v.X + "," + v.Y + "," + v.Z));
        }

        static Vector3 ViewOffset(GameControl surface)
        {
            // The origin lands on the view's translation. For the starting view, made by
            // CreateTranslation(0, -50, -10000), this is (0, -50, -10000).
            return Vector3.Transform(Vector3.Zero, ModelEffect(surface).View);
        }

        static Form Host(GameControl surface)
        {
            Form form = new Form { ClientSize = new System.Drawing.Size(400, 200), StartPosition = FormStartPosition.Manual };
            // Filling the 400 by 200 client gives the viewport size and the aspect ratio of 2 that
            // the projection assert expects.
            surface.Control.Dock = DockStyle.Fill;
            form.Controls.Add(surface.Control);
            return form;
        }

        static Func<bool> Drawn(GameControl surface)
        {
            // The tests treat lighting being on as the sign that the surface has drawn with this
            // effect.
            return () => ModelEffect(surface).LightingEnabled;
        }

        static IEnumerable<Func<bool>> Hold(string key, int milliseconds)
        {
            Ui.X("keydown " + key);
            yield return Ui.Pause(milliseconds);
            Ui.X("keyup " + key);
            // The short pause after the release lets the last frames settle before the caller
            // reads the view.
            yield return Ui.Pause(100);
        }

        [Fact]
        public void ShownSurfaceDrawsTheModelThroughTheActiveCamera()
        {
            MindMapControl surface = new MindMapControl();
            using (Form form = Host(surface))
            {
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    yield return Drawn(surface);
                    Assert.Equal(400, surface.GraphicsDevice.Viewport.Width);
                    Assert.Equal(200, surface.GraphicsDevice.Viewport.Height);
                    BasicEffect effect = ModelEffect(surface);
                    Assert.Equal(Of(Matrix.CreateTranslation(new Vector3(0f, -50f, -10000))), Of(effect.View));
                    // The expected projection has a 45 degree field of view, an aspect of 400 /
                    // 200 = 2, a near plane of 1 and a far plane of 50000.
                    Assert.Equal(Of(Matrix.CreatePerspectiveFieldOfView(MathHelper.ToRadians(45.0f), 2f, 1.0f, 50000.0f)), Of(effect.Projection));
                }
            }
        }

        [Fact]
        public void KeysWheelAndRightDragMoveTheFreeCamera()
        {
            MindMapControl surface = new MindMapControl();
            using (Form form = Host(surface))
            {
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    yield return Drawn(surface);
                    Ui.MoveTo(surface.Control, 200, 100);
                    Ui.X("click 1");
                    // The click focuses the surface, so the keys below go to it.
                    yield return () => surface.Control.Focused;

                    Vector3 start = ViewOffset(surface);
                    foreach (Func<bool> step in Hold("w", 300)) yield return step;
                    Vector3 up = ViewOffset(surface);
                    // Holding W lowers only the view's Y offset.
                    Assert.True(up.Y < start.Y && up.X == start.X && up.Z == start.Z, "W moves along Y");
                    foreach (Func<bool> step in Hold("Left", 300)) yield return step;
                    Vector3 left = ViewOffset(surface);
                    Assert.True(left.X > up.X && left.Y == up.Y, "Left moves along -X");
                    Ui.X("click 5");
                    // The wait expects the view's Z offset to fall below its value after the Left
                    // key.
                    yield return () => ViewOffset(surface).Z < left.Z;

                    // The drag turns the camera in the frames that see the pointer move: it goes on,
                    // back and forth over the surface from another thread (slow frames starve the
                    // script's steps), until one has.
                    Ui.X("mousedown 3");
                    System.Drawing.Point from = surface.Control.PointToScreen(new System.Drawing.Point(200, 100));
                    bool turned = false;
                    // The moves run on another thread so they go on while the script's step waits.
                    // At 400 moves 30 ms apart, the thread stops after about 12 s at most.
                    System.Threading.Tasks.Task drag = System.Threading.Tasks.Task.Run(() =>
                    {
                        for (int i = 0; !turned && i < 400; i++)
                        {
                            // As i % 19 runs from 0 to 18, x sweeps 0, 10, ... 180 px right of the
                            // start and then wraps.
                            Ui.X("mousemove " + (from.X + i % 19 * 10) + " " + from.Y);
                            System.Threading.Thread.Sleep(30);
                        }
                    });
                    // The view equals a pure translation by its own offset until the camera turns,
                    // so any difference means it has rotated. The assignment to turned also stops
                    // the mover thread.
                    yield return () => turned = Of(Matrix.CreateTranslation(ViewOffset(surface))) != Of(ModelEffect(surface).View);
                    // Waiting for the thread keeps any move from arriving after the button is
                    // released.
                    drag.Wait();
                    Ui.X("mouseup 3");
                    yield return Ui.Pause(100);
                    Assert.NotEqual(Of(Matrix.CreateTranslation(ViewOffset(surface))), Of(ModelEffect(surface).View));
                }
            }
        }

        [Fact]
        public void EscapeEndsTheApplication()
        {
            MindMapControl surface = new MindMapControl();
            bool finished;
            using (Form form = Host(surface))
                finished = Ui.Run(form, Script(), endsLoop: true);
            IEnumerable<Func<bool>> Script()
            {
                yield return Drawn(surface);
                Ui.MoveTo(surface.Control, 200, 100);
                Ui.X("click 1");
                yield return () => surface.Control.Focused;
                Ui.X("keydown Escape");
                yield return Ui.Pause(2000);
            }
            // The key is released after the run returns, so Escape is not left held, however the
            // run ended.
            Ui.X("keyup Escape");
            Assert.False(finished, "Escape ends the application");
        }

        // Tab is polled: the frame that sees it go down swaps. This surface lets the test choose
        // how many frames update while it is held.
        class SteppedSurface : MindMapControl
        {
            /// <summary>
            /// int.MaxValue leaves updates unthrottled, and 0 freezes them.
            /// </summary>
            public int Updates = int.MaxValue;

            protected override void Update(GameTime timer)
            {
                // Each allowed frame takes one off the count and then runs the normal update.
                if (Updates > 0)
                {
                    Updates--;
                    base.Update(timer);
                }
            }
        }

        [Fact]
        public void TabSwapsToThePlayersCameraAndBack()
        {
            SteppedSurface surface = new SteppedSurface();
            using (Form form = Host(surface))
            {
                Ui.Run(form, Script());
                IEnumerable<Func<bool>> Script()
                {
                    yield return Drawn(surface);
                    // The first drawn view is kept as the player camera's view. Holding S then
                    // moves the view away from it, and that view is kept as free.
                    string player = Of(ModelEffect(surface).View);
                    Ui.MoveTo(surface.Control, 200, 100);
                    Ui.X("click 1");
                    yield return () => surface.Control.Focused;
                    foreach (Func<bool> step in Hold("s", 300)) yield return step;
                    string free = Of(ModelEffect(surface).View);
                    Assert.NotEqual(player, free);

                    // Each pass lets the given number of frames see Tab held. One frame swaps to
                    // player, one swaps back to free, and two frames still swap only once, because
                    // only the frame that sees the key go down swaps.
                    foreach ((string expected, int frames) in new[] { (player, 1), (free, 1), (player, 2) })
                    {
                        // Updates are frozen before the key goes down, so no frame sees it until
                        // the count is set.
                        surface.Updates = 0;
                        Ui.X("keydown Tab");
                        yield return () => Keyboard.GetState().IsKeyDown(Keys.Tab);
                        surface.Updates = frames;
                        yield return () => surface.Updates == 0;
                        Ui.X("keyup Tab");
                        // The key is confirmed up before updates resume, so no unthrottled frame
                        // sees it held.
                        yield return () => !Keyboard.GetState().IsKeyDown(Keys.Tab);
                        surface.Updates = int.MaxValue;
                        yield return Ui.Pause(100);
                        Assert.Equal(expected, Of(ModelEffect(surface).View));
                    }
                }
            }
        }
    }
}
