// Stand-in for Outlook: the windows. An Inspector shows one item, an Explorer shows a folder with a
// selection; Explorers raises NewExplorer when one opens and each Explorer raises Close.
namespace OutlookHost
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Microsoft.Office.Core;
    using Microsoft.Office.Interop.Outlook;

    public class HostInspector : Inspector
    {
        public HostInspector(object currentItem)
        {
            CurrentItem = currentItem;
            CommandBars = new HostCommandBars();
        }

        public object CurrentItem { get; }

        public HostCommandBars CommandBars { get; }

        CommandBars Inspector.CommandBars => CommandBars;

        public bool Visible { get; set; }
    }

    public class HostCommandBars : CommandBars
    {
        /// <summary>
        /// The old-style menu controls of the window, found by their tag.
        /// </summary>
        public List<HostCommandBarControl> Controls { get; } = new List<HostCommandBarControl>();

        public CommandBarControl FindControl(object Type, object Id, object Tag, object Visible)
        {
            return Controls.Find(c => Equals(c.Tag, Tag));
        }
    }

    public class HostCommandBarControl : CommandBarControl
    {
        public HostCommandBarControl(string tag)
        {
            Tag = tag;
        }

        public bool Enabled { get; set; } = true;

        public string Tag { get; }
    }

    public class HostExplorer : Explorer
    {
        public HostExplorer(HostFolder currentFolder)
        {
            CurrentFolder = currentFolder;
        }

        public event ExplorerEvents_CloseEventHandler Close;

        public HostFolder CurrentFolder { get; set; }

        MAPIFolder Explorer.CurrentFolder => CurrentFolder;

        /// <summary>
        /// The selected items in the order they were selected.
        /// </summary>
        public List<object> SelectedItems { get; } = new List<object>();

        public Selection Selection => new HostSelection(SelectedItems);

        /// <summary>
        /// Closes the window: raises Close, then removes it from its Explorers collection.
        /// </summary>
        public void CloseWindow()
        {
            Close?.Invoke();
            Owner?.Items.Remove(this);
        }

        internal HostExplorers Owner { get; set; }
    }

    public class HostExplorers : Explorers
    {
        public event ExplorersEvents_NewExplorerEventHandler NewExplorer;

        public List<HostExplorer> Items { get; } = new List<HostExplorer>();

        public int Count => Items.Count;

        public IEnumerator GetEnumerator() => Items.GetEnumerator();

        /// <summary>
        /// Opens an explorer window and raises NewExplorer for it.
        /// </summary>
        public HostExplorer Add(HostExplorer explorer)
        {
            explorer.Owner = this;
            Items.Add(explorer);
            NewExplorer?.Invoke(explorer);
            return explorer;
        }
    }

    public class HostSelection : Selection
    {
        private readonly List<object> _items;

        public HostSelection(IEnumerable<object> items)
        {
            _items = new List<object>(items);
        }

        public int Count => _items.Count;

        /// <summary>
        /// Starts at 1; an index outside 1..Count throws like Outlook does.
        /// </summary>
        public object this[object Index]
        {
            get
            {
                var index = Convert.ToInt32(Index);
                if (index < 1 || index > _items.Count)
                {
                    throw new IndexOutOfRangeException("Array index out of bounds.");
                }

                return _items[index - 1];
            }
        }

        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }
}
