namespace Mindmap3D.Graphics.XNA.Cameras
{
    /// <summary>
    /// A camera of the 3D surface.
    /// </summary>
    public interface ICamera
    {
    }
}
