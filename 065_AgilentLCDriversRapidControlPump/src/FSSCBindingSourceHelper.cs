/*
 * Holds one identifier string and raises PropertyChanged on every assignment so that data-bound
 * controls refresh, even when the new value equals the old one.
 */
namespace Agilent.LCDrivers.RapidControl.Pump
{
    using System.ComponentModel;

    internal class FSSCBindingSourceHelper : INotifyPropertyChanged
    {
        private string m_fSSCID;

        public event PropertyChangedEventHandler PropertyChanged;
        public string FSSCID
        {
            get => this.m_fSSCID;
            set
            {
                this.m_fSSCID = value;
                // The string must match the property name exactly, or bindings ignore the
                // notification.
                this.FireNotifyPropertyChanged("FSSCID");
            }
        }
        private void FireNotifyPropertyChanged(string info)
        {
            // Copying the handler to a local means a subscriber removed on another thread after
            // the null check cannot cause a null invocation.
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
