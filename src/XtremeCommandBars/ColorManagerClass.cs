/*
 * Declares a COM-imported class. Constructing it activates the registered COM class its Guid
 * names, and both extern methods have no managed body, so every call goes to the COM object.
 */
namespace XtremeCommandBars
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("E232C4DB-8C00-4F05-AF87-9F05BCB55475"), ClassInterface(ClassInterfaceType.None)]
    public class ColorManagerClass : IColorManager, ColorManager
    {
        // Methods
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void SetColor(XTPColorManagerColor Index, [ComAliasName("stdole.OLE_COLOR")] uint Color);
        /// <summary>
        /// The theme is whatever the COM object reports on each call; the class has no fields, so
        /// nothing is cached on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern XTPCurrentSystemTheme GetCurrentSystemTheme();
    }
}
