/*
 * Declares an enumerable COM collection of recipients that reports its Count. DefaultMember names
 * Item as the default member.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("0006303B-0000-0000-C000-000000000046"),
     DefaultMember("Item")]
    public interface Recipients : IEnumerable
    {
        [DispId(80)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(80)] get; }
    }
}
