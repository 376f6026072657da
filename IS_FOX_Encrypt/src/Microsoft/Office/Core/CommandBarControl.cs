namespace Microsoft.Office.Core
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("000C0308-0000-0000-C000-000000000046")]
    public interface CommandBarControl
    {
        [DispId(0x60030006)]
        bool Enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
            get;

            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
            set;
        }
    }
}
