// Stand-in for the Visual Basic runtime's type library (VBRUN, a Windows COM binary that can't be
// had here). AxProgressBar.cs imports its namespace and takes no type from it; the one placeholder
// type below lets the import resolve.
namespace VBRUN
{
    internal static class TypeLibrary
    {
    }
}
