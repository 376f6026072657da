/*
 * Declares a COM view of an Outlook folder, exposing its item collection, a readable and writable
 * name, and the identifier of the store that holds it. Each accessor is dispatched to the COM
 * object through its DispId.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("00063006-0000-0000-C000-000000000046")]
    public interface MAPIFolder
    {
        [DispId(0x3100)]
        Items Items
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3100)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(0x3001)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3001)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            // The setter sends the new name in as a BSTR, through the same DispId as the getter.
            [param: MarshalAs(UnmanagedType.BStr), In]
            [DispId(0x3001)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Identifies the store (mailbox or PST) that holds the folder. Compare as exact strings.
        /// </summary>
        [DispId(0x3108)]
        string StoreID
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3108)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
