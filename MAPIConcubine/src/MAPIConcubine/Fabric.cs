/*
 * Ties the MAPI subsystem's lifetime to an object: the constructor calls MAPIInitialize and
 * Dispose calls MAPIUninitialize.
 */
using System;

namespace MAPIConcubine
{
    public class Fabric : IDisposable
    {
        private void UninitializeMapi()
        {
            Module1.MAPIUninitialize();
        }

        public unsafe Fabric()
        {
            Module1.MAPIInitialize(null);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Only the explicit Dispose path uninitializes MAPI; with disposing false nothing is
            // released.
            if (disposing)
            {
                Module1.MAPIUninitialize();
            }
        }
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
