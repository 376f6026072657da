/*
 * Declares COM interfaces for VSTO hosting: a factory that produces a ribbon factory and task pane
 * collections, and a disposable, enumerable task pane collection.
 */
namespace Microsoft.Office.Tools
{
    using Microsoft.Office.Tools.Ribbon;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Calls bind through IUnknown by vtable slot, so reordering these methods would break them.
    /// </summary>
    [ComImport, Guid("857D6117-1E7B-422B-A9E3-F907304C709A"),
     InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface Factory
    {
        RibbonFactory GetRibbonFactory();
        CustomTaskPaneCollection CreateCustomTaskPaneCollection(IServiceProvider serviceProvider,
            IHostItemProvider hostItemProvider, string primaryCookie, string identifier, object containerComponent);
    }

    [ComImport, Guid("c3a84bf1-e95b-4d23-952d-59e35673958e"),
     DefaultMember("Item")]
    public interface CustomTaskPaneCollection : IEnumerable<CustomTaskPane>, IEnumerable, IDisposable
    {
        /// <summary>
        /// ThisAddIn calls BeginInit and then EndInit around data binding, and disposes the
        /// collection at shutdown.
        /// </summary>
        void BeginInit();
        void EndInit();
    }
}
