namespace Microsoft.Office.Tools
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("881B42FD-484D-4494-8500-779DE4E4AAC1")]
    public interface CustomTaskPane : IDisposable
    {
    }
}
