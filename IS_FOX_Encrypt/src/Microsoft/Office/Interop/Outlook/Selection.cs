/*
 * Declares a COM view of a selection that can be enumerated, counted and indexed.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("00063087-0000-0000-C000-000000000046")]
    public interface Selection : IEnumerable
    {
        [DispId(0x50)]
        int Count
        {
            [DispId(0x50)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The index is marshaled as a VARIANT, and each result comes back as an untyped IDispatch
        /// object that callers must cast.
        /// </summary>
        [DispId(0)]
        object this[[In] [MarshalAs(UnmanagedType.Struct)]
            object Index] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get; }
    }
}
