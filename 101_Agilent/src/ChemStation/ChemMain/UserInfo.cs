/*
 * Exposes, for binding, whether a user is signed in and the name to show. Once the core is fully
 * ready, it hooks the authentication service's change event and raises UserName. That way a
 * binding picks up the user who was already signed in, as well as every later change. The service
 * is looked up afresh through Services on each use; when it is missing, the object reports that
 * nobody is signed in.
 */
using System;
using System.ComponentModel;
using Agilent.ClientServices.Authentication;

namespace Agilent.ChemStation.ChemMain
{
    /// <summary>
    /// The user signed in to the shared services.
    /// </summary>
    internal class UserInfo : InfoBase, INotifyPropertyChanged
    {
        public UserInfo()
        {
            // The ECM services exist once the core is fully ready.
            HPCore.CpFullReadyEvent += delegate
            {
                // Null when no such service is registered; then no change event is hooked.
                IAuthenticationService authenticationService = AuthenticationService;
                if (authenticationService != null)
                {
                    authenticationService.AuthenticationChanged += delegate { OnPropertyChanged("UserName"); };
                }
                // Raised even without a service, so bindings refresh once after readiness.
                OnPropertyChanged("UserName");
            };
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsAuthenticated
        {
            get
            {
                IAuthenticationService authenticationService = AuthenticationService;
                // False when the service is missing.
                return authenticationService != null && authenticationService.IsAuthenticated;
            }
        }

        /// <summary>
        /// The display name of the signed-in user, else the user name; empty when nobody is signed in.
        /// </summary>
        public string UserName
        {
            get
            {
                if (!IsAuthenticated)
                {
                    return string.Empty;
                }
                IAuthenticationInfo info = AuthenticationService.AuthenticationInfo;
                // If the display name is empty and the user name is set, the user name is
                // returned.
                return string.IsNullOrEmpty(info.UserDisplayName) ? info.UserName : info.UserDisplayName;
            }
        }

        private IAuthenticationService AuthenticationService
        {
            get
            {
                // The as cast yields null for a service of another type, and a null Services
                // yields null too.
                return Services == null ? null : Services.GetService(typeof(IAuthenticationService)) as IAuthenticationService;
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
