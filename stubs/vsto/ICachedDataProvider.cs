// Stand-in for the VSTO runtime (Microsoft.VisualStudio.Tools.Applications.Runtime.dll): the
// cached-data host of a VSTO solution (AddInBase.DataHost). Outlook add-ins have no data cache, so
// a host offers this service only if it keeps one.
namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    public interface ICachedDataProvider
    {
        bool IsCacheInitialized { get; }

        void FillCachedData(object hostItem);

        void StartCaching(object hostItem, string memberName);

        void StopCaching(object hostItem, string memberName);

        bool IsCached(object hostItem, string memberName);

        bool NeedsFill(object hostItem, string memberName);
    }
}
