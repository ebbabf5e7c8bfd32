using System;
using Microsoft.Xna.Framework.Content;

namespace Microsoft.Xna.Framework
{
    /// <summary>
    /// The base that GameReplacement builds on: the game's services and the content manager that
    /// loads through them. Drawing is framed by BeginDraw and EndDraw.
    /// </summary>
    public class Game : IDisposable
    {
        public Game()
        {
            this.services = new GameServiceContainer();
            this.content = new ContentManager(this.services);
        }

        private GameServiceContainer services;
        public GameServiceContainer Services { get { return this.services; } }

        private ContentManager content;
        public ContentManager Content { get { return this.content; } }

        protected virtual bool BeginDraw() {
            return true;
        }

        protected virtual void EndDraw() { }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) { }
    }
}
