// Stand-in for the notice that a stored item the automation engine watches was changed.
using System;

namespace Agilent.Analytical.AutomationEngine
{
    public class PersistedObjectChangedEventArgs : EventArgs
    {
        public PersistedObjectChangedEventArgs(AEStorageInfo storageInfo)
        {
            StorageInfo = storageInfo;
        }

        public AEStorageInfo StorageInfo { get; private set; }
    }
}
