// Stand-in for the VSTO runtime (Microsoft.Office.Tools.Common.v4.0.Utilities.dll): the base of the
// generated ThisRibbonCollection, which gives the designer ribbons of the add-in per window.
namespace Microsoft.Office.Tools.Ribbon
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;

    public abstract class RibbonCollectionBase
    {
        private readonly RibbonFactory _factory;
        private readonly Dictionary<object, RibbonCollectionBase> _byContext =
            new Dictionary<object, RibbonCollectionBase>();

        protected RibbonCollectionBase(RibbonFactory factory)
        {
            _factory = factory;
        }

        /// <summary>
        /// The collection for one window (Inspector or Explorer); the same window gives the same
        /// collection each time.
        /// </summary>
        protected T GetRibbonContextCollection<T>(object context) where T : RibbonCollectionBase
        {
            RibbonCollectionBase collection;
            if (!_byContext.TryGetValue(context, out collection))
            {
                collection = (T) Activator.CreateInstance(typeof(T),
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                    new object[] { _factory }, null);
                _byContext.Add(context, collection);
            }

            return (T) collection;
        }
    }
}
