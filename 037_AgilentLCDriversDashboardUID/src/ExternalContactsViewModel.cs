/*
 * Presents the four external contacts as view models whose open or closed state follows the device
 * status. ExternalContactsViewModel creates one entry per contact and maps the status property
 * names Contact1 to Contact4 onto list positions 0 to 3. It pushes each contact's mode into its
 * entry at setup and again whenever ExtContactStates raises PropertyChanged. Each entry exposes a
 * resource display name and a pair of visibility values derived from its open flag.
 */
using System;
using System.Collections.ObjectModel;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.UID.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.UID
{
    using Agilent.LCDrivers.Dashboard.UID.Properties;

    public class ExternalContactsViewModel
    {
        public ObservableCollection<ExternalContactViewModel> Contacts { get { return m_contacts; } }
        private readonly ObservableCollection<ExternalContactViewModel> m_contacts = new ObservableCollection<ExternalContactViewModel>();
        /// <summary>
        /// Precondition: call once per instance. Each call appends four more entries and another
        /// handler, while the lookups below only reach positions 0 to 3.
        /// </summary>
        internal void Configure(IUIDConfiguration config, IUIDStatus status)
        {
            Contacts.Add(new ExternalContactViewModel(1));
            Contacts.Add(new ExternalContactViewModel(2));
            Contacts.Add(new ExternalContactViewModel(3));
            Contacts.Add(new ExternalContactViewModel(4));
            // Change notifications for names other than Contact1 to Contact4 map to no entry and
            // are ignored, so GetContactValue's exception is not reached from this handler.
            status.ExtContactStates.PropertyChanged += (s, e) =>
                {
                    var vm = GetContactViewModel(e.PropertyName);
                    if (vm != null)
                    {
                        vm.Update(GetContactValue((IExtContactStates)s, e.PropertyName));
                    }
                };
            // Initial sync after subscribing, so the entries show the current state even if no
            // change event ever fires.
            m_contacts[0].Update(GetContactValue(status.ExtContactStates, "Contact1"));
            m_contacts[1].Update(GetContactValue(status.ExtContactStates, "Contact2"));
            m_contacts[2].Update(GetContactValue(status.ExtContactStates, "Contact3"));
            m_contacts[3].Update(GetContactValue(status.ExtContactStates, "Contact4"));
        }

        /// <summary>
        /// Reads one contact's mode by property name; any other name throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static LCBaseBO.ExtContactsModeEnum GetContactValue(IExtContactStates extContactStates, string propertyName)
        {
            switch (propertyName)
            {
                case "Contact1":
                    return extContactStates.Contact1;
                case "Contact2":
                    return extContactStates.Contact2;
                case "Contact3":
                    return extContactStates.Contact3;
                case "Contact4":
                    return extContactStates.Contact4;
                default:
                    throw new ArgumentOutOfRangeException(string.Format("invalid contact name  {0}", propertyName));
            }
        }

        private ExternalContactViewModel GetContactViewModel(string contactName)
        {
            switch (contactName)
            {
                case "Contact1":
                    return m_contacts[0];
                case "Contact2":
                    return m_contacts[1];
                case "Contact3":
                    return m_contacts[2];
                case "Contact4":
                    return m_contacts[3];
                default:
                    return null;
            }
        }
    }

    public class ExternalContactViewModel : NotifyPropertyChangedImpl
    {
        private string m_contactNumber;
        public string ContactNumber
        {
            get { return m_contactNumber; }
            private set
            {
                if (m_contactNumber != value)
                {
                    m_contactNumber = value; 
                    OnPropertyChanged("ContactNumber");
                }
            }
        }
        private bool m_isContactOpen;
        public bool IsContactOpen
        {
            get { return m_isContactOpen; }
            private set
            {
                // Both visibility properties are announced along with IsContactOpen, because they
                // are computed from this flag and have no setters of their own.
                if (m_isContactOpen != value)
                {
                    m_isContactOpen = value; 
                    OnPropertyChanged("IsContactOpen");
                    OnPropertyChanged("ContactOpenVisibility");
                    OnPropertyChanged("ContactClosedVisibility");
                }
            }
        }

        /// <summary>
        /// Exactly one of the two visibilities is Visible at a time, which lets a view show either
        /// an open or a closed indicator.
        /// </summary>
        public System.Windows.Visibility ContactOpenVisibility { get { return IsContactOpen ? System.Windows.Visibility.Visible: System.Windows.Visibility.Collapsed; } }
        public System.Windows.Visibility ContactClosedVisibility { get { return IsContactOpen ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible; } }

        internal ExternalContactViewModel(int contactNumber)
        {
            ContactNumber = MapContactNumber(contactNumber);
        }

        /// <summary>
        /// Only the Open mode counts as open; every other mode value shows as closed.
        /// </summary>
        internal void Update(LCBaseBO.ExtContactsModeEnum extContactsModeEnum)
        {
            IsContactOpen = extContactsModeEnum == LCBaseBO.ExtContactsModeEnum.Open;
        }

        /// <summary>
        /// Turns 1 to 4 into the resources ContactAName to ContactDName, and UidActualsCollection
        /// also uses it for row labels. Any other number, 0 included, throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static string MapContactNumber(int contactNumber)
        {
            switch (contactNumber)
            {
                case 1:
                    return Resources.ContactAName;
                case 2:
                    return Resources.ContactBName;
                case 3:
                    return Resources.ContactCName;
                case 4:
                    return Resources.ContactDName;
                default:
                    throw new ArgumentOutOfRangeException(string.Format("ContactNumber {0} is out of range.", contactNumber));
            }

        }
    }
}
