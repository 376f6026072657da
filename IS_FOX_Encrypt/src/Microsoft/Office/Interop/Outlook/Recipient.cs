/*
 * Declares a COM view of a message recipient, with a settable address entry and read-only address
 * and name strings. Each member is bound to its COM dispatch member by its DispId.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("00063045-0000-0000-C000-000000000046")]
    public interface Recipient
    {
        [DispId(0x79)]
        AddressEntry AddressEntry
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x79)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;

            // Assigning AddressEntry passes an interface pointer into COM. Address and Name have
            // no setters, so they can only be read.
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x79)]
            set;
        }

        [DispId(0x3003)]
        string Address
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3003)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(0x3001)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3001)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
