// Stand-in for the VSTO runtime (Microsoft.VisualStudio.Tools.Applications.Runtime.dll): the service
// through which an add-in gets the host's objects (here the Outlook Application).
namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    using System;

    public interface IHostItemProvider
    {
        /// <summary>
        /// Returns the host object of primaryType named by primaryCookie, or null if there is none.
        /// </summary>
        object GetHostObject(Type primaryType, string primaryCookie);
    }
}
