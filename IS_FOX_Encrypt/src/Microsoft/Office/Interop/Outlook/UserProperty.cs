namespace Microsoft.Office.Interop.Outlook
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("00063042-0000-0000-C000-000000000046")]
    public interface UserProperty
    {
        [DispId(0x70)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x70)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The value is kept with the item only after the item is saved.
        /// </summary>
        [DispId(0)]
        object Value
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;

            [param: In, MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6C)]
        void Delete();
    }
}
