/*
 * Runs game-style update and draw calls inside a Windows Forms control instead of a game loop. The
 * constructor builds the GraphicsDeviceControl and a GameWindow on its handle. OnCreateControl
 * must then run once the control exists: it registers the shared GraphicsDeviceService under
 * IGraphicsDeviceService before Initialize and LoadContent. After that, each OnPaint calls Update,
 * then BeginDraw, recomputes the times, and calls Draw and EndDraw. EndDraw presents the frame to
 * the control's handle. Dispose releases the device service and clears the field, so later paints
 * stop at BeginDraw.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Xna.Framework.Graphics;

namespace Microsoft.Xna.Framework
{
    public class GameReplacement : Game
    {

        public GameReplacement()
        {
            this.startTime = DateTime.Now;

            // dummy values; will be calculated later
            this.totalRealTime = this.startTime - DateTime.Now;
            this.totalGameTime = this.startTime - DateTime.Now;
            // elapsedRealTime is still its default zero here, so this just copies totalRealTime;
            // the next line does the same for game time.
            this.elapsedRealTime = this.totalRealTime + this.elapsedRealTime;
            this.elapsedGameTime = this.totalGameTime + this.elapsedGameTime;

            this.Content.RootDirectory = "Content";
            this.control = new GraphicsDeviceControl(this);
            // Frames are paced by paint events rather than a fixed step; this only stores false in
            // fixedTimeStep.
            this.IsFixedTimeStep = false;

            // Reading Control.Handle creates the window handle if it does not exist yet, so the
            // GameWindow always wraps a real handle.
            this.gameWindow = new GameWindow(this.control.Handle);

            // This default GameTime is what the first OnPaint hands to Update, before any real
            // times have been computed.
            this.timer = new GameTime();
        }

        // Internal windows forms control which handles drawing.
        private GraphicsDeviceControl control;
        public GraphicsDeviceControl Control { get { return this.control; } }

        // XNA service which manages the devices and data pipeline.
        private GraphicsDeviceService graphicsDeviceService;
        public GraphicsDeviceService GraphicsDeviceService {
            get { return this.graphicsDeviceService; }
            set { this.graphicsDeviceService = value; }
        }

        private GameTime timer;
        public GameTime Timer { get { return this.timer; } }

        /// <summary>
        /// Update receives the GameTime built on the previous successful paint, so Update's times
        /// lag one frame behind Draw's.
        /// </summary>
        public void OnPaint(System.Windows.Forms.PaintEventArgs e) {
            // Every control draw we need to make sure to update appropriatly
            Update(Timer);
            bool beginDrawOk = BeginDraw();

            // When BeginDraw fails, the totals are left unchanged, so the next successful paint's
            // elapsed time covers all the skipped paints.
            if (beginDrawOk ) {
                TimeSpan previousRealTime = this.totalRealTime;
                TimeSpan previousGameTime = this.totalGameTime;

                // real time calculation
                this.totalRealTime = DateTime.Now - this.startTime;
                // Game time is read from the same wall clock as real time, so the two values are
                // always equal.
                this.totalGameTime = DateTime.Now - this.startTime;

                // Example: paints at 1.00 s and then 1.05 s after construction give totalRealTime
                // 1.05 s and elapsedRealTime 0.05 s. On the first paint, elapsed time is roughly
                // the whole time since construction.
                this.elapsedRealTime = this.totalRealTime - previousRealTime;
                this.elapsedGameTime = this.totalGameTime - previousGameTime;

                this.timer = new GameTime(this.totalRealTime, this.elapsedRealTime, this.totalGameTime, this.elapsedGameTime);
                Draw(Timer);
                EndDraw();
            }
        }

        /// <summary>
        /// Call this only after the control's handle exists. The GraphicsDevice property
        /// dereferences graphicsDeviceService, so anything in Initialize or LoadContent that reads
        /// it needs this registration done first.
        /// </summary>
        public void OnCreateControl() {
            this.GraphicsDeviceService = Microsoft.Xna.Framework.GraphicsDeviceService.Instance;
            this.GraphicsDeviceService.Add(
                this.Control.Handle, 
                this.Control.ClientSize.Width, 
                this.Control.ClientSize.Height);

            // Removing first keeps a single IGraphicsDeviceService entry, even if this method runs
            // more than once.
            this.Services.RemoveService(typeof(Microsoft.Xna.Framework.Graphics.IGraphicsDeviceService));
            this.Services.AddService(
                typeof(Microsoft.Xna.Framework.Graphics.IGraphicsDeviceService), 
                this.GraphicsDeviceService
                );

            Initialize();
            LoadContent();
        }

        // A collection of all the game components attached to this game.
        private GameComponentCollection components = new GameComponentCollection();
        public GameComponentCollection Components { get { return this.components; } }

        /// <summary>
        /// This throws NullReferenceException before OnCreateControl sets the service and after
        /// Dispose clears it.
        /// </summary>
        public Microsoft.Xna.Framework.Graphics.GraphicsDevice GraphicsDevice { get { return graphicsDeviceService.GraphicsDevice; } }

        private TimeSpan inactiveSleepTime;
        public TimeSpan InactiveSleepTime { get { return inactiveSleepTime; } set { this.inactiveSleepTime = value; } }

        private bool active;
        public bool IsActive { get { return this.active; } }

        private bool fixedTimeStep;
        public bool IsFixedTimeStep { get { return this.fixedTimeStep; } set { this.fixedTimeStep = value; } }

        private bool mouseVisible;
        public bool IsMouseVisible { get { return this.mouseVisible; } set { this.mouseVisible = value; } }

        private TimeSpan targetElapsedTime;
        public TimeSpan TargetElapsedTime { get { return this.targetElapsedTime; } set { this.targetElapsedTime = value; } }
    
        private GameWindow gameWindow;
        public GameWindow Window { get { return gameWindow; } }

        // total real and game time
        private TimeSpan totalRealTime;
        private TimeSpan elapsedRealTime;
        private TimeSpan totalGameTime;
        private TimeSpan elapsedGameTime;

        // Start time to calculate the total real time
        private DateTime startTime;

        #region Events
        public event EventHandler Activated;
        public event EventHandler Deactivated;
        public event EventHandler Disposed;
        public event EventHandler Exiting;
        #endregion

        #region Functions
        /// <summary>
        /// Returns false before OnCreateControl or after Dispose (the service is null). It also
        /// returns false while HandleDeviceReset reports a non-empty status, which skips drawing
        /// and the time update for that paint.
        /// </summary>
        protected override bool BeginDraw() {
            if (this.graphicsDeviceService == null)
                return false;

            // Determine if we can presently render the device
            string status = this.Control.HandleDeviceReset();
            if (!string.IsNullOrEmpty(status))
                return false;

            // Rebind the device context viewports
            Viewport vp = new Viewport();
            vp.X = 0;
            vp.Y = 0;
            vp.Width = Control.ClientSize.Width;
            vp.Height = Control.ClientSize.Height;
            vp.MinDepth = 0;
            vp.MaxDepth = 1;
            this.GraphicsDevice.Viewport = vp;

            return true;
        }

        protected virtual void BeginRun() { }

        /// <summary>
        /// Nulling the field makes a second Dispose skip the release, and makes BeginDraw return
        /// false from then on.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (this.graphicsDeviceService != null) {
                this.graphicsDeviceService.Release(disposing);
                this.graphicsDeviceService = null;
            }

            base.Dispose(disposing);
        }

        protected virtual void Draw(GameTime timer) {

        }

        /// <summary>
        /// Presents only the client-sized region of the back buffer into the control's window. Any
        /// exception from Present is discarded, so that frame simply is not shown.
        /// </summary>
        protected override void EndDraw() {
            try {
                Microsoft.Xna.Framework.Rectangle sourceRect = new Microsoft.Xna.Framework.Rectangle(
                    0, 0,
                    Control.ClientSize.Width,
                    Control.ClientSize.Height
                );

                this.GraphicsDevice.Present(sourceRect, null, Control.Handle);
            }
            catch { }
        }

        protected virtual void EndRun() { }

        /// <summary>
        /// Application.Exit ends the application's message loops and closes all of its forms, not
        /// just this control.
        /// </summary>
        public void Exit() {
            Application.Exit();
        }

        protected virtual void Initialize() { }

        protected virtual void LoadContent() { }

        protected virtual void OnActivated(object sender, EventArgs args) { }

        protected virtual void OnDeactivated(object sender, EventArgs args) { }

        protected virtual void OnExiting(object sender, EventArgs args) { }

        public void ResetElapsedTime() {
        }

        public void Run() {
        }

        protected virtual bool ShowMissingRequirementMessage(Exception exception) {
            return true;
        }

        public void SuppressDraw() {
        }

        public void Tick() {
        }

        protected virtual void UnloadContent() { }

        protected virtual void Update(GameTime gameTime) { }

        #endregion
    }
}
