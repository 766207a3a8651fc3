namespace Agilent.ClientServices.Authentication
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Bindable server details. Every setter raises PropertyChanged, even when the new value equals
    /// the old one.
    /// </summary>
    public class ServerInfo : INotifyPropertyChanged
    {
        private string tenantKey;
        private Uri hostUrl;

        public event PropertyChangedEventHandler PropertyChanged;

        public string TenantKey
        {
            get
            {
                return tenantKey;
            }
            set
            {
                tenantKey = value;
                // The name passed must match the property name exactly, or bound views will not
                // refresh.
                OnPropertyChanged(new PropertyChangedEventArgs("TenantKey"));
            }
        }

        public Uri HostUrl
        {
            get
            {
                return hostUrl;
            }
            set
            {
                hostUrl = value;
                OnPropertyChanged(new PropertyChangedEventArgs ("HostUrl"));
            }
        }

        protected void OnPropertyChanged(PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Making a temporary copy of the event to avoid possibility of
            // a race condition if the last subscriber unsubscribes
            // immediately after the null check and before the event is raised.
           PropertyChangedEventHandler handler = PropertyChanged;

            // Event will be null if there are no subscribers
            if (handler != null)
            {
                // Use the () operator to raise the event.
                handler(this, propertyChangedEventArgs);
            }
        }
    }

    /// <summary>
    /// Bindable login details. As in ServerInfo, each set raises PropertyChanged whether or not the
    /// value changed.
    /// </summary>
    public class CredentialInfo : INotifyPropertyChanged
    {
        private string userName;
        private string password;

        public event PropertyChangedEventHandler PropertyChanged;

        public string UserName
        {
            get
            {
                return userName;
            }
            set
            {
                userName = value;
                OnPropertyChanged(new PropertyChangedEventArgs("UserName"));
            }
        }

        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                password = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Password"));
            }
        }

        #region /* Protected Methods */

        protected void OnPropertyChanged(PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Making a temporary copy of the event to avoid possibility of
            // a race condition if the last subscriber unsubscribes
            // immediately after the null check and before the event is raised.
            PropertyChangedEventHandler handler = PropertyChanged;

            // Event will be null if there are no subscribers
            if (handler != null)
            {
                // Use the () operator to raise the event.
                handler(this, propertyChangedEventArgs);
            }
        }

        #endregion
    }
}
