// Stand-in for the VSTO runtime (Microsoft.VisualStudio.Tools.Applications.Runtime.dll): the view the
// VSTO loader has of an add-in's entry class. The loader creates the class marked with
// [StartupObject], then calls Initialize, InitializeDataBindings and FinishInitialization in that
// order, asks RequestService for the ribbon, and calls OnShutdown when Outlook unloads the add-in.
namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    using System;

    public interface IEntryPoint
    {
        void Initialize();

        void InitializeDataBindings();

        void FinishInitialization();

        /// <summary>
        /// Returns the add-in's object for an Office service interface (e.g. IRibbonExtensibility),
        /// or null if it offers none.
        /// </summary>
        object RequestService(Guid serviceGuid);

        void OnShutdown();
    }
}
