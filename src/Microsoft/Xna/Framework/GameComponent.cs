namespace Microsoft.Xna.Framework
{
    /// <summary>
    /// A part of a game that is set up once and updated every frame.
    /// </summary>
    public class GameComponent : IGameComponent
    {
        public GameComponent(Game game)
        {
            this.game = game;
        }

        private Game game;
        public Game Game { get { return this.game; } }

        public virtual void Initialize() { }

        public virtual void Update(GameTime gameTime) { }
    }
}
