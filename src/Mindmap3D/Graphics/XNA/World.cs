/*
 * Declares a World type with one Draw method that takes no arguments.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics; 

namespace Mindmap3D.Graphics.XNA
{ 
    class World
    {
        public void Draw()
        {
        }
    }
}
