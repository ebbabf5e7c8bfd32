using Microsoft.Xna.Framework;

namespace Mindmap3D.Graphics.XNA
{
    /// <summary>
    /// The player's entity; Initialize sets up the camera it carries.
    /// </summary>
    class Character : Entity
    {
        public Character(Game game) : base(game)
        {
        }

        public override void Initialize()
        {
            camera.Initialize();
            base.Initialize();
        }
    }
}
