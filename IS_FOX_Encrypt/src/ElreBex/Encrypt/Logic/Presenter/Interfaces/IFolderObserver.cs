namespace ElreBex.Encrypt.Logic.Presenter.Interfaces
{
    using System;

    /// <summary>
    /// Watches an Outlook folder for new items; Dispose ends the watch.
    /// </summary>
    public interface IFolderObserver : IDisposable
    {
    }
}
