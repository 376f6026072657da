namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("00063001-0000-0000-C000-000000000046")]
    public interface Application
    {
        [DispId(0xF00B)]
        NameSpace Session
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0xF00B)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0x116)]
        string Version
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x116)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x111)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Explorer ActiveExplorer();

        /// <summary>
        /// Returns the new, unsaved item as IDispatch; cast it to the interface of the item type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10A)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateItem([In] OlItemType ItemType);

        [DispId(0x119)]
        Explorers Explorers
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x119)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
