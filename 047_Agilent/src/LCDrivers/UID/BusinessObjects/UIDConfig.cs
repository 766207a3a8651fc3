/*
 * Holds the configuration of a UID module. It has nested parts for external contact restoration,
 * contact names, the selected analog out source, the analog in source and the voltage out ports,
 * plus a list of available analog out sources. The constructor builds each part from the matching
 * default part and registers it with the base. It then sets two "Specified" flags and subscribes
 * to change events that keep those flags current. The selection methods search the available list
 * by module type, serial number and signal number, and copy the found entry into the selected
 * source, or set it from the raw identifiers when nothing matches. Loading from the serializer
 * rebuilds the available list from the device capabilities in infrastructure mode; otherwise it
 * reads the parts against their defaults. Validation limits each of the four contact names to 20
 * text elements.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.IO.Ports;
using System.Globalization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.ConfigPart;
using Agilent.Business.RapidControl.Common.Contract.ConfigurationData;
using Agilent.DriverBase.DriverBaseBO.Emulation ;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.Serializer;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    /// <summary>
    /// Configuration business object of the UID module.
    /// </summary>
    public sealed class UIDConfig : LCConfigBaseType, IUIDConfiguration
    {
        /// <summary>
        /// The nested parts are readonly and created once in the constructor, so copy and load
        /// operations update them in place rather than replacing them.
        /// </summary>
        private readonly ExtContactRestorationType m_extContactRestoration;

        private readonly ExtContactNamesType m_extContactNames;

        private readonly AnalogOutSourceType m_analogOutSource;

        private readonly AnalogInSourceType m_analogInSource;

        private readonly VoltageOutPortsType m_voltageOutPorts;

        /// <summary>
        /// Cached result of UpdateAnalogOutSourceSpecified, refreshed whenever the selected source
        /// raises ObjectChanged.
        /// </summary>
        private bool m_analogOutSourceSpecified;

        /// <summary>
        /// Cached "list not empty" flag, refreshed on every AfterListChanged of the available list.
        /// </summary>
        private bool m_availableAnalogOutSourcesSpecified;

        /// <summary>
        /// Builds the choice list. The first entry is always "no source", with an empty value,
        /// followed by one entry per available source. If the selected identifier matches no
        /// available entry (case-insensitive, invariant culture), that identifier is appended so
        /// the current selection still appears. Example: available A and B with C selected gives
        /// [none, A, B, C]; with nothing selected it gives [none, A, B].
        /// </summary>
        public List<EnumerationValue> GetAvailableAnalogOutSourceEnumList()
        {
            bool newItemNecessary = true;
            List<EnumerationValue> list = new List<EnumerationValue>();
            list.Add(new EnumerationValue(Resources.UIDConfigResources.String_NoAnalogOutSource, string.Empty));
            foreach (AnalogOutSourceType item in AvailableAnalogOutSources)
            {
                if (String.Compare(item.AnalogOutSourceIdentifier, AnalogOutSource.AnalogOutSourceIdentifier, true,
                    CultureInfo.InvariantCulture) == 0)
                {
                    newItemNecessary = false;
                }
                list.Add(new EnumerationValue(item.AnalogOutSourceDisplayIdentifier, item.AnalogOutSourceIdentifier));
            }
            // The append requires a non-empty identifier, so the empty value of the first entry is
            // never listed twice.
            if (newItemNecessary && !string.IsNullOrEmpty(AnalogOutSource.AnalogOutSourceIdentifier))
            {
                list.Add(new EnumerationValue(AnalogOutSource.AnalogOutSourceDisplayIdentifier, AnalogOutSource.AnalogOutSourceIdentifier));
            }
            return list;
        }

        /// <summary>
        /// Capability to create a new instance of a Configuration.
        /// </summary>
        internal static IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
        {
            return new MyConfigurationCapability(serviceprovider, service, boAccess, moduleType);
        }

        /// <summary>
        /// One list with two views: the public property returns the inner BindingList for editing,
        /// and the IUIDConfiguration property returns the read-only wrapper over the same items.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<AnalogOutSourceType, IAnalogOutSourceType>
            m_availableAnalogOutSources =
                new BindingListWithReadOnlyInterface<AnalogOutSourceType, IAnalogOutSourceType>();

        /// <summary>
        /// Only instantiated by the capability.
        /// </summary>
        internal UIDConfig(IConfigurationCapability configCapability, bool isInfrastructure, UIDDeviceCapabilityType deviceCapability, UIDConfig defaultData)
            :
                base(configCapability, isInfrastructure, deviceCapability, defaultData)
        {
            // Each part receives the matching part of defaultData, or null when there are no
            // defaults.
            m_extContactRestoration = new ExtContactRestorationType(isInfrastructure, (UIDConfig)this.Root,
                (defaultData != null) ? defaultData.ExtContactRestoration : null);
            m_extContactNames = new ExtContactNamesType(isInfrastructure, (UIDConfig)this.Root,
                (defaultData != null) ? defaultData.ExtContactNames : null);
            m_analogOutSource = new AnalogOutSourceType(isInfrastructure, (UIDConfig)this.Root,
                (defaultData != null) ? defaultData.AnalogOutSource : null);
            m_analogInSource = new AnalogInSourceType(isInfrastructure, (UIDConfig)this.Root,
                (defaultData != null) ? defaultData.AnalogInSource : null);
            m_voltageOutPorts = new VoltageOutPortsType(isInfrastructure, (UIDConfig)this.Root,
                (defaultData != null) ? defaultData.VoltageOutPorts : null);

            RegisterNestedObject(m_extContactRestoration);
            RegisterNestedObject(m_extContactNames);
            RegisterNestedObject(m_analogOutSource);
            RegisterNestedScalarList(m_availableAnalogOutSources);
            RegisterNestedObject(m_analogInSource);
            RegisterNestedObject(m_voltageOutPorts);

            // Both flags are computed once from the state built above. After this, only the event
            // handlers subscribed next keep them current.
            UpdateAnalogOutSourceSpecified();
            UpdateAvailableAnalogOutSourcesSpecified();

            m_analogOutSource.ObjectChanged += m_analogOutSource_ObjectChanged;
            m_availableAnalogOutSources.AfterListChanged += m_availableAnalogOutSources_AfterListChanged;
        }

        #region ExtContactRestoration

        public ExtContactRestorationType ExtContactRestoration
        {
            get
            {
                return m_extContactRestoration;
            }
        }

        IExtContactRestoration IUIDConfiguration.ExtContactRestoration
        {
            get { return ExtContactRestoration; }
        }

        #endregion

        #region ExtContactNames

        public ExtContactNamesType ExtContactNames
        {
            get
            {
                return m_extContactNames;
            }
        }

        IExtContactNames IUIDConfiguration.ExtContactNames
        {
            get { return ExtContactNames; }
        }

        #endregion

        #region AnalogOutSource

        public AnalogOutSourceType AnalogOutSource
        {
            get
            {
                return m_analogOutSource;
            }
        }

        IAnalogOutSourceType IUIDConfiguration.AnalogOutSource
        {
            get { return AnalogOutSource; }
        }

        public bool AnalogOutSourceSpecified
        {
            get
            {
                return m_analogOutSourceSpecified;
            }
            // The setter is private; the flag changes only through UpdateAnalogOutSourceSpecified
            // and notifies only on an actual change.
            private set
            {
                if (m_analogOutSourceSpecified != value)
                {
                    m_analogOutSourceSpecified = value;
                    OnPropertyChanged("AnalogOutSourceSpecified");
                }
            }
        }

        private void UpdateAnalogOutSourceSpecified()
        {
            // A null or empty identifier counts as "no source selected".
            AnalogOutSourceSpecified = !string.IsNullOrEmpty(AnalogOutSource.AnalogOutSourceIdentifier);
        }

        #endregion

        #region AvailableAnalogOutSources

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public BindingList<AnalogOutSourceType> AvailableAnalogOutSources
        {
            get
            {
                return m_availableAnalogOutSources.InnerList;
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        IReadOnlyBindingList<IAnalogOutSourceType> IUIDConfiguration.AvailableAnalogOutSources 
        {
            get { return m_availableAnalogOutSources; }
        }

        public bool AvailableAnalogOutSourcesSpecified
        {
            get
            {
                return m_availableAnalogOutSourcesSpecified;
            }
            private set
            {
                if (m_availableAnalogOutSourcesSpecified != value)
                {
                    m_availableAnalogOutSourcesSpecified = value;
                    OnPropertyChanged("AvailableAnalogOutSourcesSpecified");
                }
            }
        }

        private void UpdateAvailableAnalogOutSourcesSpecified()
        {
            // An empty list gives false; any entry, with or without a serial number, gives true.
            AvailableAnalogOutSourcesSpecified = AvailableAnalogOutSources.Count > 0;
        }

        #endregion

        #region AnalogInSource

        public AnalogInSourceType AnalogInSource
        {
            get
            {
                return m_analogInSource;
            }
        }

        IAnalogInSourceType IUIDConfiguration.AnalogInSource
        {
            get { return AnalogInSource; }
        }

        #endregion

        #region VoltageOutPorts

        public VoltageOutPortsType VoltageOutPorts
        {
            get
            {
                return m_voltageOutPorts;
            }
        }

        IVoltageOutPortsType IUIDConfiguration.VoltageOutPorts
        {
            get { return VoltageOutPorts; }
        }
        #endregion

        /// <summary>
        /// Throws ArgumentNullException when moduleType or serialNumber is null or empty;
        /// signalNumber is not checked. The first available entry matching type and serial (both
        /// case-insensitive) and the exact signal number supplies every parameter, including name,
        /// unit and limits. With no match, only the three identifiers are set.
        /// </summary>
        public void SelectAnalogOutSource(string moduleType, string serialNumber, int signalNumber)
        {
            if (string.IsNullOrEmpty(moduleType) || 
                string.IsNullOrEmpty(serialNumber))
            {
                throw new ArgumentNullException("One of the given parameters was null or empty!");
            }

            // The current selection is cleared only after the argument check has passed, so
            // invalid arguments leave it unchanged.
            AnalogOutSource.ClearAnalogOutSource();
            bool match = false;
            foreach (AnalogOutSourceType analogOutSource in AvailableAnalogOutSources)
            {
                if (string.Compare(analogOutSource.SourceModuleType, moduleType, true,
                    CultureInfo.InvariantCulture) == 0
                    && string.Compare(analogOutSource.SerialNumber, serialNumber, true,
                    CultureInfo.InvariantCulture) == 0
                    && analogOutSource.SignalNumber == signalNumber)
                {
                    match = true;
                    AnalogOutSource.SetAnalogOutSourceParameters(
                        analogOutSource.SourceModuleType,
                        analogOutSource.SerialNumber,
                        analogOutSource.SignalNumber,
                        analogOutSource.Name,
                        analogOutSource.Unit,
                        analogOutSource.LowerLimit,
                        analogOutSource.UpperLimit,
                        analogOutSource.Step);
                    break;
                }
            }
            if (!match)
            {
                // create from serial and signal number.
                AnalogOutSource.SetAnalogOutSourceParameters(moduleType, serialNumber, signalNumber);
            }
        }

        /// <summary>
        /// Expects "&lt;type&gt;:&lt;serialnumber&gt;:&lt;signalnumber&gt;". For example, "X:S1:2"
        /// matches type X, serial S1 and signal 2. "X::2" leaves the serial empty, so the first
        /// entry with type X and signal 2 matches whatever its serial is, and the selection takes
        /// that entry's serial.
        /// </summary>
        public void SelectAnalogOutSource(string analogOutSignalID)
        {
            if (string.IsNullOrEmpty(analogOutSignalID))
            {
                throw new ArgumentNullException("One of the given parameters was null or empty!");
            }

            bool match = false;
            // Splitting on every ':' means a type or serial that contains ':' produces more than
            // three parts and is rejected below.
            string[] split = analogOutSignalID.Split(':');
            // Expect 3 items: <type>:<serialnumber>:<signalnumber>
            // if serial is empty, just query against the signal type.
            if (split.Length != 3 ||
                string.IsNullOrEmpty(split[0]) || string.IsNullOrEmpty(split[2]))
            {
                throw new ArgumentNullException("Given SignalID does not match expected format (<type>:<serialnumber>:<signalnumber>)! " + analogOutSignalID);
            }
            int signalnumber = 0;
            // A value that is not an integer, such as "2.5" or "two", fails here. Every format
            // problem is reported as ArgumentNullException, not as a format exception.
            if (!int.TryParse(split[2], out signalnumber))
            {
                throw new ArgumentNullException("Signal number not of type int!");
            }

            // Clearing happens only after all format checks pass, so a malformed ID throws and
            // leaves the previous selection untouched.
            AnalogOutSource.ClearAnalogOutSource();
            foreach (AnalogOutSourceType analogOutSource in AvailableAnalogOutSources)
            {
                //if serial is empty, just query against the signal type.
                if (string.IsNullOrEmpty(split[1]))
                {
                    if (string.Compare(analogOutSource.SourceModuleType, split[0], true,
                        CultureInfo.InvariantCulture) == 0
                        && analogOutSource.SignalNumber == signalnumber)
                    {
                        match = true;
                        AnalogOutSource.SetAnalogOutSourceParameters(
                            analogOutSource.SourceModuleType,
                            analogOutSource.SerialNumber,
                            analogOutSource.SignalNumber,
                            analogOutSource.Name,
                            analogOutSource.Unit,
                            analogOutSource.LowerLimit,
                            analogOutSource.UpperLimit,
                            analogOutSource.Step);
                        break;
                    }
                }
                else if (string.Compare(analogOutSource.SourceModuleType, split[0], true,
                    CultureInfo.InvariantCulture) == 0
                    && string.Compare(analogOutSource.SerialNumber, split[1], true,
                    CultureInfo.InvariantCulture) == 0
                    && analogOutSource.SignalNumber == signalnumber)
                {
                    match = true;
                    AnalogOutSource.SetAnalogOutSourceParameters(
                        analogOutSource.SourceModuleType,
                        analogOutSource.SerialNumber,
                        analogOutSource.SignalNumber,
                        analogOutSource.Name,
                        analogOutSource.Unit,
                        analogOutSource.LowerLimit,
                        analogOutSource.UpperLimit,
                        analogOutSource.Step);
                    break;
                }
            }
            // With no match, the selection is built from the parsed parts; when split[1] was
            // empty, the selected source then has an empty serial.
            if (!match)
            {
                // create from serial and signal number.
                AnalogOutSource.SetAnalogOutSourceParameters(split[0], split[1], signalnumber);
            }
        }

        /// <summary>
        /// Throws ArgumentNullException when any of the four strings is null or empty. If the
        /// device capability lists a possible source with the same type (case-insensitive) and
        /// signal, the entry added is built from that possible source with the given serial, so the
        /// passed name, unit and limits are not used. Otherwise the candidate built here is added,
        /// unless an equal entry already exists.
        /// </summary>
        public void AddAvailableAnalogOutSource(string moduleType, string serialNumber, int signalNumber, string name, string unit, double lowerLimit, double upperLimit, double step)
        {
            if (string.IsNullOrEmpty(moduleType) ||
                string.IsNullOrEmpty(serialNumber) ||
                string.IsNullOrEmpty(name) ||
                string.IsNullOrEmpty(unit))
            {
                throw new ArgumentNullException("One of the given parameters was null or empty!");
            }

            // This candidate starts from the default selected source when Default exists. It is
            // added only when no possible source in the device capability matches.
            AnalogOutSourceType source = CreateAvailableAnalogOutSource((Default != null) ? ((UIDConfig)Default).AnalogOutSource : null);
            source.SetAnalogOutSourceParameters(moduleType, serialNumber, signalNumber, name, unit, lowerLimit, upperLimit, step);

            bool exists = false;
            foreach (PossibleAnalogOutSourceType item in DeviceCapability.PossibleAnalogOutSources)
            {
                if (string.Compare(item.ModuleType, moduleType, true,
                    CultureInfo.InvariantCulture) == 0
                    && item.SignalNumber == signalNumber)
                {
                    exists = true;
                    // The overload that takes a serial checks for duplicates itself, so exists is
                    // set to true here whether or not that call adds anything.
                    AddAvailableAnalogOutSource(item, serialNumber);
                    break;
                }
            }
            if (!exists)
            {
                foreach (AnalogOutSourceType item in AvailableAnalogOutSources)
                {
                    if (AreAnalogOutSourcesEqual(item, source))
                    {
                        exists = true;
                        break ;
                    }
                }
            }
            if (!exists)
            {
                AvailableAnalogOutSources.Add(source);
            }
            try
            {
                // When a source is selected but has no serial, the selection is rerun through the
                // string overload using the selected source's own identifier. If that identifier
                // parses with an empty serial part, the lookup matches on type and signal and
                // takes the serial of the entry just added. Any exception is logged as a warning,
                // so the add itself still stands.
                if (AnalogOutSourceSpecified &&
                    string.IsNullOrEmpty(AnalogOutSource.SerialNumber))
                {
                    SelectAnalogOutSource(AnalogOutSource.AnalogOutSourceIdentifier);
                }
            }
            catch (Exception ex)
            {
                CustomLogger.AddWarningLog(string.Format("Update of selected analog out source serial number failed {0} {1} {2}", AnalogOutSource.AnalogOutSourceIdentifier, AnalogOutSource.SerialNumber, ex.Message));
            }
        }

        /// <summary>
        /// Returns false for an empty list. Otherwise it returns true as soon as any entry reports
        /// SerialNumberSpecified as false.
        /// </summary>
        public bool AreSerialNumbersOfAvailableAnalogOutSourcesMissing()
        {
            if (AvailableAnalogOutSourcesSpecified)
            {
                foreach (AnalogOutSourceType availableAnalogOutSources in AvailableAnalogOutSources)
                {
                    if (!availableAnalogOutSources.SerialNumberSpecified)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Two sources are equal only when all eight fields agree. Strings are compared
        /// case-insensitively in the invariant culture and doubles exactly, so entries differing
        /// only in serial, such as empty and "S1", are both kept.
        /// </summary>
        private bool AreAnalogOutSourcesEqual(AnalogOutSourceType analogOutSource1, AnalogOutSourceType analogOutSource2)
        {
            if (string.Compare(analogOutSource1.SourceModuleType, analogOutSource2.SourceModuleType, true,
                CultureInfo.InvariantCulture) != 0)
            {
                return false;
            }
            if (string.Compare(analogOutSource1.SerialNumber, analogOutSource2.SerialNumber, true,
                CultureInfo.InvariantCulture) != 0)
            {
                return false;
            }
            if (analogOutSource1.SignalNumber != analogOutSource2.SignalNumber)
            {
                return false;
            }
            if (string.Compare(analogOutSource1.Name, analogOutSource2.Name, true,
                CultureInfo.InvariantCulture) != 0)
            {
                return false;
            }
            if (string.Compare(analogOutSource1.Unit, analogOutSource2.Unit, true,
                CultureInfo.InvariantCulture) != 0)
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
        /// Creates the BO for an available analog out source read from the serializer.
        /// </summary>
        private AnalogOutSourceType CreateAvailableAnalogOutSource(Serializer.AnalogOutSourceType source, int index)
        {
            // Has the factory signature ListHelper.CopyFromSerializer needs. It ignores both
            // arguments and always starts from Default's selected source, so Default must not be
            // null.
            return new AnalogOutSourceType(this.ContainsInfrastructureData, (UIDConfig)Root, ((UIDConfig)Default).AnalogOutSource);
        }

        private AnalogOutSourceType CreateAvailableAnalogOutSource(AnalogOutSourceType defaultata)
        {
            return new AnalogOutSourceType(this.ContainsInfrastructureData, (UIDConfig)Root, defaultata);
        }

        /// <summary>
        /// Adds an entry built only from the possible source, with no serial, and skips it when an
        /// equal entry already exists. It throws ArgumentNullException for a null source.
        /// </summary>
        private void AddAvailableAnalogOutSource(IPossibleAnalogOutSource source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("Given parameter was null!");
            }

            bool newItem = true;
            // The explicit null cast selects the overload that takes a business object rather than
            // the serializer-object overload; the new entry has no defaults.
            AnalogOutSourceType analogOutSource = CreateAvailableAnalogOutSource((AnalogOutSourceType)null);
            analogOutSource.SetAnalogOutSourceParameters(source.ModuleType, source.SignalNumber, source.SignalName,
                source.Unit, source.LowerLimit, source.UpperLimit, source.Step);

            foreach (AnalogOutSourceType item in AvailableAnalogOutSources)
            {
                if (AreAnalogOutSourcesEqual(analogOutSource, item))
                {
                    newItem = false;
                    break;
                }
            }
            if (newItem)
            {
                AvailableAnalogOutSources.Add(analogOutSource);
            }
        }

        /// <summary>
        /// Same as the overload above but sets the given serial. Both a null source and a null or
        /// empty serial throw ArgumentNullException.
        /// </summary>
        private void AddAvailableAnalogOutSource(IPossibleAnalogOutSource source, string serialNumber)
        {
            if (source == null
                || string.IsNullOrEmpty(serialNumber))
            {
                throw new ArgumentNullException("Given parameter was null!");
            }

            bool newItem = true;
            AnalogOutSourceType analogOutSource = CreateAvailableAnalogOutSource((AnalogOutSourceType)null);
            analogOutSource.SetAnalogOutSourceParameters(source.ModuleType, serialNumber, source.SignalNumber, source.SignalName,
                source.Unit, source.LowerLimit, source.UpperLimit, source.Step);

            foreach (AnalogOutSourceType item in AvailableAnalogOutSources)
            {
                if (AreAnalogOutSourcesEqual(analogOutSource, item))
                {
                    newItem = false;
                    break;
                }
            }
            if (newItem)
            {
                AvailableAnalogOutSources.Add(analogOutSource);
            }
        }

        /// <summary>
        /// Any change inside the selected source refreshes AnalogOutSourceSpecified and raises a
        /// change for AnalogOutSource, so listeners on this configuration see edits made to the
        /// nested object.
        /// </summary>
        void m_analogOutSource_ObjectChanged(object sender, EventArgs e)
        {
            UpdateAnalogOutSourceSpecified();
            OnPropertyChanged("AnalogOutSource");
        }

        void m_availableAnalogOutSources_AfterListChanged(object sender, ListChangedEventArgs e)
        {
            // Fires for every change of the available list, including additions, removals and
            // clearing, so AvailableAnalogOutSourcesSpecified follows the count.
            UpdateAvailableAnalogOutSourcesSpecified();
        }

        /// <summary>
        /// Copies the content from the given BO to this BO.
        /// Has to be implemented to call CopyFrom for all nested BOs.
        /// </summary>
        /// <param name="src"></param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Nested parts are copied into the existing instances and the list is copied through
            // ListHelper. The cast throws InvalidCastException when src is not a UIDConfig.
            base.OnCopyFrom(src);

            UIDConfig srcConfig = (UIDConfig)src;
            IsExternalContactsBoardInstalled = srcConfig.IsExternalContactsBoardInstalled;
            ExtContactRestoration.CopyFrom(srcConfig.ExtContactRestoration);
            ExtContactNames.CopyFrom(srcConfig.ExtContactNames);
            AnalogOutSource.CopyFrom(srcConfig.AnalogOutSource);
            ListHelper.Copy(AvailableAnalogOutSources, srcConfig.AvailableAnalogOutSources);
            AnalogInSource.CopyFrom((srcConfig.AnalogInSource));
            VoltageOutPorts.CopyFrom(srcConfig.VoltageOutPorts);
        }

        /// <summary>
        /// Copies the content from the given serializer-object to this BO.
        /// Has to be implemented to call FromSerXXX for all members of the BO.
        /// </summary>
        /// <param name="serObj"></param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // The available list is first read from the serializer. In infrastructure mode it is
            // then cleared and rebuilt from the device capability's possible sources, without
            // serial numbers, so the serialized list does not survive. Each possible source that
            // fails to add is logged as a warning and skipped. Otherwise the three parts are read
            // against the matching Default parts, which requires Default to be non-null.
            base.OnCopyFromSerializer(serObj);

            Serializer.UIDConfig serConfig = (Serializer.UIDConfig)serObj;
            IsExternalContactsBoardInstalled = FromSerBool(serConfig.IsExternalContactsBoardInstalled);
            FromSerObject(ExtContactRestoration, serConfig.ExtContactRestoration);
            FromSerObject(ExtContactNames, serConfig.ExtContactNames);
            ListHelper.CopyFromSerializer(AvailableAnalogOutSources, serConfig.AvailableAnalogOutSource,
                CreateAvailableAnalogOutSource);
            if (ContainsInfrastructureData)
            {
                FromSerObject(AnalogOutSource, serConfig.AnalogOutSource);
                FromSerObject(AnalogInSource, serConfig.AnalogInSource);
                FromSerObject(VoltageOutPorts, serConfig.VoltageOutPorts);

                AvailableAnalogOutSources.Clear();
                foreach (PossibleAnalogOutSourceType item in this.DeviceCapability.PossibleAnalogOutSources)
                {
                    try
                    {
                        AddAvailableAnalogOutSource(item);
                    }
                    catch (Exception ex)
                    {
                        CustomLogger.AddWarningLog(string.Format("Adding of possible Analog Out Source failed {0} {1} {2}", item.ModuleType, item.SignalNumber, ex.Message));
                    }
                }
            }
            else
            {
                FromSerObject(AnalogOutSource, serConfig.AnalogOutSource, ((UIDConfig)Default).AnalogOutSource, true);
                FromSerObject(AnalogInSource, serConfig.AnalogInSource, ((UIDConfig)Default).AnalogInSource, true);
                FromSerObject(VoltageOutPorts, serConfig.VoltageOutPorts, ((UIDConfig)Default).VoltageOutPorts, true);
            }
        }

        /// <summary>
        /// Copies the content from this BO to the given serializer object.
        /// Has to be implemented to call ToSerXXX for all members of the BO.
        /// </summary>
        /// <param name="serObj"></param>
        protected override void OnCopyToSerializer(object serObj)
        {
            // Every part and the available list are written unconditionally, unlike loading, which
            // depends on ContainsInfrastructureData.
            base.OnCopyToSerializer(serObj);

            Serializer.UIDConfig serConfig = (Serializer.UIDConfig)serObj;
            serConfig.IsExternalContactsBoardInstalled = IsExternalContactsBoardInstalled;
            serConfig.ExtContactRestoration =
                ToSerObject<Serializer.ExtContactRestorationType>(ExtContactRestoration);
            serConfig.ExtContactNames =
                ToSerObject<Serializer.ExtContactNamesType>(ExtContactNames);
            serConfig.AnalogOutSource =
                ToSerObject<Serializer.AnalogOutSourceType>(AnalogOutSource);

            serConfig.AvailableAnalogOutSource =
                ListHelper.CopyToSerializer<AnalogOutSourceType, Serializer.AnalogOutSourceType>(AvailableAnalogOutSources,
                true);
            serConfig.AnalogInSource =
                ToSerObject<Serializer.AnalogInSourceType>(AnalogInSource);
            serConfig.VoltageOutPorts =
                ToSerObject<Serializer.VoltageOutPortsType>(VoltageOutPorts);
        }

        /// <summary>
        /// Has to be implemented to create a serializer object of the needed type.
        /// </summary>
        /// <returns></returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.UID.Serializer.UIDConfig();
        }

        /// <summary>
        /// Has to be implemented to check the data with regard to cross-checks against device capabilities.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="errors"></param>
        protected override void OnCheckConfigConsistency(IValidationContext context, List<BOValidationError> errors)
        {
            // LengthInTextElements counts user-perceived characters, so an "e" followed by a
            // combining accent counts as one. A 21-element name adds an error and a 20-element
            // name passes. Each contact is reported separately under its own property name. new
            // StringInfo throws ArgumentNullException for a null string, so every contact name
            // must be non-null here.
            base.OnCheckConfigConsistency(context, errors);

            if (new StringInfo(ExtContactNames.Contact1).LengthInTextElements > 20)
            {
                string msg = string.Format(
                    CultureInfo.CurrentCulture,
                    Resources.UIDConfigResources.Validation_InvalidLengthOfString,
                    Resources.UIDConfigResources.Property_ExtContactNames_Contact1);
                errors.Add(new BOValidationError(
                    "Contact1",
                    msg,
                    ExtContactNames,
                    Root));
            }

            if (new StringInfo(ExtContactNames.Contact2).LengthInTextElements > 20)
            {
                string msg = string.Format(
                    CultureInfo.CurrentCulture,
                    Resources.UIDConfigResources.Validation_InvalidLengthOfString,
                    Resources.UIDConfigResources.Property_ExtContactNames_Contact2);
                errors.Add(new BOValidationError(
                    "Contact2",
                    msg,
                    ExtContactNames,
                    Root));
            }

            if (new StringInfo(ExtContactNames.Contact3).LengthInTextElements > 20)
            {
                string msg = string.Format(
                    CultureInfo.CurrentCulture,
                    Resources.UIDConfigResources.Validation_InvalidLengthOfString,
                    Resources.UIDConfigResources.Property_ExtContactNames_Contact3);
                errors.Add(new BOValidationError(
                    "Contact3",
                    msg,
                    ExtContactNames,
                    Root));
            }

            if (new StringInfo(ExtContactNames.Contact4).LengthInTextElements > 20)
            {
                string msg = string.Format(
                    CultureInfo.CurrentCulture,
                    Resources.UIDConfigResources.Validation_InvalidLengthOfString,
                    Resources.UIDConfigResources.Property_ExtContactNames_Contact4);
                errors.Add(new BOValidationError(
                    "Contact4",
                    msg,
                    ExtContactNames,
                    Root));
            }
        }

        #region DeviceCapability

        /// <summary>
        /// Access to the additional device capabilities that are immutable by the BO (only used for constraint checking).
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new UIDDeviceCapabilityType DeviceCapability
        {
            // The cast throws if the base holds a device capability of another type.
            get { return (UIDDeviceCapabilityType)base.DeviceCapability; }
        }

        #endregion

        #region CreateConfigurationCapablity helpe class

        /// <summary>
        /// Used as the factory the base framework calls to create UIDConfig instances for a module
        /// type.
        /// </summary>
        private class MyConfigurationCapability : ConfigurationCapabilityBase
        {
            public MyConfigurationCapability(
                IServiceProvider serviceprovider,
                IBOService service,
                ITemporaryConfigBOAccess boAccess,
                string moduleType)
                : base(serviceprovider, service, boAccess, moduleType)
            {
            }

            /// <summary>
            /// Has to be implemented to create an instance of the correct BO type.
            /// </summary>
            /// <param name="isInfrastructure"></param>
            /// <param name="deviceCapability"></param>
            /// <param name="defaultData"></param>
            /// <returns></returns>
            protected override ConfigBaseType CreateConfig(
                bool isInfrastructure,
                DeviceCapabilityBaseType deviceCapability,
                ConfigBaseType defaultData)
            {
                // The casts require a UIDDeviceCapabilityType and, when defaults are given, a
                // UIDConfig. A null defaultData passes through and gives parts without defaults.
                return new UIDConfig(
                    this, isInfrastructure, (UIDDeviceCapabilityType)deviceCapability,
                    (UIDConfig)defaultData);
            }
        }

        #endregion
    }
}
