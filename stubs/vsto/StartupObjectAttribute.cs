// Stand-in for the VSTO runtime (Microsoft.VisualStudio.Tools.Applications.Runtime.dll), which
// exists only on Windows: the attribute that marks the add-in's entry class for the loader.
namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    using System;

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class StartupObjectAttribute : Attribute
    {
        public StartupObjectAttribute(int index)
        {
            Index = index;
        }

        /// <summary>
        /// Order in which the loader creates the marked classes; the add-in has one, index 0.
        /// </summary>
        public int Index { get; }
    }
}
