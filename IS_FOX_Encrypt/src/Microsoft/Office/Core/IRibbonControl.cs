namespace Microsoft.Office.Core
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("000C0395-0000-0000-C000-000000000046"),
     InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IRibbonControl
    {
        /// <summary>
        /// The id attribute of the control in the ribbon XML.
        /// </summary>
        [DispId(1)]
        string Id
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The window the ribbon belongs to: an Inspector or an Explorer in Outlook.
        /// </summary>
        [DispId(2)]
        object Context
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }
}
