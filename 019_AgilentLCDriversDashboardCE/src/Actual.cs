/*
 * Provides a change-notifying value holder for the dashboard: a base that raises PropertyChanged,
 * and Actual<ValueType>, which keeps a name, a unit, a comparable value and an online flag.
 * Setting TypedValue and toggling the online state both raise a change for "Value". A bound view
 * then rereads the display string, which is the formatted value while online and
 * Resources.NotAvailable otherwise.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Agilent.LCDrivers.Dashboard.CE.Properties;

namespace Agilent.LCDrivers.Dashboard.CE
{
    public class NotifyPropertyChangedImpl : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Raises only when CompareTo reports a real difference, so repeated identical updates stay
        /// silent; a null target takes the new value without comparing, and null replacing null
        /// raises nothing. For value types such as double the target is never null, so the
        /// CompareTo branch always runs.
        /// </summary>
        protected void SetProperty<T>(ref T target, T value, string propertyName) where T : IComparable
        {
            if (target != null)
            {
                if (target.CompareTo(value) != 0)
                {
                    target = value;
                    OnPropertyChanged(propertyName);
                }
            }
            else if (value != null)
            {
                target = value;
                OnPropertyChanged(propertyName);
            }
        }
    }

    public class Actual<ValueType> : NotifyPropertyChangedImpl, IFormatedActual, IActual where ValueType : IComparable
    {
        public Actual()
        {
        }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public Actual(string name, string unit, ValueType value)
        {
            mName = name;
            mUnit = unit;
            TypedValue = value;
        }

        #region IActual Members

        private ValueType mValue;
        private string mName;
        private string mUnit;
        /// <summary>
        /// Starts false, so Value shows Resources.NotAvailable until SetOnline is first called.
        /// </summary>
        private bool mIsOnline;

        public ValueType TypedValue
        {
            get { return mValue; }
            // Notifies under "Value", so listeners of the display string see the new number.
            set { SetProperty(ref mValue, value, "Value"); }
        }

        public string Name
        {
            get { return mName; }
        }

        public string Value
        {
            get
            {
                return mIsOnline ? GetValueString() : Resources.NotAvailable;
            }
        }

        public string Unit
        {
            get { return GetUnitString(); }
        }

        #endregion

        #region IActual Methods
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        protected virtual string GetValueString()
        {
            return mValue != null ? mValue.ToString() : string.Empty;
        }
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        protected virtual string GetUnitString()
        {
            return mUnit ?? string.Empty;
        }

        /// <summary>
        /// SetOffline and SetOnline raise only on a real transition, and they leave TypedValue as
        /// it was.
        /// </summary>
        public void SetOffline()
        {
            if (mIsOnline)
            {
                mIsOnline = false;
                OnPropertyChanged("Value");
            }
        }

        public void SetOnline()
        {
            if (!mIsOnline)
            {
                mIsOnline = true;
                OnPropertyChanged("Value");
            }
        }

        #endregion
    }
}
