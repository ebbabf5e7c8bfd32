namespace Mindmap3D.Graphics.XNA
{
    /// <summary>
    /// The 3D surface of a mind map document.
    /// </summary>
    public class MindMapControl : GameControl
    {
    }
}
