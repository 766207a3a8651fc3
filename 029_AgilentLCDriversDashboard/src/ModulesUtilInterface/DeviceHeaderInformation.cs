/*
 * Supplies the header data a dashboard shows for one device: WPF dependency properties for
 * tooltip, icon, error text, not-ready text, number, instrument name and plug-in area visibility,
 * backed by a DeviceDescription that holds identity strings, key/value extras and sub-module
 * descriptions. Changes flow upward: a description property change or collection change raises
 * DescriptionChangedEvent, which DeviceHeaderInformation turns into HeaderInformationChangedEvent,
 * as it does for each of its own dependency property changes. During SetConfiguration and
 * UpdateConfiguration the event is held back by a flag and raised once at the end. Derived classes
 * add behaviour through the empty OnSetConfiguration, OnUpdateConfiguration and OnUpdate hooks.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.KeyValueInterfaces;
using Agilent.RapidControl.UI.DashboardPlugInInterfaces;

namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    /// <summary>
    /// Derives from DependencyObject so WPF bindings see its properties, and WPF routes every
    /// effective-value change through the OnPropertyChanged override below into the header event.
    /// </summary>
    public class DeviceHeaderInformation : DependencyObject, IDeviceHeaderInformation
    {
        #region DependencyProperties

        /// <summary>
        /// Defaults to empty; both configuration methods overwrite it with the module type and
        /// serial number.
        /// </summary>
        public static readonly DependencyProperty ToolTipProperty =
            DependencyProperty.Register(@"ToolTip",
                                        typeof (string),
                                        typeof (DeviceHeaderInformation),
                                        new UIPropertyMetadata(string.Empty));

        /// <summary>
        /// Typed as object, so any icon representation the caller supplies is stored as given;
        /// defaults to null.
        /// </summary>
        public static readonly DependencyProperty DeviceIconProperty =
            DependencyProperty.Register(@"DeviceIcon",
                                        typeof (object),
                                        typeof (DeviceHeaderInformation),
                                        new UIPropertyMetadata(null));

        /// <summary>
        /// ErrorText and NotReadyText default to empty and are not set anywhere in this class, so
        /// derived classes or callers fill them.
        /// </summary>
        public static readonly DependencyProperty ErrorTextProperty =
            DependencyProperty.Register(@"ErrorText",
                                        typeof (string),
                                        typeof (DeviceHeaderInformation),
                                        new UIPropertyMetadata(string.Empty));

        public static readonly DependencyProperty NotReadyTextProperty =
            DependencyProperty.Register(@"NotReadyText",
                                        typeof (string),
                                        typeof (DeviceHeaderInformation),
                                        new UIPropertyMetadata(string.Empty));

        /// <summary>
        /// Defaults to 0 until a caller assigns a number.
        /// </summary>
        public static readonly DependencyProperty DeviceNumberProperty =
            DependencyProperty.Register(@"DeviceNumber",
                                        typeof (int),
                                        typeof (DeviceHeaderInformation),
                                        new UIPropertyMetadata(0));

        public static readonly DependencyProperty InstrumentNameProperty =
            DependencyProperty.Register(@"InstrumentName",
                                        typeof (string),
                                        typeof (DeviceHeaderInformation),
                                        new UIPropertyMetadata(string.Empty));

        /// <summary>
        /// Defaults to None until a caller assigns a visibility.
        /// </summary>
        public static readonly DependencyProperty PluginAreaVisibilityProperty =
            DependencyProperty.Register(@"PluginAreaVisibility",
                                        typeof (PluginAreaVisibilityEnum),
                                        typeof (DeviceHeaderInformation),
                                        new UIPropertyMetadata(PluginAreaVisibilityEnum.None));

        #endregion

        /// <summary>
        /// Created by the caller and held for this object's lifetime; the constructor subscribes to
        /// its change event.
        /// </summary>
        private readonly DeviceDescription m_deviceDescription;

        /// <summary>
        /// this boolean is used to prevent the toolcollection to be updated very often because of the header information change
        /// only raise the event at the end of the update configuration.
        /// </summary>
        private bool m_isDuringUpdateConfig;

        /// <summary>
        /// Event which will invoked when something change in the description
        /// </summary>
        public event EventHandler<EventArgs> HeaderInformationChangedEvent;

        /// <summary>
        /// The lambda links the description's changes to this header; the subscription is not
        /// removed anywhere in this class.
        /// </summary>
        public DeviceHeaderInformation(DeviceDescription deviceDescription)
        {
            m_deviceDescription = deviceDescription;
            m_deviceDescription.DescriptionChangedEvent += (e, s) => OnHeaderInformationChanged();
        }

        /// <summary>
        /// The flag is set first so that every change made below only marks the header event as
        /// pending instead of raising it.
        /// </summary>
        public void SetConfiguration(IConfiguration config, object deviceIcon)
        {
            m_isDuringUpdateConfig = true;
            try
            {
                // Each identity property the description updates raises DescriptionChangedEvent,
                // which reaches OnHeaderInformationChanged while the flag is set. A null config
                // throws here, and the finally block still clears the flag.
                ModuleDescription.SetConfiguration(config);

                // Example: ModuleDisplayType "Pump" and SerialNumber "A1" give the tooltip
                // "Pump/A1".
                ToolTip = config.ModuleDisplayType + "/" + config.SerialNumber;
                DeviceIcon = deviceIcon;
                // The hook runs while the flag is still set, so property changes a derived class
                // makes here are batched too.
                OnSetConfiguration(config);
            }
            finally
            {
                // The flag is cleared before the pending check so that OnHeaderInformationChanged
                // passes its guard and raises one event for the whole batch; this also runs when
                // configuration throws.
                m_isDuringUpdateConfig = false;
                if (m_isEventSurpressed)
                    OnHeaderInformationChanged();
            }
        }

        protected virtual void OnSetConfiguration(IConfiguration lcConfig)
        {
        }

        /// <summary>
        /// Follows the same batched sequence as SetConfiguration, but finishes with the
        /// OnUpdateConfiguration hook instead.
        /// </summary>
        public void UpdateConfiguration(IConfiguration config, object deviceIcon)
        {
            m_isDuringUpdateConfig = true;
            try
            {
                ModuleDescription.SetConfiguration(config);

                ToolTip = config.ModuleDisplayType + "/" + config.SerialNumber;
                DeviceIcon = deviceIcon;

                OnUpdateConfiguration(config);
            }
            finally
            {
                m_isDuringUpdateConfig = false;
                if (m_isEventSurpressed)
                    OnHeaderInformationChanged();
            }
        }

        protected virtual void OnUpdateConfiguration(IConfiguration lcConfig)
        {
        }

        /// <summary>
        /// Passes the status to OnUpdate without batching, so each property change a derived hook
        /// makes raises its own header event.
        /// </summary>
        public void Update(StatusBaseType status)
        {
            OnUpdate(status);
        }

        protected virtual void OnUpdate(IStatus lcStatus)
        {
        }

        public string ToolTip
        {
            get { return (string)GetValue(ToolTipProperty); }
            set { SetValue(ToolTipProperty, value); }
        }

        public object DeviceIcon
        {
            get { return GetValue(DeviceIconProperty); }
            set { SetValue(DeviceIconProperty, value); }
        }


        /// <summary>
        /// The Error Text of the device. If existing the module generate this text and the framework will display it
        /// </summary>
        public string ErrorText
        {
            get { return (string)GetValue(ErrorTextProperty); }
            set { SetValue(ErrorTextProperty, value); }
        }

        /// <summary>
        /// The new message should be fully ready.
        /// </summary>
        /// <value>The not ready text.</value>
        public string NotReadyText
        {
            get { return (string)GetValue(NotReadyTextProperty); }
            set { SetValue(NotReadyTextProperty, value); }
        }

        /// <summary>
        /// Number of the Module (per type)
        /// </summary>
        public int DeviceNumber
        {
            get { return (int)GetValue(DeviceNumberProperty); }
            set { SetValue(DeviceNumberProperty, value); }
        }

        public string InstrumentName
        {
            get { return (string)GetValue(InstrumentNameProperty); }
            set { SetValue(InstrumentNameProperty, value); }
        }

        public PluginAreaVisibilityEnum PluginAreaVisibility
        {
            get { return (PluginAreaVisibilityEnum)GetValue(PluginAreaVisibilityProperty); }
            set { SetValue(PluginAreaVisibilityProperty, value); }
        }

        /// <summary>
        /// Explicit interface member that exposes the same dependency-property value as the public
        /// DeviceIcon.
        /// </summary>
        object IRCDeviceHeaderInformation.DeviceIcon
        {
            get { return DeviceIcon; }
        }

        // Information about the Module will be displayed in the UI
        IRCConfigModuleDescriptionDriverVersion IRCDeviceHeaderInformation.ModuleDescription
        {
            get
            {
                return ModuleDescription;
            }
        }

        public DeviceDescription ModuleDescription
        {
            get
            {
                return m_deviceDescription;
            }
        }

        // Additional Information about the Module
        public IRCConfigModuleDescriptionDriverVersion[] SubModuleDescriptions
        {
            get
            {
                // Returns a freshly copied array on each read, so changing the array does not
                // change the stored sub-module list.
                return m_deviceDescription.SubModuleDescriptions.Descriptions;
            }
        }

        /// <summary>
        /// Invoked when DependencyProperties Changes
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            // The base call runs first so WPF's own handling is kept; afterwards every dependency
            // property change, ErrorText included, either raises the header event or marks it as
            // pending.
            base.OnPropertyChanged(e);
            OnHeaderInformationChanged();
        }

        /// <summary>
        /// this boolean is used to prevent the toolcollection to be updated very often because of the header
        /// information change
        /// only raise the event at the end of the update configuration.
        /// </summary>
        private bool m_isEventSurpressed = false;

        /// <summary>
        /// Called when [header information changed].
        /// </summary>
        private void OnHeaderInformationChanged()
        {
            // The event is raised only outside configuration and only when a handler is attached;
            // in all other cases the change is only marked as pending. Example: if
            // SetConfiguration changes SerialNumber and ToolTip, both calls set the pending flag,
            // and the finally block raises the event once. With no handler attached the flag stays
            // set, so the next call outside configuration raises the event if a handler has been
            // added by then.
            if (!m_isDuringUpdateConfig && HeaderInformationChangedEvent != null)
            {
                HeaderInformationChangedEvent(this, EventArgs.Empty);
                m_isEventSurpressed = false;
            }
            else
            {
                m_isEventSurpressed = true;
            }
        }
    }

    /// <summary>
    /// Holds the identity strings of one module or sub-module. Changes to its properties and its
    /// two collections are reported through DescriptionChangedEvent; changes to ConnectionInfo are
    /// not.
    /// </summary>
    public class DeviceDescription : NotifyPropertyChangedImpl, IRCConfigModuleDescriptionDriverVersion
    {
        /// <summary>
        /// The description does not subscribe to this helper, so changing Address does not raise
        /// DescriptionChangedEvent.
        /// </summary>
        private readonly IRCConnectionInfo m_connectionInfo = new ConnectionInfoDataHelper();

        /// <summary>
        /// Both collection wrappers are wired to DescriptionChangedEvent in the constructor.
        /// </summary>
        private readonly AdditionalDescriptionsType m_additionalHeaderInformation =
            new AdditionalDescriptionsType();

        private readonly SubModuleDescriptionsType m_subModuleDescriptions =
            new SubModuleDescriptionsType();

        /// <summary>
        /// Occurs when the description of the module changes
        /// </summary>
        internal event EventHandler<EventArgs> DescriptionChangedEvent;

        /// <summary>
        /// Copies the identity fields first, so the OnSetConfiguration hook sees them already
        /// filled.
        /// </summary>
        internal void SetConfiguration(IConfiguration config)
        {
            UpdateConfigInformation(config);
            OnSetConfiguration(config);
        }

        protected virtual void OnSetConfiguration(IConfiguration config)
        {
        }

        /// <summary>
        /// Same copy as SetConfiguration, followed by the OnUpdateConfiguration hook.
        /// </summary>
        internal void UpdateConfiguration(IConfiguration config)
        {
            UpdateConfigInformation(config);
            OnUpdateConfiguration(config);
        }

        protected virtual void OnUpdateConfiguration(IConfiguration config)
        {
        }

        private void UpdateConfigInformation(IConfiguration config)
        {
            // Each assignment goes through SetProperty and the OnPropertyChanged override below,
            // so it can raise DescriptionChangedEvent once per field. FirmwareRevision and
            // ConnectionInfo are not touched here.
            ModuleID = config.ModuleDisplayType;
            SerialNumber = config.SerialNumber;
            ModuleDisplayName = config.DisplayName;
            // Taken from the driver library's static version rather than from the configuration,
            // and Vendor is a fixed literal.
            DriverVersion = DriverBase.DriverLibrary.DriverVersion.DisplayDriverVersion;
            Vendor = @"Agilent";
        }

        /// <summary>
        /// Adding, removing or clearing entries in either collection raises DescriptionChangedEvent
        /// through these handlers.
        /// </summary>
        public DeviceDescription()
        {
            m_additionalHeaderInformation.InformationChangedEvent += (e, s) => OnDescriptionChangedEvent();
            m_subModuleDescriptions.InformationChangedEvent += (e, s) => OnDescriptionChangedEvent();
        }

        private string m_serialNumber;

        private string m_moduleDisplayName;

        private string m_firmwareRevision;

        private string m_moduleID;

        private string m_vendor;

        private string m_driverVersion;

        public string SerialNumber { get { return m_serialNumber; } set { SetProperty(ref m_serialNumber, value, @"SerialNumber"); } }

        public string ModuleDisplayName { get { return m_moduleDisplayName; } set { SetProperty(ref m_moduleDisplayName, value, @"ModuleDisplayName"); } }

        public string FirmwareRevision { get { return m_firmwareRevision; } set { SetProperty(ref m_firmwareRevision, value, "FirmwareRevision"); } }

        public string ModuleID { get { return m_moduleID; } set { SetProperty(ref m_moduleID, value, "ModuleID"); } }

        public string Vendor { get { return m_vendor; } set { SetProperty(ref m_vendor, value, @"Vendor"); } }

        public string DriverVersion
        {
            get { return m_driverVersion; }

            set { SetProperty(ref m_driverVersion, value, @"DriverVersion"); }
        }

        // ConnectionInformation
        public IRCConnectionInfo ConnectionInfo
        {
            get { return m_connectionInfo; }
        }

        IRCKeyValueString[] IRCConfigModuleDescription.AdditionalDescriptions
        {
            get { return m_additionalHeaderInformation.Information; }
        }

        public IAdditionalDescriptions AdditionalDescriptions
        {
            get { return m_additionalHeaderInformation; }
        }

        public SubModuleDescriptionsType SubModuleDescriptions
        {
            get { return m_subModuleDescriptions; }
        }

        /// <summary>
        /// Every notification raised by the property setters also raises DescriptionChangedEvent,
        /// which a DeviceHeaderInformation turns into its header event.
        /// </summary>
        protected override void OnPropertyChanged(string name)
        {
            base.OnPropertyChanged(name);
            OnDescriptionChangedEvent();
        }

        #region DetailClasses

        private void OnDescriptionChangedEvent()
        {
            // Does nothing when no handler is attached.
            if (DescriptionChangedEvent != null)
                DescriptionChangedEvent(this, EventArgs.Empty);
        }

        /// <summary>
        /// Mutable key/value entry stored in AdditionalDescriptionsType; its ID and Value setters
        /// raise property notifications.
        /// </summary>
        private class KeyValueStringHelper : NotifyPropertyChangedImpl, IRCKeyValueString
        {
            private string m_id;

            private string m_value;

            public KeyValueStringHelper(string key, string value)
            {
                m_id = key;
                m_value = value;
            }

            public string ID
            {
                get { return m_id; }
                set { SetProperty(ref m_id, value, @"ID"); }
            }

            public string Value
            {
                get { return m_value; }
                set { SetProperty(ref m_value, value, @"Value"); }
            }
        }

        private class AdditionalDescriptionsType : IAdditionalDescriptions
        {
            /// <summary>
            /// Keys are matched by linear search, because the list is small and keeps insertion
            /// order.
            /// </summary>
            private readonly ObservableCollection<KeyValueStringHelper> m_keyValuePairs =
                new ObservableCollection<KeyValueStringHelper>();

            public event EventHandler<EventArgs> InformationChangedEvent;

            /// <summary>
            /// Only membership changes raise InformationChangedEvent, that is adds, removes and
            /// clears; editing the Value of an existing entry does not.
            /// </summary>
            public AdditionalDescriptionsType()
            {
                // Event Handling for changes in the collection
                m_keyValuePairs.CollectionChanged += (e, s) =>
                {
                    if (InformationChangedEvent != null)
                        InformationChangedEvent(this, EventArgs.Empty);
                };
            }

            public IRCKeyValueString[] Information
            {
                get
                {
                    // Returns a snapshot array; later adds and removes do not affect it, but its
                    // elements are the same entry objects.
                    KeyValueStringHelper[] information = new KeyValueStringHelper[m_keyValuePairs.Count];
                    m_keyValuePairs.CopyTo(information, 0);
                    return information;
                }
            }

            /// <summary>
            /// Reading a missing key throws KeyNotFoundException. Writing a key adds a new entry or
            /// updates the existing one, so this path never stores the same key twice.
            /// </summary>
            string IAdditionalDescriptions.this[string key]
            {
                get { return GetValue(key); }
                set
                {
                    // Example: setting "Lamp" to "On" when the key is absent adds an entry and
                    // raises InformationChangedEvent; setting it to "Off" afterwards only changes
                    // Value and raises no InformationChangedEvent.
                    KeyValueStringHelper description = TryGetValuePair(key);
                    if (description == null)
                    {
                        m_keyValuePairs.Add(new KeyValueStringHelper(key, value));
                    }
                    else
                    {
                        description.Value = value;
                    }
                }
            }

            /// <summary>
            /// Removes the first entry whose ID matches. A missing key does nothing and raises no
            /// event.
            /// </summary>
            void IAdditionalDescriptions.Remove(string key)
            {
                KeyValueStringHelper removeElement = null;
                foreach (KeyValueStringHelper pair in m_keyValuePairs)
                {
                    if (pair.ID == key)
                    {
                        removeElement = pair;
                        break;
                    }
                }

                if (removeElement != null)
                    m_keyValuePairs.Remove(removeElement);
            }

            /// <summary>
            /// Uses string ==, an ordinal, case-sensitive comparison that also matches a null key
            /// against a null ID; returns null when nothing matches.
            /// </summary>
            private KeyValueStringHelper TryGetValuePair(string key)
            {
                foreach (KeyValueStringHelper pair in m_keyValuePairs)
                {
                    if (pair.ID == key)
                        return pair;
                }

                return null;
            }

            private string GetValue(string key)
            {
                KeyValueStringHelper valuePair = TryGetValuePair(key);
                if (valuePair == null)
                {
                    throw new KeyNotFoundException(string.Format("Key {0} not in AdditionalDescription List", key));
                }

                return valuePair.Value;
            }
        }

        /// <summary>
        /// Only Address raises a property notification; the other properties are plain
        /// auto-properties without one.
        /// </summary>
        private class ConnectionInfoDataHelper : NotifyPropertyChangedImpl, IRCConnectionInfo
        {
            private string m_ipAddress;
            public string Address { get { return m_ipAddress; } set { SetProperty(ref m_ipAddress, value, @"Address"); } }

            public string Details { get; set; }

            public bool SharedPort { get; set; }

            public string SubAddress { get; set; }

            public string Type { get; set; }
        }

        /// <summary>
        /// Only changes to list membership raise InformationChangedEvent; property changes inside a
        /// sub-module description do not propagate up.
        /// </summary>
        public class SubModuleDescriptionsType
        {
            public event EventHandler<EventArgs> InformationChangedEvent;

            private readonly ObservableCollection<DeviceDescription> m_subModuleDescriptions =
                new ObservableCollection<DeviceDescription>();

            public SubModuleDescriptionsType()
            {
                // Event Handling for changes in the collection
                m_subModuleDescriptions.CollectionChanged += (e, s) =>
                {
                    if (InformationChangedEvent != null)
                        InformationChangedEvent(this, EventArgs.Empty);
                };
            }

            public IRCConfigModuleDescriptionDriverVersion[] Descriptions
            {
                get
                {
                    // Copies the list into a new array, so callers get a snapshot.
                    DeviceDescription[] array = new DeviceDescription[m_subModuleDescriptions.Count];
                    m_subModuleDescriptions.CopyTo(array, 0);
                    return array;
                }
            }

            /// <summary>
            /// Sets the descriptions.
            /// </summary>
            /// <param name="deviceDescriptions">The device descriptions.</param>
            public void SetDescriptions(IEnumerable<DeviceDescription> deviceDescriptions)
            {
                // Clear raises a reset and each Add raises its own change, so passing three
                // descriptions raises the event four times, each one reaching the header. A null
                // argument throws at the foreach after the list has already been cleared.
                m_subModuleDescriptions.Clear();
                foreach (DeviceDescription description in deviceDescriptions)
                {
                    m_subModuleDescriptions.Add(description);
                }
            }
        }

        #endregion
    }
}
