/*
 * Declares a contract whose implementers expose one parameterless Initialize method.
 */
namespace Microsoft.Xna.Framework
{
    public interface IGameComponent
    {
        void Initialize();
    }
}
