/*
 * Carries one IGameComponent for the collection's added and removed events. The component is fixed
 * at construction and read back through GameComponent.
 */
using System;

namespace Microsoft.Xna.Framework
{
    public class GameComponentCollectionEventArgs : EventArgs
    {
        // Methods
        public GameComponentCollectionEventArgs(IGameComponent gameComponent)
        {
            this.gameComponent = gameComponent;
        }

        // Properties
        public IGameComponent GameComponent
        {
            get { return this.gameComponent; }
        }

        // Fields
        private IGameComponent gameComponent;
    }

}
