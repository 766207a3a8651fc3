/*
 * Holds one module's configuration: external contact restoration and names, the analog in source,
 * the voltage out ports, one selected analog out source and a list of available analog out
 * sources. Instances come from the nested capability class, and the constructor seeds each nested
 * part from the matching part of default data. Available sources come from the device capability's
 * possible sources or from callers, and an entry is skipped when an equal one is already listed.
 * Selecting a source looks it up in that list and keeps the selection even when nothing matches.
 * Two Specified flags follow the selection and the list through change events, and the remaining
 * overrides copy, serialize and validate the whole object.
 */
namespace Agilent.LCDrivers.UID.BusinessObjects
{
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Globalization;
    using System.Collections.Generic;

    using Agilent.Shared.CustomEnterpriseLogging;
    using Agilent.DriverBase.DriverLibrary;
    using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;

    using Agilent.LCDrivers.UID.BusinessObjects.Resources;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.DriverBase.DriverBaseBO;
    using static Agilent.DriverBase.DriverBaseBO.ConfigPart;

    using Ser = Agilent.LCDrivers.UID.Serializer;

    public sealed class UIDConfig
        : LCConfigBaseType, IUIDConfiguration
    {
        #region Data Members

        /// <summary>
        /// The nested parts are created once in the constructor and never replaced; later changes
        /// go through their own methods or CopyFrom, so registrations and event wiring stay valid
        /// for the object's lifetime.
        /// </summary>
        private readonly ExtContactRestorationType m_extContactRestoration;
        private readonly ExtContactNamesType m_extContactNames;
        private readonly AnalogOutSourceType m_analogOutSource;
        private readonly AnalogInSourceType m_analogInSource;
        private readonly VoltageOutPortsType m_voltageOutPorts;
        /// <summary>
        /// Cached flags rather than computed getters, so their setters can raise PropertyChanged
        /// only when the value actually flips; they are recomputed by the Update methods below.
        /// </summary>
        private bool m_analogOutSourceSpecified = false;
        private bool m_availableAnalogOutSourcesSpecified = false;

        #endregion Data Members

        /// <summary>
        /// Builds the choice list for the analog out source: first a "no source" entry with an
        /// empty value, then one entry per available source in list order (display text,
        /// identifier). If the current selection is non-empty and its identifier matches none of
        /// the available ones (compared case-insensitively), it is appended last so an obsolete
        /// selection still shows. Example: available X and Y, selected Z, gives [none, X, Y, Z];
        /// with Y selected, it gives [none, X, Y].
        /// </summary>
        public List<EnumerationValue> GetAvailableAnalogOutSourceEnumList()
        {
            bool insertCurrent = true;
            List<EnumerationValue> enumList = new List<EnumerationValue>();
            // insert 'undefined' as first item
            enumList.Add(new EnumerationValue(UIDConfigResources.String_NoAnalogOutSource, string.Empty));
            foreach (AnalogOutSourceType analogOutAvailabSource in this.AvailableAnalogOutSources)
            {
                // Only detects whether the current selection is already listed; every available
                // source is added regardless.
                if (string.Compare(analogOutAvailabSource.AnalogOutSourceIdentifier, this.AnalogOutSource.AnalogOutSourceIdentifier, true, CultureInfo.InvariantCulture) == 0)
                {
                    insertCurrent = false;
                }
                enumList.Add(new EnumerationValue(analogOutAvailabSource.AnalogOutSourceDisplayIdentifier, analogOutAvailabSource.AnalogOutSourceIdentifier));
            }
            // An empty selection is already represented by the leading "no source" entry, so it is
            // not appended again.
            if (insertCurrent && !string.IsNullOrEmpty(this.AnalogOutSource.AnalogOutSourceIdentifier))
            {
                enumList.Add(new EnumerationValue(this.AnalogOutSource.AnalogOutSourceDisplayIdentifier, this.AnalogOutSource.AnalogOutSourceIdentifier));
            }
            return enumList;
        }

        /// <summary>
        /// Factory handed to the configuration framework; the returned capability creates UIDConfig
        /// instances through its CreateConfig override.
        /// </summary>
        internal static IConfigurationCapability CreateConfigurationCapability(System.IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
        {
            return new MyConfigurationCapability(serviceprovider, service, boAccess, moduleType);
        }

        private class MyConfigurationCapability : ConfigurationCapabilityBase
        {
            public MyConfigurationCapability(System.IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
                : base(serviceprovider, service, boAccess, moduleType)
            {
            }
            /// <summary>
            /// Casts the generic capability and default data to the UID types; a null defaultData
            /// stays null and makes the constructor build its parts without defaults.
            /// </summary>
            protected override ConfigBaseType CreateConfig(bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
            {
                var config = new UIDConfig(this, isInfrastructure, (UIDDeviceCapabilityType)deviceCapability, (UIDConfig)defaultData);

                return config;
            }
        }

        /// <summary>
        /// Wrapper around the available-source list: the public property exposes its InnerList, the
        /// interface property exposes the wrapper itself as a read-only view.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<AnalogOutSourceType, IAnalogOutSourceType> m_availableAnalogOutSources = new BindingListWithReadOnlyInterface<AnalogOutSourceType, IAnalogOutSourceType>();

        internal UIDConfig(IConfigurationCapability configCapability, bool isInfrastructure, UIDDeviceCapabilityType deviceCapability, UIDConfig defaultData)
            : base(configCapability, isInfrastructure, deviceCapability, (LCConfigBaseType)defaultData)
        {
            // Each part receives the infrastructure flag, the root config, and the same-named part
            // of defaultData, or null when no default config is given.
            this.m_extContactRestoration = new ExtContactRestorationType(isInfrastructure, (UIDConfig)this.Root, (defaultData != null) ? defaultData.ExtContactRestoration : null);
            this.m_extContactNames = new ExtContactNamesType(isInfrastructure, (UIDConfig)this.Root, (defaultData != null) ? defaultData.ExtContactNames : null);
            this.m_analogOutSource = new AnalogOutSourceType(isInfrastructure, (UIDConfig)this.Root, (defaultData != null) ? defaultData.AnalogOutSource : null);
            this.m_analogInSource = new AnalogInSourceType(isInfrastructure, (UIDConfig)this.Root, (defaultData != null) ? defaultData.AnalogInSource : null);
            this.m_voltageOutPorts = new VoltageOutPortsType(isInfrastructure, (UIDConfig)this.Root, (defaultData != null) ? defaultData.VoltageOutPorts : null);

            // The selected analog out source is registered as a nested object; its changes also
            // reach this object through the ObjectChanged handler wired below.
            this.RegisterNestedObject(this.m_extContactRestoration);
            this.RegisterNestedObject(this.m_extContactNames);
            this.RegisterNestedObject(this.m_analogOutSource);
            this.RegisterNestedScalarList(this.m_availableAnalogOutSources);
            this.RegisterNestedObject(this.m_analogInSource);
            this.RegisterNestedObject(this.m_voltageOutPorts);

            // Initial flag values are computed before the handlers are attached, so the values
            // from the constructed parts are already reflected when the first change event
            // arrives.
            UpdateAnalogOutSourceSpecified();
            UpdateAvailableAnalogOutSourcesSpecified();

            // These handlers keep the two Specified flags in step with later edits of the
            // selection and of the list.
            this.m_analogOutSource.ObjectChanged += new EventHandler(m_analogOutSource_ObjectChanged);
            this.m_availableAnalogOutSources.AfterListChanged += new ListChangedEventHandler(m_availableAnalogOutSources_AfterListChanged);
        }

        #region Properties

        public ExtContactRestorationType ExtContactRestoration
        {
            get { return this.m_extContactRestoration; }
        }
        IExtContactRestoration IUIDConfiguration.ExtContactRestoration
        {
            get { return ExtContactRestoration; }
        }

        public ExtContactNamesType ExtContactNames
        {
            get { return this.m_extContactNames; }
        }
        IExtContactNames IUIDConfiguration.ExtContactNames
        {
            get { return ExtContactNames; }
        }

        #region Analog Out Source

        public AnalogOutSourceType AnalogOutSource
        {
            get { return this.m_analogOutSource; }
        }
        IAnalogOutSourceType IUIDConfiguration.AnalogOutSource
        {
            get { return AnalogOutSource; }
        }

        /// <summary>
        /// True exactly when the selected source has a non-empty identifier; recomputed after every
        /// change of the selected source.
        /// </summary>
        public bool AnalogOutSourceSpecified
        {
            get { return this.m_analogOutSourceSpecified; }
            private set
            {
                if (this.m_analogOutSourceSpecified != value)
                {
                    this.m_analogOutSourceSpecified = value;
                    this.OnPropertyChanged("AnalogOutSourceSpecified");
                }
            }
        }

        void UpdateAnalogOutSourceSpecified()
        {
            // An empty or null identifier counts as "no source selected", matching the empty value
            // of the first entry in the choice list.
            this.AnalogOutSourceSpecified = !string.IsNullOrEmpty(this.AnalogOutSource.AnalogOutSourceIdentifier);
        }

        #endregion Analog Out Source

        /// <summary>
        /// The public getter returns the mutable inner list, so callers can add or clear entries
        /// directly, as the Add and copy methods below do.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public BindingList<AnalogOutSourceType> AvailableAnalogOutSources
        {
            get { return this.m_availableAnalogOutSources.InnerList; }
        }
        [NoLimitCheck(true), IncludeIntoReport(false)]
        IReadOnlyBindingList<IAnalogOutSourceType> IUIDConfiguration.AvailableAnalogOutSources
        {
            get { return this.m_availableAnalogOutSources; }
        }

        /// <summary>
        /// True when the available list has at least one entry; refreshed from the wrapper's
        /// AfterListChanged event.
        /// </summary>
        public bool AvailableAnalogOutSourcesSpecified
        {
            get { return this.m_availableAnalogOutSourcesSpecified; }
            private set
            {
                if (this.m_availableAnalogOutSourcesSpecified != value)
                {
                    this.m_availableAnalogOutSourcesSpecified = value;
                    this.OnPropertyChanged("AvailableAnalogOutSourcesSpecified");
                }
            }
        }

        void UpdateAvailableAnalogOutSourcesSpecified()
        {
            this.AvailableAnalogOutSourcesSpecified = AvailableAnalogOutSources.Count > 0;
        }

        public AnalogInSourceType AnalogInSource
        {
            get { return this.m_analogInSource; }
        }
        IAnalogInSourceType IUIDConfiguration.AnalogInSource
        {
            get { return AnalogInSource; }
        }

        public VoltageOutPortsType VoltageOutPorts
        {
            get { return this.m_voltageOutPorts; }
        }
        IVoltageOutPortsType IUIDConfiguration.VoltageOutPorts
        {
            get { return VoltageOutPorts; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Clears the current selection first, then copies every field (name, unit, limits, step)
        /// of the first available source whose module type and serial number match
        /// case-insensitively and whose signal number is equal. Null or empty module type or serial
        /// number throws before anything is cleared.
        /// </summary>
        public void SelectAnalogOutSource(string moduleType, string serialNumber, int signalNumber)
        {
            if (string.IsNullOrEmpty(moduleType) || string.IsNullOrEmpty(serialNumber))
            {
                throw new ArgumentNullException("One of the given parameters was null or empty!");
            }
            AnalogOutSource.ClearAnalogOutSource();
            bool isAvailable = false;
            foreach (AnalogOutSourceType analogOut in this.AvailableAnalogOutSources)
            {
                if (string.Compare(analogOut.SourceModuleType, moduleType, true, CultureInfo.InvariantCulture) == 0 &&
                    string.Compare(analogOut.SerialNumber, serialNumber, true, CultureInfo.InvariantCulture) == 0 && 
                    analogOut.SignalNumber == signalNumber)
                {
                    isAvailable = true;
                    this.AnalogOutSource.SetAnalogOutSourceParameters(
                        analogOut.SourceModuleType, 
                        analogOut.SerialNumber, 
                        analogOut.SignalNumber, 
                        analogOut.Name, 
                        analogOut.Unit, 
                        analogOut.LowerLimit, 
                        analogOut.UpperLimit, 
                        analogOut.Step);
                    break;
                }
            }
            // With no match only module type, serial number and signal number are stored, so the
            // selection survives but carries no name, unit or limits.
            if (!isAvailable)
            {
                // not found (obsolete selection)
                // selection allowed, but not further identified
                this.AnalogOutSource.SetAnalogOutSourceParameters(moduleType, serialNumber, signalNumber);
            }
        }

        /// <summary>
        /// Parses an identifier of the form type:serial:signal and selects like the other overload.
        /// Splitting "A:S1:2" gives ["A","S1","2"]; "A::2" gives an empty serial and switches to a
        /// search without serial number. Fewer or more than three parts, an empty type or signal
        /// part, or a non-integer signal number throws before the current selection is cleared.
        /// </summary>
        public void SelectAnalogOutSource(string analogOutSignalID)
        {
            if (string.IsNullOrEmpty(analogOutSignalID))
            {
                throw new ArgumentNullException("One of the given parameters was null or empty!");
            }
            bool isAvailable = false;
            string[] analogOutSignalIDElements = analogOutSignalID.Split(new char[] { ':' });
            if (analogOutSignalIDElements.Length != 3 || 
                string.IsNullOrEmpty(analogOutSignalIDElements[0]) || 
                string.IsNullOrEmpty(analogOutSignalIDElements[2]))
            {
                throw new ArgumentNullException("Given SignalID does not match expected format (<type>:<serialnumber>:<signalnumber>)! " + analogOutSignalID);
            }
            int signalNumber;
            if (!Int32.TryParse(analogOutSignalIDElements[2], out signalNumber))
            {
                throw new ArgumentNullException("Signal number not of type int!");
            }
            
            // Clearing happens only after all parsing checks pass, so a malformed identifier
            // leaves the previous selection intact.
            AnalogOutSource.ClearAnalogOutSource();
            foreach (AnalogOutSourceType analogOut in this.AvailableAnalogOutSources)
            {
                // With an empty serial part the first available source with that module type and
                // signal number wins, whatever its serial number; the order of the available list
                // therefore decides the match.
                if (string.IsNullOrEmpty(analogOutSignalIDElements[1]))
                {
                    // search without serial number!
                    if (string.Compare(analogOut.SourceModuleType, analogOutSignalIDElements[0], true, CultureInfo.InvariantCulture) == 0 &&
                        analogOut.SignalNumber == signalNumber)
                    {
                        isAvailable = true;
                        this.AnalogOutSource.SetAnalogOutSourceParameters(
                            analogOut.SourceModuleType, 
                            analogOut.SerialNumber, 
                            analogOut.SignalNumber, 
                            analogOut.Name, 
                            analogOut.Unit, 
                            analogOut.LowerLimit, 
                            analogOut.UpperLimit, 
                            analogOut.Step);
                        break;
                    }
                }
                else
                {
                    if (string.Compare(analogOut.SourceModuleType, analogOutSignalIDElements[0], true, CultureInfo.InvariantCulture) == 0 &&
                        string.Compare(analogOut.SerialNumber, analogOutSignalIDElements[1], true, CultureInfo.InvariantCulture) == 0 && 
                        analogOut.SignalNumber == signalNumber)
                    {
                        isAvailable = true;
                        this.AnalogOutSource.SetAnalogOutSourceParameters(
                            analogOut.SourceModuleType, 
                            analogOut.SerialNumber, 
                            analogOut.SignalNumber, 
                            analogOut.Name, 
                            analogOut.Unit, 
                            analogOut.LowerLimit, 
                            analogOut.UpperLimit, 
                            analogOut.Step);
                        break;
                    }
                }
            }
            // An unmatched identifier is kept with the parts as parsed, including an empty serial
            // number.
            if (!isAvailable)
            {
                // not found (obsolete selection)
                // selection allowed, but not further identified
                this.AnalogOutSource.SetAnalogOutSourceParameters(analogOutSignalIDElements[0], analogOutSignalIDElements[1], signalNumber);
            }
        }

        /// <summary>
        /// Registers one source reported with a serial number. If the device capability knows a
        /// possible source with the same module type (case-insensitive) and signal number, the
        /// entry is built from that possible source's name, unit, limits and step plus the given
        /// serial number, and the name, unit, limits and step passed here are not used. Otherwise
        /// the entry built from the arguments is added unless an equal one is already listed. Null
        /// or empty module type, serial number, name or unit throws.
        /// </summary>
        public void AddAvailableAnalogOutSource(string moduleType, string serialNumber, int signalNumber, string name, string unit, double lowerLimit, double upperLimit, double step)
        {
            if (string.IsNullOrEmpty(moduleType) || string.IsNullOrEmpty(serialNumber) || string.IsNullOrEmpty(name) || string.IsNullOrEmpty(unit))
            {
                throw new ArgumentNullException("One of the given parameters was null or empty!");
            }
            // Uses the default config's selected source as defaults when a default config exists,
            // otherwise none.
            AnalogOutSourceType availableSource = CreateAvailableAnalogOutSource((Default != null) ? ((UIDConfig)Default).AnalogOutSource : null);
            availableSource.SetAnalogOutSourceParameters(moduleType, serialNumber, signalNumber, name, unit, lowerLimit, upperLimit, step);

            bool found = false;
            foreach (PossibleAnalogOutSourceType analogOut in DeviceCapability.PossibleAnalogOutSources)
            {
                if (string.Compare(analogOut.ModuleType, moduleType, true, CultureInfo.InvariantCulture) == 0 &&
                    analogOut.SignalNumber == signalNumber)
                {
                    found = true;
                    // The serial-number overload below performs its own duplicate check, so the
                    // second loop is skipped on this path.
                    AddAvailableAnalogOutSource(analogOut, serialNumber);
                    break;
                }
            }
            if (!found)
            {
                foreach (AnalogOutSourceType analogOut in this.AvailableAnalogOutSources)
                {
                    if (AreAnalogOutSourcesEqual(analogOut, availableSource))
                    {
                        found = true;
                        break;
                    }
                }                
            }
            if (!found)
            {
                AvailableAnalogOutSources.Add(availableSource);
            }
            // update AnalogOutSource (because data of source might have been updated)
            try
            {
                // A selection made without a serial number is re-resolved after each addition, so
                // it can pick up the serial number, name and limits of a matching source that is
                // now listed. The string overload needs the identifier to parse as three
                // colon-separated parts; if that or the lookup throws, the exception is logged as
                // a warning and not passed on.
                if (AnalogOutSourceSpecified && string.IsNullOrEmpty(AnalogOutSource.SerialNumber))
                {
                    SelectAnalogOutSource(AnalogOutSource.AnalogOutSourceIdentifier);
                }
            }
            catch (Exception ex)
            {
                CustomLogger.AddWarningLog(string.Format("Update of selected analog out source serial number failed {0} {1} {2}",
                    AnalogOutSource.AnalogOutSourceIdentifier, AnalogOutSource.SerialNumber, ex.Message),
                                           LoggingPriorities.Normal);
            }
        }

        /// <summary>
        /// True when at least one available source has no serial number; an empty list gives false
        /// because the Specified flag is then false and the loop is skipped.
        /// </summary>
        public bool AreSerialNumbersOfAvailableAnalogOutSourcesMissing()
        {
            if (this.AvailableAnalogOutSourcesSpecified)
            {
                foreach (AnalogOutSourceType availableAnalogOutSource in this.AvailableAnalogOutSources)
                {
                    if (!availableAnalogOutSource.SerialNumberSpecified)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        // helpers
        bool AreAnalogOutSourcesEqual(AnalogOutSourceType analogOutSource1, AnalogOutSourceType analogOutSource2)
        {
            if (string.Compare(analogOutSource1.SourceModuleType, analogOutSource2.SourceModuleType, true, CultureInfo.InvariantCulture) != 0)
            {
                return false;
            }
            if (string.Compare(analogOutSource1.SerialNumber, analogOutSource2.SerialNumber, true, CultureInfo.InvariantCulture) != 0)
            {
                return false;
            }
            if (analogOutSource1.SignalNumber != analogOutSource2.SignalNumber)
            {
                return false;
            }
            if (string.Compare(analogOutSource1.Name, analogOutSource2.Name, true, CultureInfo.InvariantCulture) != 0)
            {
                return false;
            }
            if (string.Compare(analogOutSource1.Unit, analogOutSource2.Unit, true, CultureInfo.InvariantCulture) != 0)
            {
                return false;
            }
            if (analogOutSource1.LowerLimit != analogOutSource2.LowerLimit)
            {
                return false;
            }
            if (analogOutSource1.UpperLimit != analogOutSource2.UpperLimit)
            {
                return false;
            }
            if (analogOutSource1.Step != analogOutSource2.Step)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Factory passed to ListHelper.CopyFromSerializer in OnCopyFromSerializer; each new entry
        /// takes the default config's selected source as its defaults, so Default must be non-null
        /// whenever this runs.
        /// </summary>
        AnalogOutSourceType CreateAvailableAnalogOutSource(Ser.AnalogOutSourceType source, int index)
        {
            return new AnalogOutSourceType(this.ContainsInfrastructureData, (UIDConfig)this.Root, ((UIDConfig)Default).AnalogOutSource);
        }
        AnalogOutSourceType CreateAvailableAnalogOutSource(AnalogOutSourceType defaultata)
        {
            return new AnalogOutSourceType(this.ContainsInfrastructureData, (UIDConfig)this.Root, defaultata);
        }

        /// <summary>
        /// Builds an entry from a possible source without any serial number and adds it unless an
        /// equal entry exists; a null source throws.
        /// </summary>
        void AddAvailableAnalogOutSource(IPossibleAnalogOutSource source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("Given parameter was null!");
            }
            bool toAdd = true;
            AnalogOutSourceType analogOutSource = CreateAvailableAnalogOutSource((AnalogOutSourceType)null);
            // This overload of SetAnalogOutSourceParameters takes no serial number, so entries
            // added here report SerialNumberSpecified as whatever the fresh object holds, which
            // AreSerialNumbersOfAvailableAnalogOutSourcesMissing inspects.
            analogOutSource.SetAnalogOutSourceParameters(source.ModuleType, source.SignalNumber, source.SignalName, source.Unit, source.LowerLimit, source.UpperLimit, source.Step);
            foreach (AnalogOutSourceType analogOut in this.AvailableAnalogOutSources)
            {
                if (AreAnalogOutSourcesEqual(analogOutSource, analogOut))
                {
                    toAdd = false;
                    break;
                }
            }            
            if (toAdd)
            {
                AvailableAnalogOutSources.Add(analogOutSource);
            }
        }

        /// <summary>
        /// Same as the overload above but stamps the given serial number on the entry; a null
        /// source or empty serial number throws. The serial number takes part in the equality
        /// check, so the same possible source may be listed once per serial number.
        /// </summary>
        void AddAvailableAnalogOutSource(IPossibleAnalogOutSource source, string serialNumber)
        {
            if (source == null || string.IsNullOrEmpty(serialNumber))
            {
                throw new ArgumentNullException("Given parameter was null!");
            }
            bool toAdd = true;
            AnalogOutSourceType analogOutSource = CreateAvailableAnalogOutSource((AnalogOutSourceType)null);
            analogOutSource.SetAnalogOutSourceParameters(source.ModuleType, serialNumber, source.SignalNumber, source.SignalName, source.Unit, source.LowerLimit, source.UpperLimit, source.Step);
            foreach (AnalogOutSourceType analogOut in this.AvailableAnalogOutSources)
            {
                if (AreAnalogOutSourcesEqual(analogOutSource, analogOut))
                {
                    toAdd = false;
                    break;
                }
            }            
            if (toAdd)
            {
                AvailableAnalogOutSources.Add(analogOutSource);
            }
        }

        #endregion Methods

        #region Event Handling

        /// <summary>
        /// Recomputes the selection flag before announcing the change, so listeners of
        /// "AnalogOutSource" already see the updated AnalogOutSourceSpecified.
        /// </summary>
        void m_analogOutSource_ObjectChanged(object sender, EventArgs e)
        {
            UpdateAnalogOutSourceSpecified();
            this.OnPropertyChanged("AnalogOutSource");
            
        }

        /// <summary>
        /// Fires for every list change, so adds, removes and clears all refresh
        /// AvailableAnalogOutSourcesSpecified.
        /// </summary>
        void m_availableAnalogOutSources_AfterListChanged(object sender, ListChangedEventArgs e)
        {
            UpdateAvailableAnalogOutSourcesSpecified();
        }

        /// <summary>
        /// Copies another UIDConfig part by part after the base data; src must be a UIDConfig or
        /// the cast throws. The selected source is copied as is, not re-resolved against the copied
        /// list.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            UIDConfig source = (UIDConfig)src;
            this.IsExternalContactsBoardInstalled = source.IsExternalContactsBoardInstalled;
            this.ExtContactRestoration.CopyFrom(source.ExtContactRestoration);
            this.ExtContactNames.CopyFrom(source.ExtContactNames);
            this.AnalogOutSource.CopyFrom(source.AnalogOutSource);
            ListHelper.Copy(this.AvailableAnalogOutSources, source.AvailableAnalogOutSources);
            this.AnalogInSource.CopyFrom(source.AnalogInSource);
            this.VoltageOutPorts.CopyFrom(source.VoltageOutPorts);
        }

        /// <summary>
        /// Reads the serializer object after the base data. The available list is first read from
        /// the serializer; for infrastructure data the three parts are copied directly and the list
        /// is then rebuilt from the device capability, while otherwise each part is read with the
        /// default config's matching part and true passed to FromSerObject.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Ser.UIDConfig ser = (Ser.UIDConfig)serObj;
            this.IsExternalContactsBoardInstalled = BusinessObject.FromSerBool(ser.IsExternalContactsBoardInstalled);
            BusinessObject.FromSerObject(this.ExtContactRestoration, ser.ExtContactRestoration);
            BusinessObject.FromSerObject(this.ExtContactNames, ser.ExtContactNames);
            ListHelper.CopyFromSerializer<AnalogOutSourceType, Ser.AnalogOutSourceType>(this.AvailableAnalogOutSources, ser.AvailableAnalogOutSource, CreateAvailableAnalogOutSource);
            // ContainsInfrastructureData selects between the two reading modes below.
            if (ContainsInfrastructureData)
            {
                BusinessObject.FromSerObject(this.AnalogOutSource, ser.AnalogOutSource);
                BusinessObject.FromSerObject(this.AnalogInSource, ser.AnalogInSource);
                BusinessObject.FromSerObject(this.VoltageOutPorts, ser.VoltageOutPorts);
                // refill analog out sources – even if infrastructure data have been cleared, cause all analog out ports are available with configuration
                this.AvailableAnalogOutSources.Clear();
                foreach (var source in DeviceCapability.PossibleAnalogOutSources)
                {
                    // One failing possible source is logged as a warning and skipped, so the
                    // remaining ones are still added.
                    try
                    {
                        AddAvailableAnalogOutSource(source);
                    }
                    catch (Exception ex)
                    {
                        CustomLogger.AddWarningLog(string.Format("Adding of possible Analog Out Source failed {0} {1} {2}",
                            source.ModuleType, source.SignalNumber, ex.Message),
                                                   LoggingPriorities.Normal);
                    }
                }
            }
            else
            {
                // Default is cast and dereferenced here, so a non-infrastructure config needs a
                // default config to deserialize.
                BusinessObject.FromSerObject(this.AnalogOutSource, ser.AnalogOutSource, ((UIDConfig)Default).AnalogOutSource, true);
                BusinessObject.FromSerObject(this.AnalogInSource, ser.AnalogInSource, ((UIDConfig)Default).AnalogInSource, true);
                BusinessObject.FromSerObject(this.VoltageOutPorts, ser.VoltageOutPorts, ((UIDConfig)Default).VoltageOutPorts, true);
            }
        }

        /// <summary>
        /// Writes every part into the serializer object after the base data; the list goes out
        /// through ListHelper.CopyToSerializer with true as its flag.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Ser.UIDConfig ser = (Ser.UIDConfig)serObj;
            ser.IsExternalContactsBoardInstalled = this.IsExternalContactsBoardInstalled;
            ser.ExtContactRestoration = BusinessObject.ToSerObject<Ser.ExtContactRestorationType>(this.ExtContactRestoration);
            ser.ExtContactNames = BusinessObject.ToSerObject<Ser.ExtContactNamesType>(this.ExtContactNames);
            ser.AnalogOutSource = BusinessObject.ToSerObject<Ser.AnalogOutSourceType>(this.AnalogOutSource);
            ser.AvailableAnalogOutSource = ListHelper.CopyToSerializer<AnalogOutSourceType, Ser.AnalogOutSourceType>(this.AvailableAnalogOutSources, true);
            ser.AnalogInSource = BusinessObject.ToSerObject<Ser.AnalogInSourceType>(this.AnalogInSource);
            ser.VoltageOutPorts = BusinessObject.ToSerObject<Ser.VoltageOutPortsType>(this.VoltageOutPorts);
        }

        protected override object CreateSerializerObject()
        {
            return new Ser.UIDConfig();
        }

        /// <summary>
        /// Checks the internal configuration validity.
        /// </summary>
        protected override void OnCheckConfigConsistency(IValidationContext context, List<BOValidationError> errors)
        {
            base.OnCheckConfigConsistency(context, errors);
            // Each of the four contact names may hold at most 20 text elements; StringInfo counts
            // user-visible characters, so a letter built from a base character plus a combining
            // mark counts once even though it takes two UTF-16 chars. A name of 21 such elements
            // adds one error naming that property and pointing at ExtContactNames and the root
            // config.
            StringInfo si = new StringInfo(this.ExtContactNames.Contact1);
            // Checks are independent, so several overlong names produce several errors in one
            // pass, in the order Contact1 to Contact4.
            if (si.LengthInTextElements > 20)
            {
                string msg = String.Format(CultureInfo.CurrentCulture, UIDConfigResources.Validation_InvalidLengthOfString, UIDConfigResources.Property_ExtContactNames_Contact1);
                errors.Add(new BOValidationError("Contact1", msg, this.ExtContactNames, this.Root));
            }
            si = new StringInfo(this.ExtContactNames.Contact2);
            if (si.LengthInTextElements > 20)
            {
                string msg = String.Format(CultureInfo.CurrentCulture, UIDConfigResources.Validation_InvalidLengthOfString, UIDConfigResources.Property_ExtContactNames_Contact2);
                errors.Add(new BOValidationError("Contact2", msg, this.ExtContactNames, this.Root));
            }
            si = new StringInfo(this.ExtContactNames.Contact3);
            if (si.LengthInTextElements > 20)
            {
                string msg = String.Format(CultureInfo.CurrentCulture, UIDConfigResources.Validation_InvalidLengthOfString, UIDConfigResources.Property_ExtContactNames_Contact3);
                errors.Add(new BOValidationError("Contact3", msg, this.ExtContactNames, this.Root));
            }
            si = new StringInfo(this.ExtContactNames.Contact4);
            if (si.LengthInTextElements > 20)
            {
                string msg = String.Format(CultureInfo.CurrentCulture, UIDConfigResources.Validation_InvalidLengthOfString, UIDConfigResources.Property_ExtContactNames_Contact4);
                errors.Add(new BOValidationError("Contact4", msg, this.ExtContactNames, this.Root));
            }
        }

        #endregion Event Handling

        #region Additional Public Interface

        /// <summary>
        /// Narrows the base capability to the UID type by a cast, giving access to
        /// PossibleAnalogOutSources used when adding and deserializing sources.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public UIDDeviceCapabilityType DeviceCapability
        {
            get { return (UIDDeviceCapabilityType)base.DeviceCapability; }
        }

        #endregion Additional Public Interface
    }
}
