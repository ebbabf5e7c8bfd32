// Stand-in for the Content part of XNA 3.1's Microsoft.Xna.Framework.dll: loads
// <root>/<asset>.xnb beside the program, throws when it is missing and caches by asset name.
// The art is a blank placeholder, so a Model asset is a blank model: one bone, one mesh with
// one BasicEffect, no geometry.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework.Graphics;

namespace Microsoft.Xna.Framework.Content
{
    public class ContentManager
    {
        private readonly Dictionary<string, object> loaded = new Dictionary<string, object>();

        public ContentManager(IServiceProvider serviceProvider)
        {
        }

        public string RootDirectory { get; set; } = "";

        public virtual T Load<T>(string assetName)
        {
            object asset;
            if (loaded.TryGetValue(assetName, out asset))
                return (T)asset;

            string relative = Path.Combine(RootDirectory, assetName).Replace('\\', Path.DirectorySeparatorChar) + ".xnb";
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relative);
            if (!File.Exists(path))
                throw new FileNotFoundException("Content asset not found: " + relative, path);
            if (typeof(T) != typeof(Model))
                throw new NotSupportedException("Only Model assets can be loaded: " + typeof(T).Name);

            ModelBone root = new ModelBone(0, Matrix.Identity);
            asset = new Model(new[] { root }, new[] { new ModelMesh(root, new BasicEffect()) });
            loaded[assetName] = asset;
            return (T)asset;
        }
    }
}
