namespace ElreBex.Encrypt.DbAccessLayer
{
    using System;

    /// <summary>
    /// Runs the store's read-change-write steps one at a time, so two repositories of the add-in
    /// never write the store file at once.
    /// </summary>
    public class Executioner
    {
        private static readonly object StoreLock = new object();

        public T Execute<T>(Func<T> work)
        {
            lock (StoreLock)
                return work();
        }

        public void Execute(Action work)
        {
            lock (StoreLock)
                work();
        }
    }
}
