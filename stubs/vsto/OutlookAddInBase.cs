// Stand-in for the VSTO runtime (Microsoft.Office.Tools.Outlook.v4.0.Utilities.dll), which exists only
// on Windows: the base class of an Outlook add-in. The loader (here stubs/OutlookHost) creates the
// add-in with a factory and a service provider and drives it through IEntryPoint.
namespace Microsoft.Office.Tools.Outlook
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using Microsoft.Office.Core;
    using Microsoft.VisualStudio.Tools.Applications.Runtime;

    public abstract class OutlookAddInBase : IEntryPoint
    {
        private readonly Factory _factory;
        private readonly IServiceProvider _serviceProvider;
        private readonly string _primaryCookie;
        private readonly string _identifier;
        private readonly Dictionary<object, List<IFormRegion>> _formRegionsByWindow =
            new Dictionary<object, List<IFormRegion>>();
        private IHostItemProvider _hostItemProvider;
        private int _initDepth;

        protected OutlookAddInBase(Factory factory, IServiceProvider serviceProvider, string primaryCookie,
            string identifier)
        {
            _factory = factory;
            _serviceProvider = serviceProvider;
            _primaryCookie = primaryCookie;
            _identifier = identifier;
        }

        public event EventHandler Startup;

        public event EventHandler Shutdown;

        /// <summary>
        /// The host's data cache, or null when the host offers none (the normal case for Outlook).
        /// </summary>
        protected ICachedDataProvider DataHost =>
            (ICachedDataProvider) _serviceProvider?.GetService(typeof(ICachedDataProvider));

        protected virtual void Initialize()
        {
            _hostItemProvider = (IHostItemProvider) _serviceProvider?.GetService(typeof(IHostItemProvider));
            if (_hostItemProvider == null)
            {
                throw new InvalidOperationException("The host offers no IHostItemProvider.");
            }
        }

        protected virtual void InitializeDataBindings()
        {
        }

        protected virtual void FinishInitialization()
        {
            OnStartup();
        }

        protected virtual void OnStartup()
        {
            Startup?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnShutdown()
        {
            Shutdown?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The add-in's ribbon. Without designer ribbons there is none, so the base returns null.
        /// </summary>
        protected virtual IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            return null;
        }

        protected T GetHostItem<T>(Type primaryType, string primaryCookie)
        {
            if (_hostItemProvider == null)
            {
                throw new InvalidOperationException("GetHostItem is called before Initialize.");
            }

            return (T) _hostItemProvider.GetHostObject(primaryType, primaryCookie);
        }

        protected void BeginInit()
        {
            _initDepth++;
        }

        protected void EndInit()
        {
            if (_initDepth == 0)
            {
                throw new InvalidOperationException("EndInit without BeginInit.");
            }

            _initDepth--;
        }

        /// <summary>
        /// All form regions the add-in has open, over all windows.
        /// </summary>
        protected internal IList<IFormRegion> GetFormRegions()
        {
            var all = new List<IFormRegion>();
            foreach (var regions in _formRegionsByWindow.Values)
            {
                all.AddRange(regions);
            }

            return all.AsReadOnly();
        }

        /// <summary>
        /// The form regions open in one Explorer or Inspector, as a collection of collectionType, which
        /// must have a constructor taking IList&lt;IFormRegion&gt;.
        /// </summary>
        protected internal FormRegionCollectionBase GetFormRegions(object window, Type collectionType)
        {
            List<IFormRegion> regions;
            if (window == null || !_formRegionsByWindow.TryGetValue(window, out regions))
            {
                regions = new List<IFormRegion>();
            }

            return (FormRegionCollectionBase) Activator.CreateInstance(collectionType,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new object[] { regions }, null);
        }

        void IEntryPoint.Initialize()
        {
            Initialize();
        }

        void IEntryPoint.InitializeDataBindings()
        {
            InitializeDataBindings();
        }

        void IEntryPoint.FinishInitialization()
        {
            FinishInitialization();
        }

        object IEntryPoint.RequestService(Guid serviceGuid)
        {
            if (serviceGuid == typeof(IRibbonExtensibility).GUID)
            {
                return CreateRibbonExtensibilityObject();
            }

            return null;
        }

        void IEntryPoint.OnShutdown()
        {
            OnShutdown();
        }
    }
}
