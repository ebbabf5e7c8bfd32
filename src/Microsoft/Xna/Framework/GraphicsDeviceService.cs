using System;
using Microsoft.Xna.Framework.Graphics;

namespace Microsoft.Xna.Framework
{
    /// <summary>
    /// The one graphics device that every game control shares. Each Add counts a user and the
    /// first creates the device on that window; the device is disposed when the last user releases
    /// it.
    /// </summary>
    public class GraphicsDeviceService : IGraphicsDeviceService
    {
        private static GraphicsDeviceService instance;
        public static GraphicsDeviceService Instance {
            get {
                if (instance == null)
                    instance = new GraphicsDeviceService();
                return instance;
            }
        }

        private GraphicsDeviceService() { }

        private int referenceCount;

        private GraphicsDevice graphicsDevice;
        public GraphicsDevice GraphicsDevice { get { return this.graphicsDevice; } }

        public void Add(IntPtr windowHandle, int width, int height) {
            if (this.referenceCount++ == 0)
                this.graphicsDevice = new GraphicsDevice(windowHandle, Math.Max(width, 1), Math.Max(height, 1));
        }

        public void Release(bool disposing) {
            if (--this.referenceCount == 0) {
                if (disposing)
                    this.graphicsDevice.Dispose();
                this.graphicsDevice = null;
            }
        }
    }
}
