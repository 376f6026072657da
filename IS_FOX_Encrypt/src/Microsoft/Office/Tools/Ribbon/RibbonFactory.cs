namespace Microsoft.Office.Tools.Ribbon
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("1012BDD2-303F-4464-A64B-3026BD91C31E"),
     InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface RibbonFactory
    {
    }
}
