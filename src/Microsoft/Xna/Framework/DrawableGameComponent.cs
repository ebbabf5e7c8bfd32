using Microsoft.Xna.Framework.Graphics;

namespace Microsoft.Xna.Framework
{
    /// <summary>
    /// A game component that draws. Initialize finds the game's IGraphicsDeviceService, which must
    /// be registered by then, and runs LoadContent once it has it.
    /// </summary>
    public class DrawableGameComponent : GameComponent
    {
        public DrawableGameComponent(Game game)
            : base(game)
        {
        }

        private IGraphicsDeviceService graphicsDeviceService;
        public GraphicsDevice GraphicsDevice { get { return this.graphicsDeviceService.GraphicsDevice; } }

        private bool visible = true;
        public bool Visible { get { return this.visible; } set { this.visible = value; } }

        public override void Initialize()
        {
            base.Initialize();
            if (this.graphicsDeviceService == null)
            {
                this.graphicsDeviceService = (IGraphicsDeviceService)this.Game.Services.GetService(typeof(IGraphicsDeviceService));
                LoadContent();
            }
        }

        protected virtual void LoadContent() { }

        public virtual void Draw(GameTime gameTime) { }
    }
}
