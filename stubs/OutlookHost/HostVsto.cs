// Stand-in for the VSTO loader (the part of the VSTO runtime that Outlook starts): it creates the
// add-in's [StartupObject] class with a factory and a service provider, runs Initialize,
// InitializeDataBindings and FinishInitialization (which raises Startup), asks it for its ribbon
// (IRibbonExtensibility), calls ribbon callbacks by name as Office does, and shuts it down.
namespace OutlookHost
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using System.Threading;
    using System.Xml.Linq;
    using Microsoft.Office.Core;
    using Microsoft.Office.Tools;
    using Microsoft.Office.Tools.Ribbon;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;
    using OutlookFactory = Microsoft.Office.Tools.Outlook.Factory;

    public class HostFactory : OutlookFactory
    {
        private readonly HostRibbonFactory _ribbonFactory = new HostRibbonFactory();

        public RibbonFactory GetRibbonFactory()
        {
            return _ribbonFactory;
        }

        public CustomTaskPaneCollection CreateCustomTaskPaneCollection(IServiceProvider serviceProvider,
            IHostItemProvider hostItemProvider, string primaryCookie, string identifier, object containerComponent)
        {
            return new HostCustomTaskPaneCollection();
        }
    }

    public class HostRibbonFactory : RibbonFactory
    {
    }

    /// <summary>
    /// The add-in's task panes. Outlook shows none for this add-in, so the list stays empty.
    /// </summary>
    public class HostCustomTaskPaneCollection : CustomTaskPaneCollection
    {
        private readonly List<CustomTaskPane> _panes = new List<CustomTaskPane>();
        private int _initDepth;

        public bool IsDisposed { get; private set; }

        public void BeginInit()
        {
            _initDepth++;
        }

        public void EndInit()
        {
            if (_initDepth == 0)
            {
                throw new InvalidOperationException("EndInit without BeginInit.");
            }

            _initDepth--;
        }

        public IEnumerator<CustomTaskPane> GetEnumerator() => _panes.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => _panes.GetEnumerator();

        public void Dispose()
        {
            foreach (var pane in _panes)
            {
                pane.Dispose();
            }

            _panes.Clear();
            IsDisposed = true;
        }
    }

    /// <summary>
    /// The services VSTO offers the add-in: the host items (the Outlook Application).
    /// </summary>
    public class HostServiceProvider : IServiceProvider, IHostItemProvider
    {
        private readonly HostApplication _application;

        public HostServiceProvider(HostApplication application)
        {
            _application = application;
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(IHostItemProvider) ? this : null;
        }

        public object GetHostObject(Type primaryType, string primaryCookie)
        {
            return primaryType.IsInstanceOfType(_application) ? _application : null;
        }
    }

    public class HostAddIn
    {
        /// <summary>
        /// The ribbon ids Outlook asks GetCustomUI for, by window kind.
        /// </summary>
        public static readonly IDictionary<string, string> RibbonIds = new Dictionary<string, string>
        {
            { "read", "Microsoft.Outlook.Mail.Read" },
            { "compose", "Microsoft.Outlook.Mail.Compose" },
            { "explorer", "Microsoft.Outlook.Explorer" },
        };

        private HostAddIn(object addIn, IRibbonExtensibility ribbon, HostFactory factory)
        {
            AddIn = addIn;
            Ribbon = ribbon;
            Factory = factory;
        }

        public object AddIn { get; }

        public IRibbonExtensibility Ribbon { get; }

        public HostFactory Factory { get; }

        /// <summary>
        /// Loads the add-in as VSTO does: creates the class marked [StartupObject] in the add-in
        /// assembly with (factory, service provider), initializes it, gets its ribbon and starts it.
        /// </summary>
        public static HostAddIn Load(Assembly addInAssembly, HostApplication application)
        {
            var startupType = addInAssembly.GetTypes()
                .Where(t => t.GetCustomAttribute<StartupObjectAttribute>() != null)
                .OrderBy(t => t.GetCustomAttribute<StartupObjectAttribute>().Index)
                .First();
            var factory = new HostFactory();
            var addIn = Activator.CreateInstance(startupType,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new object[] { factory, new HostServiceProvider(application) }, null);
            var entryPoint = (IEntryPoint) addIn;
            entryPoint.Initialize();
            entryPoint.InitializeDataBindings();
            var ribbon = (IRibbonExtensibility) entryPoint.RequestService(typeof(IRibbonExtensibility).GUID);
            entryPoint.FinishInitialization();
            return new HostAddIn(addIn, ribbon, factory);
        }

        /// <summary>
        /// Calls the customUI onLoad callback named in the ribbon XML (Ribbon_Load if the XML names
        /// none) with the given IRibbonUI.
        /// </summary>
        public void LoadRibbon(string ribbonXml, IRibbonUI ribbonUI)
        {
            string onLoad = null;
            if (!string.IsNullOrEmpty(ribbonXml))
            {
                onLoad = (string) XDocument.Parse(ribbonXml).Root?.Attribute("onLoad");
            }

            Invoke(onLoad ?? "Ribbon_Load", ribbonUI);
        }

        /// <summary>
        /// Calls a ribbon callback by name, as Office does for the names in the ribbon XML.
        /// </summary>
        public object Invoke(string callback, params object[] arguments)
        {
            var method = Ribbon.GetType().GetMethod(callback, BindingFlags.Instance | BindingFlags.Public);
            if (method == null)
            {
                throw new MissingMethodException(Ribbon.GetType().FullName, callback);
            }

            try
            {
                return method.Invoke(Ribbon, arguments);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// Lets Outlook's message loop run for a while so that posted work (e.g. a background
        /// worker's completion) reaches the add-in.
        /// </summary>
        public static void Pump(int milliseconds)
        {
            var watch = Stopwatch.StartNew();
            do
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(10);
            }
            while (watch.ElapsedMilliseconds < milliseconds);
        }

        /// <summary>
        /// Unloads the add-in: OnShutdown, which raises Shutdown.
        /// </summary>
        public void Shutdown()
        {
            ((IEntryPoint) AddIn).OnShutdown();
        }
    }
}
