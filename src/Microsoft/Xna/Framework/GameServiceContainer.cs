using System;
using System.Collections.Generic;

namespace Microsoft.Xna.Framework
{
    /// <summary>
    /// Backed by a Dictionary. AddService throws on a duplicate type, GetService returns null for an
    /// unregistered type, and RemoveService on an absent type does nothing.
    /// </summary>
    public class GameServiceContainer : System.IServiceProvider
    {

        public GameServiceContainer()
        {
            this.services = new Dictionary<Type, object>();
        }

        public void AddService(Type type, object provider)
        {
            this.services.Add(type, provider);
        }

        public object GetService(Type type) {
            object provider;
            this.services.TryGetValue(type, out provider);
            return provider;
        }

        public void RemoveService(Type type)
        {
            this.services.Remove(type);
        }
        
        private Dictionary<Type, object> services;
    }

}
