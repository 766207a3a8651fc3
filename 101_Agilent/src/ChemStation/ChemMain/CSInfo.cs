/*
 * Exposes the machine name and the application's startup state for binding, and raises a State
 * change when the core becomes ready or quits.
 */
using System;
using System.ComponentModel;
using Agilent.ChemStation.Common;

namespace Agilent.ChemStation.ChemMain
{
    /// <summary>
    /// The state of the ChemStation application on this computer.
    /// </summary>
    internal class CSInfo : InfoBase, INotifyPropertyChanged
    {
        public CSInfo()
        {
            // The handlers carry no value; listeners re-read State, which always comes from
            // CSApplication.StartupState.
            HPCoreInternal.CoreReadyEvent += delegate { OnPropertyChanged("State"); };
            HPCoreInternal.CoreQuitEvent += delegate { OnPropertyChanged("State"); };
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string SystemName
        {
            get { return Environment.MachineName; }
        }

        public ApplicationState State
        {
            get { return CSApplication.StartupState; }
        }

        private void OnPropertyChanged(string propertyName)
        {
            // Copied to a local so that an unsubscribe between the check and the call cannot leave
            // a null delegate.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
