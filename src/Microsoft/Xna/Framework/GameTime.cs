using System;

namespace Microsoft.Xna.Framework
{
    /// <summary>
    /// The time of one frame. A new GameTime has zero elapsed time.
    /// </summary>
    public class GameTime
    {
        public GameTime()
        {
        }

        public GameTime(TimeSpan totalRealTime, TimeSpan elapsedRealTime, TimeSpan totalGameTime, TimeSpan elapsedGameTime)
        {
            this.elapsedGameTime = elapsedGameTime;
        }

        private TimeSpan elapsedGameTime;
        public TimeSpan ElapsedGameTime { get { return this.elapsedGameTime; } }
    }
}
