/*
 * A rendering control that holds one Character and two cameras, a free camera and the player's
 * camera, and switches between them with Tab. Initialize wires the WinForms mouse callbacks and
 * invalidates the control whenever the application goes idle. LoadContent creates the sprite batch
 * and the player, and both methods must have run before Update, which reads freemode and player.
 * Each Update handles input, then updates the player and the active camera, and Draw renders the
 * player through the active camera. Button state moves from the mouse callbacks through mouseDown
 * into UpdateInput, where dragging with the right button turns mouse motion into camera direction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

using Mindmap3D.Graphics.XNA.Cameras;

using Keys = Microsoft.Xna.Framework.Input.Keys;
using Color = Microsoft.Xna.Framework.Graphics.Color;

namespace Mindmap3D.Graphics.XNA
{
    // Control for graphic rendering
    public abstract class GameControl : GameReplacement
    {
        private VertexDeclaration vertexDeclaration;
        private SpriteBatch spriteBatch;
        /// <summary>
        /// camera points at whichever of freemode or player.camera is active; freemode always holds
        /// the free camera object.
        /// </summary>
        private BasicCamera camera, freemode;
        private Character player;

        /// <summary>
        /// Set by MouseDown and cleared by MouseUp; it keeps only the most recently pressed button.
        /// </summary>
        MouseButtons mouseDown = MouseButtons.None;
        MouseEventArgs savedMouseEventArgs;
        /// <summary>
        /// The mouse position from the previous free-mode Update, used as the origin of each
        /// right-drag delta.
        /// </summary>
        MouseState originalMouseState;
        /// <summary>
        /// The keyboard state from the previous Update, kept so that a held Tab counts only once.
        /// </summary>
        KeyboardState previousKeyState;

        protected override void Initialize()
        {
            freemode = new BasicCamera(this);
            freemode.Initialize();
            camera = freemode;

            Control.MouseWheel += new MouseEventHandler(Callback_MouseWheel);
            Control.MouseDown += new MouseEventHandler(Callback_MouseDown);
            Control.MouseUp += new MouseEventHandler(Callback_MouseUp);
            Control.MouseMove += new MouseEventHandler(Callback_MouseMove);
            
            // Built for position-color vertices and set on the device at the start of every Draw.
            vertexDeclaration = new VertexDeclaration(GraphicsDevice, VertexPositionColor.VertexElements);
            
            // Invalidating on each idle message asks for a repaint whenever the message queue
            // empties, so frames keep coming without a timer.
            System.Windows.Forms.Application.Idle += delegate { Control.Invalidate(); };
        }
        protected override void LoadContent()
        {
            // Sets the baseline that the first right-drag delta is measured from.
            originalMouseState = Mouse.GetState();

            spriteBatch = new SpriteBatch(GraphicsDevice);
            player = new Character(this);
            player.Initialize();

            player.LoadContent(Content, "Models\\p1_wedge");
        }

        protected override void UnloadContent()
        {
        }

        // Cleanup
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Input runs first, so a camera swap or position change applies before the cameras update
        /// in the same frame.
        /// </summary>
        protected override void Update(GameTime timer)
        {
            UpdateInput(timer);
            player.Update(timer);
            camera.Update(timer);
        }

        /// <summary>
        /// Up beats Down and Left beats Right because of the else-if chains, and a diagonal is
        /// normalized before scaling, so Up plus Right gives about (0.707, 0, -0.707) rather than
        /// length 1.414.
        /// </summary>
        private Vector3 HandleMovement()
        {
            KeyboardState keyState = Keyboard.GetState();
            Vector3 moveVector = new Vector3(0, 0, 0);
            if (keyState.IsKeyDown(Keys.Up))
            {
                moveVector.Z -= 1;
            }
            else if (keyState.IsKeyDown(Keys.Down))
            {
                moveVector.Z += 1;
            }

            if (keyState.IsKeyDown(Keys.Left))
            {
                moveVector.X -= 1;
            }
            else if (keyState.IsKeyDown(Keys.Right))
            {
                moveVector.X += 1;
            }

            // The guard is needed because normalizing a zero vector divides by zero and gives NaN
            // components.
            if (moveVector.LengthSquared() != 0)
            {
                moveVector.Normalize();
            }

            moveVector *= (100 * this.Timer.ElapsedGameTime.Seconds);

            return moveVector;
        }

        protected void UpdateInput(GameTime timer)
        {
            KeyboardState keyState = Keyboard.GetState();
            if (keyState.IsKeyDown(Keys.Escape))
                this.Exit();

            // Tab is read from polled state, not from a key press event, so the active camera is
            // swapped only on the Update where Tab goes from up to down.
            bool tabPressed = keyState.IsKeyDown(Keys.Tab) && !previousKeyState.IsKeyDown(Keys.Tab);
            previousKeyState = keyState;
            // The two cameras' Freemode flags decide which camera is active, and each swap sets
            // exactly one of them true.
            if (tabPressed)
            {
                if (freemode.Freemode)
                {
                    camera = player.camera;
                    player.camera.Freemode = true;
                    freemode.Freemode = false;
                }
                else
                {
                    camera = freemode;
                    freemode.Freemode = true;
                    player.camera.Freemode = false;
                }
            }

            if (freemode.Freemode)
            {
                // direction is zeroed each Update, so the camera turns only while a right drag
                // supplies new values below.
                camera.direction = Vector3.Zero;

                if (keyState.IsKeyDown(Keys.Up) || keyState.IsKeyDown(Keys.W))
                {
                    System.Console.WriteLine(timer.ElapsedGameTime.TotalMilliseconds);
                    // Speed is 2000 per second times the millisecond part of the elapsed time. The
                    // offset (0, pi/2, 0), rotated by the camera's quaternion, has length about
                    // 1.571, so a 16 ms frame moves 2000 * 0.016 * 1.571, about 50 units along the
                    // camera's rotated Y axis.
                    camera.position += 2000 * ((timer.ElapsedGameTime.Milliseconds / 1000f)) * Vector3.Transform(new Vector3(0, MathHelper.Pi / 2, 0), camera.rotation);
                }
                else if (keyState.IsKeyDown(Keys.Down) || keyState.IsKeyDown(Keys.S))
                {
                    camera.position -= 2000 * ((timer.ElapsedGameTime.Milliseconds / 1000f)) * Vector3.Transform(new Vector3(0, MathHelper.Pi / 2, 0), camera.rotation);
                }

                if (keyState.IsKeyDown(Keys.Left) || keyState.IsKeyDown(Keys.A))
                {
                    // Left and right move along the camera's rotated X axis, with the same
                    // per-frame scale as forward and back.
                    camera.position -= 2000 * ((timer.ElapsedGameTime.Milliseconds / 1000f)) * Vector3.Transform(new Vector3((MathHelper.Pi / 2), 0, 0), camera.rotation);
                }
                else if (keyState.IsKeyDown(Keys.Right) || keyState.IsKeyDown(Keys.D))
                {
                    camera.position += 2000 * ((timer.ElapsedGameTime.Milliseconds / 1000f)) * Vector3.Transform(new Vector3((MathHelper.Pi / 2), 0, 0), camera.rotation);
                }

                MouseState mouseState = Mouse.GetState();

                switch (mouseDown)
                {
                    case MouseButtons.Left:
                        break;
                    case MouseButtons.Right:
                        // Both positions have the same control origin subtracted, so the offset
                        // cancels out of the difference. For example, an original (300,200) and a
                        // current (310,195) give a result of (-10,5).
                        System.Drawing.Point control = Control.PointToScreen(new System.Drawing.Point(0, 0));

                        float x = mouseState.X - control.X;
                        float y = mouseState.Y - control.Y;
                        float origX = originalMouseState.X - control.X;
                        float origY = originalMouseState.Y - control.Y;
                        Vector3 mouse = new Vector3(x, y, 0);
                        Vector3 orig = new Vector3(origX, origY, 0);
                        Vector3 result = orig - mouse;
                        // no movement on z-axis, pretty pointless for 2d perspective
                        result.Z = 0;

                        // The factor is 0.01 * 50 * seconds; at 16 ms that is 0.008, so a result
                        // of (-10,5) sets direction to (-0.08, 0.04).
                        camera.direction.X = (result.X) * .01f * (50 * (timer.ElapsedGameTime.Milliseconds / 1000f));
                        camera.direction.Y = (result.Y) * .01f * (50 * (timer.ElapsedGameTime.Milliseconds / 1000f));

                        break;
                    case MouseButtons.Middle:
                        break;
                    case MouseButtons.XButton1:
                        break;
                    case MouseButtons.XButton2:
                        break;
                    case MouseButtons.None:
                        break;
                }

                // The baseline is refreshed every free-mode Update, so each drag delta covers one
                // frame rather than the whole time since the press.
                originalMouseState = mouseState;
            }
        }
        private void Callback_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Update the drawing based upon the mouse wheel scrolling.
            int numberOfTextLinesToMove = e.Delta * SystemInformation.MouseWheelScrollLines / 120;
            int scrollAmount = numberOfTextLinesToMove * 200;
            if (scrollAmount != 0)
            {
                // This moves the active camera in either mode; a positive delta moves it along its
                // rotated -Z axis.
                this.camera.Position -= Vector3.Transform(new Vector3(0, 0, scrollAmount), Matrix.CreateFromQuaternion(camera.rotation));
            }
        }

        /// <summary>
        /// MouseButtons is a flags enum, so a combined value matches no case and is stored as None
        /// by the default branch; any single button is stored as it is.
        /// </summary>
        private void Callback_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    mouseDown = e.Button;
                    break;
                case MouseButtons.Right:
                    mouseDown = e.Button;
                    break;
                case MouseButtons.Middle:
                    mouseDown = e.Button;
                    break;
                case MouseButtons.XButton1:
                    mouseDown = e.Button;
                    break;
                case MouseButtons.XButton2:
                    mouseDown = e.Button;
                    break;
                case MouseButtons.None:
                    mouseDown = e.Button;
                    break;
                default:
                    mouseDown = System.Windows.Forms.MouseButtons.None;
                    break;
            }
        }

        private void Callback_MouseEnter(object sender, EventArgs e)
        {
        }

        private void Callback_MouseHover(object sender, EventArgs e)
        {
        }

        private void Callback_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// With the left button held, each move prints a dot, and the latest event arguments are
        /// kept in savedMouseEventArgs.
        /// </summary>
        private void Callback_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (mouseDown)
            {
                case MouseButtons.Left:
                    System.Console.Write(".");
                    break;
                case MouseButtons.Right:
                    break;
                case MouseButtons.Middle:
                    break;
                case MouseButtons.XButton1:
                    break;
                case MouseButtons.XButton2:
                    break;
                case MouseButtons.None:
                    break;
            }

            savedMouseEventArgs = e;

        }

        /// <summary>
        /// Releasing any button clears mouseDown, even while another button is still held.
        /// </summary>
        private void Callback_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            mouseDown = MouseButtons.None;
        }

        protected override void Draw(GameTime timer)
        {
            GraphicsDevice.Clear(Color.Black);
            // Turning culling off draws both faces of each triangle, whatever the winding order.
            GraphicsDevice.RenderState.CullMode = CullMode.None;
            GraphicsDevice.VertexDeclaration = vertexDeclaration;
            // The player is drawn with the active camera, which is not necessarily the player's
            // own camera.
            player.Draw(spriteBatch, GraphicsDevice, camera);
        }

        private void AddToCameraPosition(Vector3 vectorToAdd)
        {
        }

        private void UpdateViewMatrix()
        {
        }
    }


}
