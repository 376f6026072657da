// Stand-in for Outlook/Office: the ribbon side. Office hands the add-in an IRibbonUI in its onLoad
// callback and calls the other callbacks with an IRibbonControl whose Context is the window.
namespace OutlookHost
{
    using System;
    using Microsoft.Office.Core;

    public class HostRibbonUI : IRibbonUI
    {
        /// <summary>
        /// How often the add-in asked Office to query its callbacks again.
        /// </summary>
        public int InvalidateCount { get; private set; }

        public event EventHandler Invalidated;

        public void Invalidate()
        {
            InvalidateCount++;
            Invalidated?.Invoke(this, EventArgs.Empty);
        }
    }

    public class HostRibbonControl : IRibbonControl
    {
        public HostRibbonControl(string id, object context)
        {
            Id = id;
            Context = context;
        }

        public string Id { get; }

        public object Context { get; }
    }
}
