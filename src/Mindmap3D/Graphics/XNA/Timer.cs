/*
 * Wraps a newly created GameTime and exposes the whole-second and millisecond parts of its elapsed
 * time as floats.
 */
using Microsoft.Xna.Framework;

namespace Mindmap3D.Graphics.XNA
{
    class Timer
    {
        GameTime time;

        public Timer()
        {
            time = new GameTime();
        }

        public float Seconds { get { return time.ElapsedGameTime.Seconds; } }
        public float Milliseconds { get { return time.ElapsedGameTime.Milliseconds; } }
    }
}
