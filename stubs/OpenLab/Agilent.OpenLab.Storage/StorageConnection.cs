// Stand-in for the storage (data store) connection; the stand-in server has no storage server, so opening one fails.
using System;

namespace Agilent.OpenLab.Storage
{
    public class StorageConnection : IDisposable
    {
        public StorageConnection(StorageConnectionParameters parameters)
        {
            throw new InvalidOperationException("No storage server is configured.");
        }

        public StorageRepository Repository { get; private set; }

        public Agilent.OpenLab.SharedServices.TicketContainer GetTicketContainer()
        {
            return new Agilent.OpenLab.SharedServices.TicketContainer();
        }

        public void Dispose()
        {
        }
    }
}
