namespace ElreBex.Shared.Data.Com
{
    using System;

    /// <summary>
    /// Holds one COM object and releases it on Dispose. Objects that are not COM objects are left
    /// alone.
    /// </summary>
    public class ComReleaseWrapper<T> : IDisposable
    {
        public ComReleaseWrapper(T comObject)
        {
            ComObject = comObject;
        }

        public T ComObject { get; private set; }

        public bool IsNull()
        {
            return ComObject == null;
        }

        public void Dispose()
        {
            ComCleanupExtension.ReleaseComObject(ComObject);
        }
    }
}
