/*
 * A drawable 3D model with its own camera, position, rotation and scale. LoadContent must run
 * before Draw, because Draw reads the loaded model's bones and meshes. Update advances only the
 * entity's own camera, while Draw renders through the camera passed in, so the two can differ.
 * Source, Size and Scale keep a 2D rectangle whose size follows the scale factor.
 */
using Mindmap3D.Graphics.XNA.Cameras;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;

namespace Mindmap3D.Graphics.XNA
{
    class Entity
    {
        protected Game game;
        public BasicCamera camera;
        public string assetName;

        protected Texture3D texture;
        protected Model model;
        protected ContentManager contentManager;
        protected Vector3 position;

        protected Rectangle source, size;

        public Vector3 Position { get { return position; } set { position = value; } }
        /// <summary>
        /// Setting Source recomputes size at once: a 100x40 source at scale 1.5 gives 150x60, and
        /// the int casts truncate fractions.
        /// </summary>
        public Rectangle Source { get { return source; } set { source = value; size = new Rectangle(0, 0, (int)(source.Width * scale), (int)(source.Height * scale)); } }
        /// <summary>
        /// scaleChanged is never reset, so once Scale has been set, every read rebuilds size from
        /// source and scale and replaces any rectangle given to this setter.
        /// </summary>
        public Rectangle Size { get { if (scaleChanged) size = new Rectangle(0, 0, (int)(source.Width * scale), (int)(source.Height * scale)); return size; } set { size = value; } }
        public float Scale { get { return scale; } set { scale = value; scaleChanged = true; } }
        
        public bool visible = false;

        private float scale = 1;
        private bool scaleChanged = false;

        public Quaternion Rotation = Quaternion.Identity;
        
        
        /// <summary>
        /// visible becomes true here, overriding its false initializer, and each entity gets its
        /// own BasicCamera for the same game.
        /// </summary>
        public Entity(Game game)
        {
            position = Vector3.Zero;
            visible = true;
            camera = new BasicCamera(game);
            this.game = game;
        }

        public virtual void Initialize()
        {
        }

        public virtual void Destroy()
        {

        }

        public virtual void Update(GameTime timer)
        {
            camera.Update(timer);
        }

        public virtual void LoadContent(ContentManager contentManager, string assetName)
        {
            model = contentManager.Load<Model>(assetName);
            this.assetName = assetName;
        }

        public virtual void Draw(SpriteBatch spriteBatch, GraphicsDevice device, Cameras.Camera camera)
        {
            Viewport vp = device.Viewport;
            float aspectRatio = vp.AspectRatio;
            if (visible)
            {
                // The array is sized to the bone count so that each mesh's parent bone index
                // selects its absolute transform below.
                Matrix[] transforms = new Matrix[model.Bones.Count];
                model.CopyAbsoluteBoneTransformsTo(transforms);

                foreach (ModelMesh mesh in model.Meshes)
                {
                    // The foreach casts every effect to BasicEffect, so a mesh using another
                    // effect type throws InvalidCastException.
                    foreach (BasicEffect effect in mesh.Effects)
                    {
                        effect.EnableDefaultLighting();
                        // The order is bone transform, then rotation, then translation, so the
                        // model turns about its own origin before moving to Position; translating
                        // first would swing it around the world origin.
                        effect.World = transforms[mesh.ParentBone.Index];
                        effect.World *= Matrix.CreateFromQuaternion(Rotation);
                        effect.World *= Matrix.CreateTranslation(Position);
                        effect.View = camera.View;
                        // 45 degree field of view, near plane 1 and far plane 50000; an 800x600
                        // viewport gives an aspect ratio of about 1.333.
                        effect.Projection = Matrix.CreatePerspectiveFieldOfView(MathHelper.ToRadians(45.0f), aspectRatio, 1.0f, 50000.0f);
                    }

                    mesh.Draw();
                }
            }
        }
    }
}
