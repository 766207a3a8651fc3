/*
 * Base for view models: setters route through SetProperty, which stores a new value and calls
 * OnPropertyChanged with the calling property's name only when the default equality comparer sees
 * a change.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    /// <summary>
    /// Base class of the dashboard view models: raises PropertyChanged; SetProperty notifies only
    /// when the value actually changes.
    /// </summary>
    public class NotifyPropertyChangedImpl : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // The local copy keeps the null check and the call on one delegate.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        protected void SetProperty<T>(ref T target, T value, [CallerMemberName] string propertyName = null)
        {
            // Equal values, including two nulls, return without assigning or raising the event.
            if (EqualityComparer<T>.Default.Equals(target, value))
            {
                return;
            }
            target = value;
            OnPropertyChanged(propertyName);
        }
    }
}
