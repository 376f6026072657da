namespace ElreBex.Shared.Data.Com
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    public static class ComCleanupExtension
    {
        public static ComReleaseWrapper<T> WithComCleanup<T>(this T comObject)
        {
            return new ComReleaseWrapper<T>(comObject);
        }

        /// <summary>
        /// Enumerates a COM collection and releases each item once the caller has moved past it.
        /// </summary>
        public static IEnumerable<TItem> ComLinq<TItem, TCollection>(IEnumerable collection)
        {
            foreach (var item in collection)
            {
                try
                {
                    yield return (TItem) item;
                }
                finally
                {
                    ReleaseComObject(item);
                }
            }
        }

        /// <summary>
        /// Releases the object if it is a COM object; null and managed objects are left alone.
        /// </summary>
        public static void ReleaseComObject<T>(T comObject)
        {
            if (comObject != null && Marshal.IsComObject(comObject))
            {
                Marshal.ReleaseComObject(comObject);
            }
        }
    }
}
