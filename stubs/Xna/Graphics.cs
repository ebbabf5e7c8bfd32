// Stand-in for the Graphics part of XNA 3.1's Microsoft.Xna.Framework.dll (Windows-only,
// DirectX): a plain renderer that keeps the device state (viewport, render state, effect
// matrices) and whose Present paints the cleared colour into the target window, then waits for
// the next vertical retrace of a 60 Hz display, as the default presentation interval does. Models carry
// no geometry (the art is a blank placeholder), so drawing a mesh draws nothing.
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Microsoft.Xna.Framework.Graphics
{
    public interface IGraphicsDeviceService
    {
        GraphicsDevice GraphicsDevice { get; }
    }

    public class GraphicsDevice : IDisposable
    {
        private Color clearColor = Color.Black;
        private readonly RenderState renderState = new RenderState();

        public GraphicsDevice(IntPtr windowHandle, int backBufferWidth, int backBufferHeight)
        {
            Viewport = new Viewport { Width = backBufferWidth, Height = backBufferHeight, MaxDepth = 1 };
        }

        public Viewport Viewport { get; set; }
        public RenderState RenderState { get { return renderState; } }
        public VertexDeclaration VertexDeclaration { get; set; }

        public void Clear(Color color)
        {
            clearColor = color;
        }

        public void Present(Rectangle? sourceRectangle, Rectangle? destinationRectangle, IntPtr overrideWindowHandle)
        {
            Control target = Control.FromHandle(overrideWindowHandle);
            Rectangle area = destinationRectangle ?? sourceRectangle ?? new Rectangle(0, 0, target.ClientSize.Width, target.ClientSize.Height);
            using (System.Drawing.Graphics g = target.CreateGraphics())
            using (System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(clearColor.A, clearColor.R, clearColor.G, clearColor.B)))
                g.FillRectangle(brush, area.X, area.Y, area.Width, area.Height);

            long ticksPerRetrace = TimeSpan.TicksPerSecond / 60;
            long now = DateTime.UtcNow.Ticks;
            System.Threading.Thread.Sleep(new TimeSpan(ticksPerRetrace - now % ticksPerRetrace));
        }

        // Nothing is held outside managed memory.
        public void Dispose()
        {
        }
    }

    public struct Viewport
    {
        public int X, Y, Width, Height;
        public float MinDepth, MaxDepth;

        public float AspectRatio { get { return Height == 0 ? 0f : Width / (float)Height; } }
    }

    public struct Color
    {
        public byte R, G, B, A;

        public Color(byte r, byte g, byte b) { R = r; G = g; B = b; A = 255; }

        public static Color Black { get { return new Color(0, 0, 0); } }
    }

    public enum CullMode { None = 1, CullClockwiseFace = 2, CullCounterClockwiseFace = 3 }

    public class RenderState
    {
        public CullMode CullMode { get; set; } = CullMode.CullCounterClockwiseFace;
    }

    public struct VertexElement
    {
    }

    public struct VertexPositionColor
    {
        // position and colour
        public static readonly VertexElement[] VertexElements = new VertexElement[2];
    }

    public class VertexDeclaration
    {
        public VertexDeclaration(GraphicsDevice graphicsDevice, VertexElement[] elements)
        {
        }
    }

    public class SpriteBatch
    {
        public SpriteBatch(GraphicsDevice graphicsDevice)
        {
        }
    }

    public class Texture3D
    {
    }

    public class Effect
    {
    }

    public class BasicEffect : Effect
    {
        public Matrix World { get; set; } = Matrix.Identity;
        public Matrix View { get; set; } = Matrix.Identity;
        public Matrix Projection { get; set; } = Matrix.Identity;
        public bool LightingEnabled { get; private set; }

        public void EnableDefaultLighting()
        {
            LightingEnabled = true;
        }
    }

    public class ModelBone
    {
        internal ModelBone(int index, Matrix transform) { Index = index; Transform = transform; }

        public int Index { get; private set; }
        public Matrix Transform { get; private set; }
    }

    public class ModelMesh
    {
        internal ModelMesh(ModelBone parentBone, params Effect[] effects)
        {
            ParentBone = parentBone;
            Effects = new ReadOnlyCollection<Effect>(effects);
        }

        public ModelBone ParentBone { get; private set; }
        public ReadOnlyCollection<Effect> Effects { get; private set; }

        // No vertices or indices: there is nothing to rasterize.
        public void Draw()
        {
        }
    }

    public class Model
    {
        internal Model(ModelBone[] bones, ModelMesh[] meshes)
        {
            Bones = new ReadOnlyCollection<ModelBone>(bones);
            Meshes = new ReadOnlyCollection<ModelMesh>(meshes);
        }

        public ReadOnlyCollection<ModelBone> Bones { get; private set; }
        public ReadOnlyCollection<ModelMesh> Meshes { get; private set; }

        // Every bone of a blank model is a root, so its absolute transform is its own.
        public void CopyAbsoluteBoneTransformsTo(Matrix[] destinationBoneTransforms)
        {
            foreach (ModelBone bone in Bones)
                destinationBoneTransforms[bone.Index] = bone.Transform;
        }
    }
}
