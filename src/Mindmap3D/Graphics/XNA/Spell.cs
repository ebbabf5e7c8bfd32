/*
 * An Entity built from a Game like its base class; its Update takes the project's Timer, so it
 * adds an overload instead of overriding Entity.Update.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Mindmap3D.Graphics.XNA
{
    class Spell : Entity
    {

        public Spell(Game game) : base(game)
        {
        }

        public void Cast(Vector3 startPosition, Vector3 speed, Vector3 direction)
        {
        }

        public void Update (Timer timer)
        {

        }


    }
}
