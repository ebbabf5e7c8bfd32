/*
 * Derives from Collection<IGameComponent> and overrides its clear, insert, remove and set hooks.
 * It also declares ComponentAdded and ComponentRemoved events that carry
 * GameComponentCollectionEventArgs. GameReplacement exposes one instance of it as Components.
 */
using System;
using System.Collections.ObjectModel;

namespace Microsoft.Xna.Framework
{
    public sealed class GameComponentCollection : Collection<IGameComponent>
    {
        // Methods
        public GameComponentCollection()
        {
        }

        protected override void ClearItems()
        {
        }

        protected override void InsertItem(int index, IGameComponent item)
        {
        }

        protected override void RemoveItem(int index)
        {
        }

        protected override void SetItem(int index, IGameComponent item)
        {
        }

        // Events
        public event EventHandler<GameComponentCollectionEventArgs> ComponentAdded;
        public event EventHandler<GameComponentCollectionEventArgs> ComponentRemoved;
    }

 
}
