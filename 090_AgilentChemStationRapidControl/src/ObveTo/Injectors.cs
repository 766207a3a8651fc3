/*
 * Tracks which injection locations and injectors a module offers and which one is in use, and
 * sends autosampler vial and volume requests through the process interface. Two InjectorInfo
 * holders carry the location lists. The supported set is taken once from the configuration
 * interface at construction. The available set is replaced on each UpdateInjectorInfo call from
 * the process interface. Most queries take a group index, which is a position in the supported
 * list, find the location with the same LocationID among the available ones, and split that
 * location's injector descriptions into two channels using the registered injector mapping.
 * SetActiveInjector records whether the internal, external or manual injector is used; the vial
 * and volume methods act only when an internal one is active and a process interface has been
 * stored by UpdateInjectorInfo.
 */
using System;
using System.Diagnostics;
using System.IO;
using Agilent.ChemStation.Instrument.Utils;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Configuration;
using Agilent.ChemStation.RapidControl.DriverAddon;
using Agilent.ChemStation.RapidControl.DriverAddon.SampleLocationConverter;
using Agilent.ChemStation.RapidControl.Utility;
using Agilent.ChemStation.RapidControl.ObveTo.Properties;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;
using Agilent.ChemStation.RapidControl.Registration;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    /// <summary>
    /// Wraps one IRCInjectorInfo, which may be null, and looks up its inject locations by position
    /// or by LocationID.
    /// </summary>
    class InjectorInfo
    {
        #region Constructors

        public InjectorInfo()
        {
            // With no info set, InjectorLocationCount reports 0 until SetInjectorInfo supplies
            // data.
            m_InjectorInfo = null;
        }

        public InjectorInfo(IRCInjectorInfo InjectorInfo)
        {
            SetInjectorInfo(InjectorInfo);
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Returns 0 both when no info is set and when the info has no location array, so loops
        /// bounded by it simply do not run.
        /// </summary>
        public int InjectorLocationCount
        {
            get
            {
                if (m_InjectorInfo != null && m_InjectorInfo.InjectLocation != null)
                {
                    return m_InjectorInfo.InjectLocation.Length;
                }
                return 0;
            }
        }

        /// <summary>
        /// Requires info with a location array to be set and InjectorGroupIndex in
        /// 0..InjectorLocationCount-1; the array indexer throws otherwise.
        /// </summary>
        public IRCInjectLocationType this[int InjectorGroupIndex]
        {
            get { return m_InjectorInfo.InjectLocation[InjectorGroupIndex]; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Linear search comparing LocationID case-insensitively, so "Front" matches "FRONT";
        /// returns the first match, or null when there is none. Expects info with a location array
        /// to be set.
        /// </summary>
        public IRCInjectLocationType FindCorrespondingInjectLocation(IRCInjectLocationType searchInjectLocation)
        {
            foreach (IRCInjectLocationType injectLocation in m_InjectorInfo.InjectLocation)
            {
                if (String.Compare(injectLocation.LocationID, searchInjectLocation.LocationID, true) == 0)
                {
                    return injectLocation;
                }
            }
            return null;
        }


        /// <summary>
        /// Stores the reference as given; a null argument returns the holder to the empty state.
        /// </summary>
        public void SetInjectorInfo(IRCInjectorInfo injectorInfo)
        {
            m_InjectorInfo = injectorInfo;
        }

        #endregion Methods

        #region Attributes

        private IRCInjectorInfo m_InjectorInfo;

        protected static TraceSource m_TraceSource
            = new TraceSource("ObveTo.RapidControlAdapter");

        #endregion Attributes
    }

    /// <summary>
    /// Holds the supported and available location sets, the active injector selection, per-channel
    /// injection volumes and the process interface used for autosampler calls.
    /// </summary>
    class Injectors
    {
        #region Constructors

        /// <summary>
        /// Mapping and module info are read from the registration before the null check, so they
        /// are set even without a configuration interface. When injectors are supported, the same
        /// info object goes into both sets, so every supported location counts as available until
        /// UpdateInjectorInfo replaces the available set.
        /// </summary>
        public Injectors(RCConfigIF ConfigIF, ModuleInfo moduleInfo)
        {
            m_InjectorMapping = moduleInfo.RCModuleRegistration.InjectorMapping;
            m_ModuleInfo = moduleInfo;
            if (ConfigIF != null)
            {
                if (ConfigIF.IsIRCConfigIFInjectorSupported())
                {
                    IRCInjectorInfo injectorInfo;
                    ConfigIF.IRCConfigIFInjector_GetInjectorInfo(out injectorInfo);
                    m_SupportedInjectors.SetInjectorInfo(injectorInfo);
                    m_AvailableInjectors.SetInjectorInfo(injectorInfo);
                }
            }
        }

        #endregion Constructors

        #region Delegates

        public delegate void ActiveInjectorChangedDelegate();
        public delegate void UpdateInjectLocationAvailabilityDelegate(int InjectorGroupIndex, bool bAvailable);

        #endregion

        #region Enumerations

        /// <summary>
        /// Kind of injector in use; for INJECTOR_INTERNAL the chosen location is held separately in
        /// m_ActiveInjectorGroupIndex.
        /// </summary>
        public enum ActiveInjectorType
        {
            INJECTOR_INTERNAL = -1,
            INJECTOR_EXTERNAL = -2,
            INJECTOR_MANUAL = -3
        }

        #endregion Enumerations

        #region Properties

        public InjectorInfo AvailableInjectors
        {
            get { return m_AvailableInjectors; }
        }

        public InjectorInfo SupportedInjectors
        {
            get { return m_SupportedInjectors; }
        }

        #endregion

        #region Events

        public event ActiveInjectorChangedDelegate OnActiveInjectorChanged;
        public event UpdateInjectLocationAvailabilityDelegate OnUpdateInjectLocationAvailability;

        #endregion Events

        #region Internal Types

        /// <summary>
        /// Two slots pairing a location's injector descriptions with method channels one and two; a
        /// slot counts as installed when it is non-null. Any channel value other than one or two
        /// reads as null and not installed, and assigning to it is ignored.
        /// </summary>
        internal class InjectorChannels
        {
            public IRCInjectorDescription FirstInjector
            {
                get;
                set;
            }

            public bool FirstIsInstalled
            {
                get { return FirstInjector != null; }
            }

            public IRCInjectorDescription SecondInjector
            {
                get;
                set;
            }

            public bool SecondIsInstalled
            {
                get { return SecondInjector != null; }
            }

            public IRCInjectorDescription this[EMethodInjectorChannel InjectorChannel]
            {
                get
                {
                    if (InjectorChannel == EMethodInjectorChannel.eMethodInjectorChannelOne)
                    {
                        return FirstInjector;
                    }
                    else if (InjectorChannel == EMethodInjectorChannel.eMethodInjectorChannelTwo)
                    {
                        return SecondInjector;
                    }
                    return null;
                }
                set
                {
                    if (InjectorChannel == EMethodInjectorChannel.eMethodInjectorChannelOne)
                    {
                        FirstInjector = value;
                    }
                    else if (InjectorChannel == EMethodInjectorChannel.eMethodInjectorChannelTwo)
                    {
                        SecondInjector = value;
                    }
                }
            }

            public IRCInjectorDescription GetInjector(EMethodInjectorChannel InjectorChannel)
            {
                return this[InjectorChannel];
            }

            public bool IsInstalled(EMethodInjectorChannel InjectorChannel)
            {
                if (InjectorChannel == EMethodInjectorChannel.eMethodInjectorChannelOne)
                {
                    return FirstIsInstalled;
                }
                else if (InjectorChannel == EMethodInjectorChannel.eMethodInjectorChannelTwo)
                {
                    return SecondIsInstalled;
                }
                return false;
            }
        }

        #endregion

        #region Constants

        /// <summary>
        /// ID_EXTERNAL and ID_MANUAL are returned by GetActiveInjectLocationID in place of a
        /// LocationID. NO_INJECTOR is the group index stored for external and manual injection.
        /// NO_VOLUME is what GetInjectionVolume returns for a channel with no stored volume.
        /// </summary>
        public const string ID_EXTERNAL = "EXTERNAL";
        public const string ID_MANUAL = "MANUAL";
        public const int NO_INJECTOR = -1;
        public const double NO_VOLUME = -1;

        #endregion Constants

        #region Methods

        /// <summary>
        /// Channel one maps to 0 and channel two to 1; this index is the key into
        /// m_InjectorVolumes. Any other value throws RapidControlAdapterException.
        /// </summary>
        public static int EnumToInjectorIndex(EMethodInjectorChannel injectorChannel)
        {
            switch (injectorChannel)
            {
                case (EMethodInjectorChannel.eMethodInjectorChannelOne):
                    {
                        return 0;
                    }
                case (EMethodInjectorChannel.eMethodInjectorChannelTwo):
                    {
                        return 1;
                    }
                default:
                    {
                        throw new RapidControlAdapterException("EnumToInjectorIndex failed: Cannot convert " + injectorChannel.ToString() + " to an index");
                    }
            }
        }

        /// <summary>
        /// Inverse of EnumToInjectorIndex; any index other than 0 or 1 throws InvalidCastException
        /// rather than the adapter exception.
        /// </summary>
        public static EMethodInjectorChannel InjectorIndexToEnum(int nIndex)
        {
            switch (nIndex)
            {
                case 0:
                    {
                        return EMethodInjectorChannel.eMethodInjectorChannelOne;
                    }
                case 1:
                    {
                        return EMethodInjectorChannel.eMethodInjectorChannelTwo;
                    }
                default:
                    {
                        throw new InvalidCastException("InjectorIndexToEnum failed: Index " + nIndex.ToString() + " not allowed!");
                    }
            }
        }

        /// <summary>
        /// Rewrites the vial string in place through a converter plug-in named in the module
        /// registration. If no plug-in is registered, or its class or assembly name is empty, the
        /// string is left unchanged.
        /// </summary>
        public void ConvertSampleLocationFormat(ref string sampleLocation)
        {
            ISampleLocationConverter sampleLocationConverter;
            IModuleIdentification moduleIdentification;
            string activeXML;
            string sampleLocationConverterClass;
            string sampleLocationConverterAssembly;
            String sampleLocationConverterAssemblyPath;

            if ((m_ModuleInfo.RCModuleRegistration.SampleLocationConversion != null) &&
                (m_ModuleInfo.RCModuleRegistration.SampleLocationConversion.SampleLocationConverterPlugIn != null))
            {
                // Sample Location Converter PlugIn implemented
                sampleLocationConverterClass = m_ModuleInfo.RCModuleRegistration.SampleLocationConversion.SampleLocationConverterPlugIn.Class;
                sampleLocationConverterAssembly = m_ModuleInfo.RCModuleRegistration.SampleLocationConversion.SampleLocationConverterPlugIn.Assembly;
                if (!String.IsNullOrEmpty(sampleLocationConverterClass) && !String.IsNullOrEmpty(sampleLocationConverterAssembly))
                {
                    // Sample Location Converter PlugIn usable
                    sampleLocationConverterAssemblyPath = Path.Combine(
                        RCNetEnvironment.GetRCNetDriverPath(), sampleLocationConverterAssembly);

                    // The assembly file is resolved relative to the driver directory, and a new
                    // converter instance is created in the current AppDomain on every call;
                    // nothing is kept between calls.
                    sampleLocationConverter = (ISampleLocationConverter)AppDomain.CurrentDomain.CreateInstanceFromAndUnwrap(
                        sampleLocationConverterAssemblyPath,
                        sampleLocationConverterClass
                        );
                    // Identifies the module to the converter by instance ID, instance number and
                    // unique module ID.
                    moduleIdentification = new ModuleIdentificationHelper(
                        m_ModuleInfo.ModuleInstanceID,
                        (int)m_ModuleInfo.ModuleInstanceNumber,
                        m_ModuleInfo.RCModuleRegistration.UniqueModuleID
                        );
                    // The converter also receives the adapter's current configuration XML. The
                    // direction is the driver registration's ODC value, cast to the converter's
                    // EConvertDirection.
                    activeXML = m_ModuleInfo.ModuleAdapterInstance.DataAdapter.ConfigXML;
                    sampleLocationConverter.ConvertSampleLocation(moduleIdentification, activeXML, (EConvertDirection)InstrumentDriverRegistration.EConvertDirection.ODC, ref sampleLocation);
                }
            }
        }

        /// <summary>
        /// Manual is checked first, then external, then internal. For internal, the LocationID of
        /// the active location is returned, and the method throws when that location is missing
        /// from the available set.
        /// </summary>
        public string GetActiveInjectLocationID()
        {
            if (IsManualInjectorActive())
            {
                return ID_MANUAL;
            }
            if (IsExternalInjectorActive())
            {
                return ID_EXTERNAL;
            }
            if (IsInternalInjectorActive())
            {
                // Falls through to the exception below if the active supported location is no
                // longer among the available ones.
                IRCInjectLocationType activeLocation = GetActiveInjectLocationType();
                if (activeLocation != null)
                {
                    return activeLocation.LocationID;
                }
            }

            throw new RapidControlAdapterException("GetActiveInjectLocationID: active injector not found!");
        }

        /// <summary>
        /// Maps the active group index through the supported list to the matching available
        /// location. Returns null when no internal injector is active or when that location is not
        /// currently available.
        /// </summary>
        public IRCInjectLocationType GetActiveInjectLocationType()
        {
            if (IsInternalInjectorActive())
            {
                return m_AvailableInjectors.FindCorrespondingInjectLocation(m_SupportedInjectors[m_ActiveInjectorGroupIndex]);
            }
            return null;
        }

        /// <summary>
        /// Looks up the channel in the active location's channel split and returns that injector's
        /// ID. Throws when no internal injector is active or when the channel has no installed
        /// injector there.
        /// </summary>
        public string GetActiveInjectorID(EMethodInjectorChannel InjectorChannel)
        {
            if (IsInternalInjectorActive() && IsInjectorAvailable(m_ActiveInjectorGroupIndex, InjectorChannel))
            {
                IRCInjectorDescription injector = GetInjectorChannels(m_ActiveInjectorGroupIndex).GetInjector(InjectorChannel);
                return injector.ID;
            }
            throw new RapidControlAdapterException("GetActiveInjectorID(" + InjectorChannel.ToString() + "): There is no internal InjectLocation active. Call IsInternalInjectorActive() before.");
        }

        /// <summary>
        /// Returns the AllInjectorsName of the available location that matches this supported
        /// index, or an empty string when that location is not currently available.
        /// </summary>
        public string GetAllInjectorsName(int InjectorGroupIndex)
        {
            IRCInjectLocationType location = m_AvailableInjectors.FindCorrespondingInjectLocation(m_SupportedInjectors[InjectorGroupIndex]);
            if (location != null)
            {
                return location.AllInjectorsName;
            }
            return String.Empty;
        }

        /// <summary>
        /// Returns NO_VOLUME (-1) until SetInjectionVolume has stored a value for this channel; a
        /// channel other than one or two throws in EnumToInjectorIndex.
        /// </summary>
        public double GetInjectionVolume(EMethodInjectorChannel InjectorChannel)
        {
            int nIndex = EnumToInjectorIndex(InjectorChannel);
            if (m_InjectorVolumes.ContainsKey(nIndex))
            {
                return m_InjectorVolumes[nIndex];
            }
            return NO_VOLUME;
        }

        /// <summary>
        /// Passes null to the overload when the supported location has no available counterpart,
        /// which makes the result null.
        /// </summary>
        public InjectorChannels GetInjectorChannels(int InjectorGroupIndex)
        {
            IRCInjectLocationType location = m_AvailableInjectors.FindCorrespondingInjectLocation(m_SupportedInjectors[InjectorGroupIndex]);
            return GetInjectorChannels(location);
        }

        /// <summary>
        /// Each description is first matched case-insensitively by ID against the mapping; an entry
        /// fixed to the first or second port puts the injector in that slot, replacing what is
        /// there. Injectors without such an entry fill the first free slot in listing order, and a
        /// third one is dropped. Example: descriptions A, B with B mapped to the first port: A
        /// takes slot one, then B replaces it, so slot two stays empty. Returns null when the
        /// location or its description array is null; an empty array gives neither slot installed.
        /// </summary>
        public InjectorChannels GetInjectorChannels(IRCInjectLocationType InjectLocationType)
        {
            if ((InjectLocationType != null) && (InjectLocationType.InjectorDescriptions != null))
            {
                bool bInjectorFound;
                InjectorChannels injectorChannels = new InjectorChannels();
                foreach (IRCInjectorDescription injector in InjectLocationType.InjectorDescriptions)
                {
                    bInjectorFound = false;
                    if (m_InjectorMapping != null)
                    {
                        foreach (Injector mappedInjector in m_InjectorMapping)
                        {
                            if (string.Compare(mappedInjector.ID, injector.ID, true) == 0)
                            {
                                if (mappedInjector.FixedInjectorPort == EInjectorPort.eInjectorPortFirst)
                                {
                                    injectorChannels.FirstInjector = injector;
                                    bInjectorFound = true;
                                }
                                else if (mappedInjector.FixedInjectorPort == EInjectorPort.eInjectorPortSecond)
                                {
                                    injectorChannels.SecondInjector = injector;
                                    bInjectorFound = true;
                                }
                            }
                        }
                    }
                    // Slots already filled are skipped here, so an unmapped injector never
                    // displaces an earlier one, though a later mapped injector can displace it.
                    if (!bInjectorFound)
                    {
                        if (!injectorChannels.FirstIsInstalled)
                        {
                            injectorChannels.FirstInjector = injector;

                        }
                        else if (!injectorChannels.SecondIsInstalled)
                        {
                            injectorChannels.SecondInjector = injector;
                        }
                    }
                }
                return injectorChannels;

            }

            return null;
        }

        /// <summary>
        /// Returns the Name from the channel split, or an empty string when the location is
        /// unavailable, has no descriptions, or the channel has no injector.
        /// </summary>
        public string GetInjectorName(int InjectorGroupIndex, EMethodInjectorChannel InjectorChannel)
        {
            IRCInjectLocationType location = m_AvailableInjectors.FindCorrespondingInjectLocation(m_SupportedInjectors[InjectorGroupIndex]);
            if (location != null && location.InjectorDescriptions != null && IsInjectorAvailable(InjectorGroupIndex, InjectorChannel))
            {
                return GetInjectorChannels(InjectorGroupIndex).GetInjector(InjectorChannel).Name;
            }
            return String.Empty;
        }

        /// <summary>
        /// Asks the autosampler for the vial one step after Vial for the active injector on this
        /// channel. Vial is first converted in place, so on failure the caller still gets the
        /// converted string, and on success it is replaced with the returned vial. Returns true
        /// without a call when the channel has no injector, no process interface is stored or the
        /// autosampler is unsupported; throws only when no internal injector is active.
        /// </summary>
        public bool IncrementVial(EMethodInjectorChannel InjectorChannel, ref string Vial)
        {
            bool result = true;
            string newVial = String.Empty;

            if (IsInternalInjectorActive())
            {
                if (IsInjectorAvailable(m_ActiveInjectorGroupIndex, InjectorChannel))
                {
                    if (m_ProcessIF != null)
                    {
                        if (m_ProcessIF.IsIRCProcessIFAutosamplerSupported())
                        {
                            ConvertSampleLocationFormat(ref Vial);
                            result = m_ProcessIF.IRCProcessIFAutosampler_IncrementVial(
                            GetActiveInjectorID(InjectorChannel),
                            Vial,
                            1,
                            out newVial);
                            // A true result that carries no new vial counts as failure, so Vial is
                            // never overwritten with an empty string.
                            if (String.IsNullOrEmpty(newVial))
                            {
                                result = false;
                            }
                            if (result)
                            {
                                Vial = newVial;
                            }
                        }
                    }
                }
            }
            else
            {
                throw new RapidControlAdapterException("IncrementVial(" + InjectorChannel.ToString() + "): The vial cannot be incremented because there is no internal injector active.");
            }
            return result;
        }

        public bool IsExternalInjectorActive()
        {
            return (m_ActiveInjectorType == ActiveInjectorType.INJECTOR_EXTERNAL);
        }

        /// <summary>
        /// True when the supported location at this index has an available counterpart, even one
        /// listing no injectors; UpdateInjectLocationAvailability also requires at least one
        /// description.
        /// </summary>
        public bool IsInjectLocationAvailable(int InjectorGroupIndex)
        {
            return (m_AvailableInjectors.FindCorrespondingInjectLocation(m_SupportedInjectors[InjectorGroupIndex]) != null);
        }

        /// <summary>
        /// True when the matching available location has descriptions and the channel split puts an
        /// injector in this channel's slot.
        /// </summary>
        public bool IsInjectorAvailable(int InjectorGroupIndex, EMethodInjectorChannel InjectorChannel)
        {
            IRCInjectLocationType location = m_AvailableInjectors.FindCorrespondingInjectLocation(m_SupportedInjectors[InjectorGroupIndex]);
            if (location != null && location.InjectorDescriptions != null)
            {
                InjectorChannels injectorChannels = GetInjectorChannels(InjectorGroupIndex);
                if (injectorChannels != null)
                {
                    return injectorChannels.IsInstalled(InjectorChannel);
                }
            }
            return false;
        }

        public bool IsInternalInjectorActive()
        {
            return (m_ActiveInjectorType == ActiveInjectorType.INJECTOR_INTERNAL);
        }

        public bool IsManualInjectorActive()
        {
            return (m_ActiveInjectorType == ActiveInjectorType.INJECTOR_MANUAL);
        }

        /// <summary>
        /// Requires both channel slots to be filled with injectors that have non-empty names. The
        /// location's MultiInjectSupport flag is not consulted here; IsMultiInjectSupported reports
        /// it.
        /// </summary>
        public bool IsMultiInjectPossible(int InjectorGroupIndex)
        {
            IRCInjectLocationType location = m_AvailableInjectors.FindCorrespondingInjectLocation(m_SupportedInjectors[InjectorGroupIndex]);
            if (location != null && location.InjectorDescriptions != null)
            {
                InjectorChannels injectorChannels = GetInjectorChannels(InjectorGroupIndex);
                if (injectorChannels != null
                    && injectorChannels.FirstIsInstalled
                    && injectorChannels.SecondIsInstalled
                    && !String.IsNullOrEmpty(injectorChannels.FirstInjector.Name)
                    && !String.IsNullOrEmpty(injectorChannels.SecondInjector.Name))
                {
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Reports the available location's own MultiInjectSupport flag, or false when the location
        /// is not available.
        /// </summary>
        public bool IsMultiInjectSupported(int InjectorGroupIndex)
        {
            IRCInjectLocationType location = m_AvailableInjectors.FindCorrespondingInjectLocation(m_SupportedInjectors[InjectorGroupIndex]);
            if (location != null)
            {
                return location.MultiInjectSupport;
            }
            return false;
        }

        /// <summary>
        /// True only when the data adapter reports pretreatment as both supported and enabled.
        /// </summary>
        public bool IsPretreatmentActive()
        {
            if (m_ModuleInfo.ModuleAdapterInstance.DataAdapter.PretreatSupported && m_ModuleInfo.ModuleAdapterInstance.DataAdapter.PretreatEnabled)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// For internal injection the group index is stored without checking it against the
        /// supported list, and later queries index that list directly. External and manual reset it
        /// to NO_INJECTOR. Subscribers are notified after the state changes, on every call, even
        /// when nothing changed.
        /// </summary>
        public void SetActiveInjector(ActiveInjectorType type, int InjectorGroupIndex)
        {
            m_ActiveInjectorType = type;
            if (type == ActiveInjectorType.INJECTOR_INTERNAL)
            {
                m_ActiveInjectorGroupIndex = InjectorGroupIndex;
            }
            else if (type == ActiveInjectorType.INJECTOR_EXTERNAL)
            {
                m_ActiveInjectorGroupIndex = NO_INJECTOR;
            }
            else if (type == ActiveInjectorType.INJECTOR_MANUAL)
            {
                m_ActiveInjectorGroupIndex = NO_INJECTOR;
            }

            if (OnActiveInjectorChanged != null)
            {
                OnActiveInjectorChanged();
            }
        }

        /// <summary>
        /// Stores or overwrites the volume under channel index 0 or 1; an invalid channel throws
        /// before anything is stored.
        /// </summary>
        public void SetInjectionVolume(EMethodInjectorChannel InjectorChannel, double dVolume)
        {
            Int32 nIndex = EnumToInjectorIndex(InjectorChannel);
            m_InjectorVolumes[nIndex] = dVolume;
        }

        /// <summary>
        /// Stores ProcessIF for later autosampler calls. If it supports injectors, its current info
        /// replaces the available set and availability events are raised for each supported
        /// location. A null ProcessIF leaves the stored interface and the available set as they
        /// were.
        /// </summary>
        public void UpdateInjectorInfo(RCConfigIF ConfigIF, RCProcessIF ProcessIF)
        {
            using (ScopeTracer t = new ScopeTracer(m_TraceSource, "InjectorInfo::UpdateInjectorInfo"))
            {
                if (ProcessIF != null)
                {
                    m_ProcessIF = ProcessIF;
                    if (ProcessIF.IsIRCProcessIFInjectorSupported())
                    {
                        IRCInjectorInfo injectorInfo;
                        ProcessIF.IRCProcessIFInjector_GetInjectorInfo(out injectorInfo);
                        m_AvailableInjectors.SetInjectorInfo(injectorInfo);
                        UpdateInjectLocationAvailability();
                    }
                }
            }
        }

        /// <summary>
        /// Vial is a value parameter, so the conversion changes only the copy sent to the
        /// autosampler. Returns true with an empty error when no internal injector is active, the
        /// channel has no injector, no process interface is stored or the autosampler is
        /// unsupported, so true does not show that a check ran.
        /// </summary>
        public bool ValidateVial(EMethodInjectorChannel InjectorChannel, string Vial, out string strValidationError)
        {
            bool result = true;
            strValidationError = string.Empty;
            if (IsInternalInjectorActive())
            {
                if (IsInjectorAvailable(m_ActiveInjectorGroupIndex, InjectorChannel))
                {
                    if (m_ProcessIF != null)
                    {
                        if (m_ProcessIF.IsIRCProcessIFAutosamplerSupported())
                        {
                            ConvertSampleLocationFormat(ref Vial);
                            result = m_ProcessIF.IRCProcessIFAutosampler_ValidateVial(
                                GetActiveInjectorID(InjectorChannel),
                                Vial,
                                out strValidationError);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same conditions and defaults as ValidateVial, but the vial is passed as given, without
        /// ConvertSampleLocationFormat.
        /// </summary>
        public bool ValidateVolume(EMethodInjectorChannel InjectorChannel, double dVialVolume, string Vial, out string strValidationError)
        {
            bool result = true;
            strValidationError = string.Empty;
            if (IsInternalInjectorActive())
            {
                if (IsInjectorAvailable(m_ActiveInjectorGroupIndex, InjectorChannel))
                {
                    if (m_ProcessIF != null)
                    {
                        if (m_ProcessIF.IsIRCProcessIFAutosamplerSupported())
                        {
                            result = m_ProcessIF.IRCProcessIFAutosampler_ValidateInjectionVolume(
                                GetActiveInjectorID(InjectorChannel),
                                dVialVolume,
                                Vial,
                                out strValidationError);
                        }
                    }
                }
            }
            return result;
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Goes through the supported location indices in order and raises the event for each one.
        /// An index counts as available only if its available counterpart lists at least one
        /// injector description. With no supported info the loop does not run.
        /// </summary>
        protected void UpdateInjectLocationAvailability()
        {
            for (int i = 0; i < m_SupportedInjectors.InjectorLocationCount; i++)
            {
                bool available = false;
                IRCInjectLocationType location = m_AvailableInjectors.FindCorrespondingInjectLocation(m_SupportedInjectors[i]);
                if
                (location != null
                 && location.InjectorDescriptions != null
                 && location.InjectorDescriptions.Length > 0
                )
                {
                    available = true;
                }
                if (OnUpdateInjectLocationAvailability != null)
                {
                    OnUpdateInjectLocationAvailability(i, available);
                }
            }
        }

        #endregion

        #region Protected Attributes

        /// <summary>
        /// Starts with external injection and no group index, so methods that need an internal
        /// injector throw or return defaults until SetActiveInjector picks an internal location.
        /// </summary>
        protected int m_ActiveInjectorGroupIndex = NO_INJECTOR;
        protected ActiveInjectorType m_ActiveInjectorType = ActiveInjectorType.INJECTOR_EXTERNAL;
        /// <summary>
        /// Available set; replaced by UpdateInjectorInfo whenever the process interface supports
        /// injectors.
        /// </summary>
        protected InjectorInfo
            m_AvailableInjectors = new InjectorInfo();

        /// <summary>
        /// Supported set, fixed after construction; its positions are the group indices used by
        /// every index-taking method.
        /// </summary>
        protected InjectorInfo m_SupportedInjectors = new InjectorInfo();
        protected static TraceSource
            m_TraceSource = new TraceSource("ObveTo.RapidControlAdapter");

        #endregion

        #region Private Attributes

        /// <summary>
        /// Comes from the module registration and may be null, in which case GetInjectorChannels
        /// fills slots purely in listing order.
        /// </summary>
        private readonly Injector[] m_InjectorMapping;
        private readonly ModuleInfo m_ModuleInfo;
        /// <summary>
        /// Maps channel index 0 or 1 to the volume set by SetInjectionVolume.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<int, double> m_InjectorVolumes = new System.Collections.Generic.Dictionary<int, double>();
        /// <summary>
        /// Null until UpdateInjectorInfo receives a non-null ProcessIF; the autosampler methods
        /// skip their calls while it is null.
        /// </summary>
        private RCProcessIF m_ProcessIF;

        #endregion
    }
}
