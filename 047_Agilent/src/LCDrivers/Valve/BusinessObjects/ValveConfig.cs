/*
 * Keeps a valve's configuration: the selected valve version, plus port count, position count and
 * maximum pressure values that only count for a generic valve. The device's exchangeable-head
 * capability is cached and drives ValveVersionSpecified. Both version setters recompute three
 * generic flags, which are true only for GenericValve. NumPositions and NumPorts take their counts
 * from the device capability, from the generic values or from a helper lookup by version. The copy
 * methods move data to and from a serializer class, and two switch maps translate the version enum
 * between its business and serializer types.
 */
using System;
using System.Collections.Generic;

using Agilent.LCDrivers.LCBaseBO;
using Ser = Agilent.LCDrivers.Valve.Serializer;
using Agilent.LCSystem.LCDeviceBaseBO;
using Agilent.LCDrivers.Valve.BusinessObjects.Resources;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using System.Windows.Forms.Design;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.ConfigPart;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    /// <summary>
    /// Valve configuration data.
    /// </summary>
    public sealed class ValveConfig : LCConfigBaseType, IValveConfiguration
    {
        #region Own mapping functions

        /// <summary>
        /// Translates a serializer version to the business enum by matching member names one to
        /// one. An undefined value, such as an integer cast to the enum, reaches default and throws
        /// a plain Exception that names it. A member added to one enum needs a case in both maps.
        /// </summary>
        public static ValveVersionEnum MapValveVersion(Ser.ValveVersionEnum src)
        {
            switch (src)
            {
                case Ser.ValveVersionEnum.Item6Port2Positions: return ValveVersionEnum.Item6Port2Positions;
                case Ser.ValveVersionEnum.Item6Port2Positions1200Bar: return ValveVersionEnum.Item6Port2Positions1200Bar;
                case Ser.ValveVersionEnum.Item6Port2PositionsBioInert600Bar: return ValveVersionEnum.Item6Port2PositionsBioInert600Bar;
                case Ser.ValveVersionEnum.Item10Port2Positions: return ValveVersionEnum.Item10Port2Positions;
                case Ser.ValveVersionEnum.Item10Port2Positions1200Bar: return ValveVersionEnum.Item10Port2Positions1200Bar;
                case Ser.ValveVersionEnum.Item10Port2PositionsBioInert600Bar: return ValveVersionEnum.Item10Port2PositionsBioInert600Bar;
                case Ser.ValveVersionEnum.Item10Port2PositionsMicro1200Bar: return ValveVersionEnum.Item10Port2PositionsMicro1200Bar;
                case Ser.ValveVersionEnum.Item9Port8Positions: return ValveVersionEnum.Item9Port8Positions;
                case Ser.ValveVersionEnum.Item9Port8Positions1200Bar: return ValveVersionEnum.Item9Port8Positions1200Bar;
                case Ser.ValveVersionEnum.Item9Port8Positions400Bar: return ValveVersionEnum.Item9Port8Positions400Bar;
                case Ser.ValveVersionEnum.Item14Port6Positions1200Bar: return ValveVersionEnum.Item14Port6Positions1200Bar;
                case Ser.ValveVersionEnum.Item14Port6Positions600Bar: return ValveVersionEnum.Item14Port6Positions600Bar;
                case Ser.ValveVersionEnum.Item14Port6PositionsBioInert600Bar: return ValveVersionEnum.Item14Port6PositionsBioInert600Bar;
                case Ser.ValveVersionEnum.GenericValve: return ValveVersionEnum.GenericValve;
                case Ser.ValveVersionEnum.Item6Port2PositionsMicro600Bar: return ValveVersionEnum.Item6Port2PositionsMicro600Bar;
                case Ser.ValveVersionEnum.Item10Port2Positions600Bar: return ValveVersionEnum.Item10Port2Positions600Bar;
                case Ser.ValveVersionEnum.Item9Port8PositionsBioInert600Bar: return ValveVersionEnum.Item9Port8PositionsBioInert600Bar;
                case Ser.ValveVersionEnum.Item13Port12Positions200Bar: return ValveVersionEnum.Item13Port12Positions200Bar;
                case Ser.ValveVersionEnum.Item13Port12PositionsBioInert200Bar: return ValveVersionEnum.Item13Port12PositionsBioInert200Bar;
                case Ser.ValveVersionEnum.Item10Port4PositionsBioInert600Bar: return ValveVersionEnum.Item10Port4PositionsBioInert600Bar;
                case Ser.ValveVersionEnum.Item8Port2Positions600Bar: return ValveVersionEnum.Item8Port2Positions600Bar;
                case Ser.ValveVersionEnum.Item8Port2Positions1200Bar: return ValveVersionEnum.Item8Port2Positions1200Bar;
                default: throw new Exception(String.Format("Invalid valve version enum {0}", src));
            }
        }

        /// <summary>
        /// Inverse of the map above, used by OnCopyToSerializer. The same 22 names are handled, so
        /// a round trip through both maps returns the starting value.
        /// </summary>
        public static Ser.ValveVersionEnum MapValveVersion(ValveVersionEnum src)
        {
            switch (src)
            {
                case ValveVersionEnum.Item6Port2Positions: return Ser.ValveVersionEnum.Item6Port2Positions;
                case ValveVersionEnum.Item6Port2Positions1200Bar: return Ser.ValveVersionEnum.Item6Port2Positions1200Bar;
                case ValveVersionEnum.Item6Port2PositionsBioInert600Bar: return Ser.ValveVersionEnum.Item6Port2PositionsBioInert600Bar;
                case ValveVersionEnum.Item10Port2Positions: return Ser.ValveVersionEnum.Item10Port2Positions;
                case ValveVersionEnum.Item10Port2Positions1200Bar: return Ser.ValveVersionEnum.Item10Port2Positions1200Bar;
                case ValveVersionEnum.Item10Port2PositionsBioInert600Bar: return Ser.ValveVersionEnum.Item10Port2PositionsBioInert600Bar;
                case ValveVersionEnum.Item10Port2PositionsMicro1200Bar: return Ser.ValveVersionEnum.Item10Port2PositionsMicro1200Bar;
                case ValveVersionEnum.Item9Port8Positions: return Ser.ValveVersionEnum.Item9Port8Positions;
                case ValveVersionEnum.Item9Port8Positions1200Bar: return Ser.ValveVersionEnum.Item9Port8Positions1200Bar;
                case ValveVersionEnum.Item9Port8Positions400Bar: return Ser.ValveVersionEnum.Item9Port8Positions400Bar;
                case ValveVersionEnum.Item14Port6Positions1200Bar: return Ser.ValveVersionEnum.Item14Port6Positions1200Bar;
                case ValveVersionEnum.Item14Port6Positions600Bar: return Ser.ValveVersionEnum.Item14Port6Positions600Bar;
                case ValveVersionEnum.Item14Port6PositionsBioInert600Bar: return Ser.ValveVersionEnum.Item14Port6PositionsBioInert600Bar;
                case ValveVersionEnum.GenericValve: return Ser.ValveVersionEnum.GenericValve;
                case ValveVersionEnum.Item6Port2PositionsMicro600Bar: return Ser.ValveVersionEnum.Item6Port2PositionsMicro600Bar;
                case ValveVersionEnum.Item10Port2Positions600Bar: return Ser.ValveVersionEnum.Item10Port2Positions600Bar;
                case ValveVersionEnum.Item9Port8PositionsBioInert600Bar: return Ser.ValveVersionEnum.Item9Port8PositionsBioInert600Bar;
                case ValveVersionEnum.Item13Port12Positions200Bar: return Ser.ValveVersionEnum.Item13Port12Positions200Bar;
                case ValveVersionEnum.Item13Port12PositionsBioInert200Bar: return Ser.ValveVersionEnum.Item13Port12PositionsBioInert200Bar;
                case ValveVersionEnum.Item10Port4PositionsBioInert600Bar: return Ser.ValveVersionEnum.Item10Port4PositionsBioInert600Bar;
                case ValveVersionEnum.Item8Port2Positions600Bar: return Ser.ValveVersionEnum.Item8Port2Positions600Bar;
                case ValveVersionEnum.Item8Port2Positions1200Bar: return Ser.ValveVersionEnum.Item8Port2Positions1200Bar;
                default: throw new Exception(String.Format("Invalid valve version enum {0}", src));
            }
        }

        #endregion Own mapping functions

        /// <summary>
        /// Unwraps the business object's Config and builds the list from it; a null argument throws
        /// on the Config access.
        /// </summary>
        public static List<EnumerationValue> GetValveVersionEnumStringList(ValveConfigBO columnCompConfigBO)
        {
            return GetValveVersionEnumStringList(columnCompConfigBO.Config);
        }

        /// <summary>
        /// Builds display-text and value pairs for a version selector. The set is chosen by reading
        /// the exchangeable-head capability directly from DeviceCapability rather than from the
        /// cached backing field.
        /// </summary>
        public static List<EnumerationValue> GetValveVersionEnumStringList(ValveConfig valveConfig)
        {
            List<EnumerationValue> eList = new List<EnumerationValue>();

            // Without exchangeable heads only the three basic versions are offered. With them, 21
            // entries follow, grouped by port count rather than in enum order.
            if (!valveConfig.DeviceCapability.SupportedValveCapabilities.IsExchangableValveHeadSuppported)
            {
                eList.Add(new EnumerationValue(ValveConfigResources.Enum_ValveVersionEnum_Item6Port2Positions, ValveVersionEnum.Item6Port2Positions));
                eList.Add(new EnumerationValue(ValveConfigResources.Enum_ValveVersionEnum_Item10Port2Positions, ValveVersionEnum.Item10Port2Positions));
                eList.Add(new EnumerationValue(ValveConfigResources.Enum_ValveVersionEnum_Item9Port8Positions, ValveVersionEnum.Item9Port8Positions));
            }
            else
            {
                // The 600 bar label text is paired with the plain Item6Port2Positions value, so
                // choosing it stores that version; the 9-port 600 bar entry below does the same
                // with Item9Port8Positions.
                eList.Add(new EnumerationValue(ValveConfigResources.Enum_ValveVersionEnum_Item6Port2Positions600Bar, ValveVersionEnum.Item6Port2Positions));
                eList.Add(new EnumerationValue(ValveConfigResources.Enum_ValveVersionEnum_Item6Port2Positions1200Bar, ValveVersionEnum.Item6Port2Positions1200Bar));
                eList.Add(new EnumerationValue(ValveConfigResources.Enum_ValveVersionEnum_Item6Port2PositionsBioInert600Bar, ValveVersionEnum.Item6Port2PositionsBioInert600Bar));
                eList.Add(new EnumerationValue(ValveConfigResources.Enum_ValveVersionEnum_Item6Port2PositionsMicro600Bar, ValveVersionEnum.Item6Port2PositionsMicro600Bar));
                eList.Add(new EnumerationValue(ValveConfigResources.Enum_ValveVersionEnum_Item8Port2Positions600Bar, ValveVersionEnum.Item8Port2Positions600Bar));
                eList.Add(new EnumerationValue(ValveConfigResources.Enum_ValveVersionEnum_Item8Port2Positions1200Bar, ValveVersionEnum.Item8Port2Positions1200Bar));
                eList.Add(new EnumerationValue(ValveConfigResources.Enum_ValveVersionEnum_Item10Port2Positions1200Bar, ValveVersionEnum.Item10Port2Positions1200Bar));
                eList.Add(new EnumerationValue(ValveConfigResources.Enum_ValveVersionEnum_Item10Port2PositionsBioInert600Bar, ValveVersionEnum.Item10Port2PositionsBioInert600Bar));
                eList.Add(new EnumerationValue(ValveConfigResources.Enum_ValveVersionEnum_Item10Port2PositionsMicro1200Bar, ValveVersionEnum.Item10Port2PositionsMicro1200Bar));
                eList.Add(new EnumerationValue(ValveConfigResources.Enum_ValveVersionEnum_Item10Port2Positions600Bar, ValveVersionEnum.Item10Port2Positions600Bar));
                eList.Add(new EnumerationValue(ValveConfigResources.Enum_ValveVersionEnum_Item9Port8Positions600Bar, ValveVersionEnum.Item9Port8Positions));
                eList.Add(new EnumerationValue(ValveConfigResources.Enum_ValveVersionEnum_Item9Port8Positions1200Bar, ValveVersionEnum.Item9Port8Positions1200Bar));
                eList.Add(new EnumerationValue(ValveConfigResources.Enum_ValveVersionEnum_Item9Port8Positions400Bar, ValveVersionEnum.Item9Port8Positions400Bar));
                eList.Add(new EnumerationValue(ValveConfigResources.Enum_ValveVersionEnum_Item9Port8PositionsBioInert600Bar, ValveVersionEnum.Item9Port8PositionsBioInert600Bar));
                eList.Add(new EnumerationValue(ValveConfigResources.Enum_ValveVersionEnum_Item14Port6Positions1200Bar, ValveVersionEnum.Item14Port6Positions1200Bar));
                eList.Add(new EnumerationValue(ValveConfigResources.Enum_ValveVersionEnum_Item14Port6Positions600Bar, ValveVersionEnum.Item14Port6Positions600Bar));
                eList.Add(new EnumerationValue(ValveConfigResources.Enum_ValveVersionEnum_Item14Port6PositionsBioInert600Bar, ValveVersionEnum.Item14Port6PositionsBioInert600Bar));
                eList.Add(new EnumerationValue(ValveConfigResources.Enum_ValveVersionEnum_Item13Port12Positions200Bar, ValveVersionEnum.Item13Port12Positions200Bar));
                eList.Add(new EnumerationValue(ValveConfigResources.Enum_ValveVersionEnum_Item13Port12PositionsBioInert200Bar, ValveVersionEnum.Item13Port12PositionsBioInert200Bar));
                eList.Add(new EnumerationValue(ValveConfigResources.Enum_ValveVersionEnum_Item10Port4PositionsBioInert600Bar, ValveVersionEnum.Item10Port4PositionsBioInert600Bar));
                eList.Add(new EnumerationValue(ValveConfigResources.Enum_ValveVersionEnum_GenericValve, ValveVersionEnum.GenericValve));
            }

            // A new list is built on each call, so a caller may change it without affecting later
            // calls.
            return eList;
        }

        #region ConfigBase overrides

        /// <summary>
        /// Returns the private capability class below, whose CreateConfig override is the path by
        /// which new ValveConfig instances are constructed.
        /// </summary>
        internal static IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
        {
            return new MyConfigurationCapability(serviceprovider, service, boAccess, moduleType);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ValveConfig"/> class.
        /// </summary>
        internal ValveConfig(IConfigurationCapability configCapability, bool isInfrastructure, ValveDeviceCapabilityType deviceCapability, ValveConfig defaultData)
            : base(configCapability, isInfrastructure, deviceCapability, defaultData)
        {
            // Syncs the cached exchangeable-head flag right after the base constructor. If the
            // device supports exchangeable heads, this flips the cache from false to true, which
            // sets ValveVersionSpecified and then recomputes the three generic flags.
            UpdateCapabilitiesBackingFields();
        }

        #endregion ConfigBase overrides

        /// <summary>
        /// Adds nothing to its base class except the factory override that builds ValveConfig.
        /// </summary>
        private class MyConfigurationCapability : ConfigurationCapabilityBase
        {
            public MyConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
                : base(serviceprovider, service, boAccess, moduleType)
            {
            }

            protected override ConfigBaseType CreateConfig(bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
            {
                // Casts the base-typed arguments to the valve types: a capability of another type
                // throws InvalidCastException, while a null default stays null through the cast.
                return new ValveConfig(this, isInfrastructure, (ValveDeviceCapabilityType)deviceCapability, (ValveConfig)defaultData);
            }
        }


        #region Specified properties

        #region ValveVersion

        private ValveVersionEnum m_valveVersion;
        /// <summary>
        /// Any enum value is accepted here; the setter does not check the version against the
        /// device capability.
        /// </summary>
        public ValveVersionEnum ValveVersion
        {
            get { return m_valveVersion; }
            set
            {
                // Equality guard: assigning the same version again raises no PropertyChanged and
                // does not recompute the generic flags.
                if (m_valveVersion != value)
                {
                    m_valveVersion = value;
                    // The notification goes out first, then the three generic flags are
                    // recomputed. Switching from Item6Port2Positions to GenericValve turns all
                    // three true and raises one event for each.
                    this.OnPropertyChanged("ValveVersion");

                    /* Update specified flags of GenericValve properties. */
                    UpdateGenericValve_NumPositionsSpecified();
                    UpdateGenericValve_NumPortsSpecified();
                    UpdateGenericValve_MaxPressureSpecified();
                }
            }
        }

        /// <summary>
        /// Whether the version is meaningful for this device. In this class it is assigned only by
        /// UpdateValveVersionSpecified, from the capability flag, and never from the serializer.
        /// </summary>
        private bool m_valveVersionSpecified;
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public bool ValveVersionSpecified
        {
            get { return m_valveVersionSpecified; }
            set
            {
                if (m_valveVersionSpecified != value)
                {
                    m_valveVersionSpecified = value;
                    // The generic flags are recomputed here too. They depend only on ValveVersion,
                    // so they come out unchanged, and their guarded setters raise no events.
                    this.OnPropertyChanged("ValveVersionSpecified");

                    /* Update specified flags of GenericValve properties. */
                    UpdateGenericValve_NumPositionsSpecified();
                    UpdateGenericValve_NumPortsSpecified();
                    UpdateGenericValve_MaxPressureSpecified();
                }
            }
        }

        /// <summary>
        /// Mirrors the cached capability flag: true when the device supports exchangeable valve
        /// heads, false otherwise.
        /// </summary>
        private void UpdateValveVersionSpecified()
        {
            this.ValveVersionSpecified = this.IsExchangableValveHeadSuppported;
        }

        #endregion

        #region GenericValve_NumPositions

        /// <summary>
        /// Position count entered for a generic valve. NumPositions uses it only when exchangeable
        /// heads are supported and the generic flag is true.
        /// </summary>
        private int m_genericValve_NumPositions;
        public int GenericValve_NumPositions
        {
            get { return m_genericValve_NumPositions; }
            set
            {
                if (m_genericValve_NumPositions != value)
                {
                    m_genericValve_NumPositions = value;
                    this.OnPropertyChanged("GenericValve_NumPositions");
                }
            }
        }

        /// <summary>
        /// Kept true exactly when ValveVersion is GenericValve by
        /// UpdateGenericValve_NumPositionsSpecified. The public setter can change it until the next
        /// version change recomputes it.
        /// </summary>
        private bool m_genericValve_NumPositionsSpecified;
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public bool GenericValve_NumPositionsSpecified
        {
            get { return m_genericValve_NumPositionsSpecified; }
            set
            {
                if (m_genericValve_NumPositionsSpecified != value)
                {
                    m_genericValve_NumPositionsSpecified = value;
                    this.OnPropertyChanged("GenericValve_NumPositionsSpecified");
                }
            }
        }

        /// <summary>
        /// Only the version decides the flag; the stored position count is kept, not cleared, when
        /// the flag turns false.
        /// </summary>
        private void UpdateGenericValve_NumPositionsSpecified()
        {
            this.GenericValve_NumPositionsSpecified = (ValveVersion == ValveVersionEnum.GenericValve);
        }

        #endregion

        #region GenericValve_NumPorts

        /// <summary>
        /// Port count for a generic valve, read by NumPorts under the same conditions as the
        /// position count.
        /// </summary>
        private int m_genericValve_NumPorts;
        public int GenericValve_NumPorts
        {
            get { return m_genericValve_NumPorts; }
            set
            {
                if (m_genericValve_NumPorts != value)
                {
                    m_genericValve_NumPorts = value;
                    this.OnPropertyChanged("GenericValve_NumPorts");
                }
            }
        }

        private bool m_genericValve_NumPortsSpecified;
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public bool GenericValve_NumPortsSpecified
        {
            get { return m_genericValve_NumPortsSpecified; }
            set
            {
                if (m_genericValve_NumPortsSpecified != value)
                {
                    m_genericValve_NumPortsSpecified = value;
                    this.OnPropertyChanged("GenericValve_NumPortsSpecified");
                }
            }
        }

        /// <summary>
        /// Same rule as the position flag, so all three generic flags agree after any version
        /// change.
        /// </summary>
        private void UpdateGenericValve_NumPortsSpecified()
        {
            this.GenericValve_NumPortsSpecified = (ValveVersion == ValveVersionEnum.GenericValve);
        }

        #endregion

        #region GenericValve_MaxPressure

        /// <summary>
        /// Maximum pressure for a generic valve; in this class it is only copied and serialized,
        /// never used in a calculation.
        /// </summary>
        private double m_genericValve_MaxPressure;
        public double GenericValve_MaxPressure
        {
            get { return m_genericValve_MaxPressure; }
            set
            {
                if (m_genericValve_MaxPressure != value)
                {
                    m_genericValve_MaxPressure = value;
                    this.OnPropertyChanged("GenericValve_MaxPressure");
                }
            }
        }

        private bool m_genericValve_MaxPressureSpecified;
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public bool GenericValve_MaxPressureSpecified
        {
            get { return m_genericValve_MaxPressureSpecified; }
            set
            {
                if (m_genericValve_MaxPressureSpecified != value)
                {
                    m_genericValve_MaxPressureSpecified = value;
                    this.OnPropertyChanged("GenericValve_MaxPressureSpecified");
                }
            }
        }

        /// <summary>
        /// Third of the generic flags, recomputed together with the other two from both version
        /// setters.
        /// </summary>
        private void UpdateGenericValve_MaxPressureSpecified()
        {
            this.GenericValve_MaxPressureSpecified = (ValveVersion == ValveVersionEnum.GenericValve);
        }

        #endregion

        #endregion Specified properties


        [NoLimitCheck(true), IncludeIntoReport(false)]
        public int NumPositions
        {
            get
            {

                // Fixed-head devices report their count from the device capability. With
                // exchangeable heads, a generic valve returns the entered
                // GenericValve_NumPositions, for example 12 if the user typed 12. Any other
                // version gets the helper's count for that version.
                if (!this.IsExchangableValveHeadSuppported)
                    return this.DeviceCapability.SupportedValveCapabilities.NumberOfPositions;
                else
                    if (this.GenericValve_NumPositionsSpecified)
                        return this.GenericValve_NumPositions;
                    else
                        return LCValveDeviceHelper.GetNumberOfPositions(this.ValveVersion);
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public int NumPorts
        {
            get
            {
                // Same three-way choice as NumPositions, applied to ports: device capability,
                // entered generic count, or helper lookup by version.
                if (!this.IsExchangableValveHeadSuppported)
                    return this.DeviceCapability.SupportedValveCapabilities.NumberOfPorts;
                else
                    if (this.GenericValve_NumPortsSpecified)
                        return this.GenericValve_NumPorts;
                    else
                        return LCValveDeviceHelper.GetNumberOfPorts(this.ValveVersion);
            }
        }

        /// <summary>
        /// Returns a fresh serializer object of the exact type that OnCopyToSerializer and
        /// OnCopyFromSerializer cast to.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Ser.ValveConfig();
        }


        public bool HasAtLeastNumPositions(int numPositions)
        {
            // True when numPositions is at most NumPositions. With NumPositions 8, a request for 6
            // or 8 gives true and a request for 10 gives false.
            if (numPositions > NumPositions)
                return false;
            else
                return true;
        }

        #region support for capabilities

        /// <summary>
        /// Cached copy of the device capability's exchangeable-head flag. It is kept in a field so
        /// that a change can be detected and pushed into ValveVersionSpecified.
        /// </summary>
        private bool m_isExchangableValveHeadSuppported;

        [NoLimitCheck(true), IncludeIntoReport(false)]
        private bool IsExchangableValveHeadSuppported
        {
            get { return m_isExchangableValveHeadSuppported; }
            set
            {
                // Only a real change refreshes ValveVersionSpecified, which is why the constructor
                // sync matters when the capability starts out true.
                if (m_isExchangableValveHeadSuppported != value)
                {
                    m_isExchangableValveHeadSuppported = value;
                    this.UpdateValveVersionSpecified();
                }
            }
        }

        private void UpdateCapabilitiesBackingFields()
        {
            this.IsExchangableValveHeadSuppported = this.DeviceCapability.SupportedValveCapabilities.IsExchangableValveHeadSuppported;
        }

        /// <summary>
        /// Base handling runs first, then the cache is refreshed from the new capability, so
        /// ValveVersionSpecified follows a capability switch.
        /// </summary>
        protected override void OnCapabilityChange()
        {
            base.OnCapabilityChange();

            UpdateCapabilitiesBackingFields();
        }

        #endregion

        #region Copy, Serialize, Deserialize

        /// <summary>
        /// Copies the base data, then the valve values; the cast throws InvalidCastException if src
        /// is another business type.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ValveConfig objSrc = (ValveConfig)src;
            // The version is assigned before the generic values, so its setter has already
            // recomputed the generic flags. The flags and ValveVersionSpecified are not copied:
            // they are derived here from the version and the capability.
            this.ValveVersion = objSrc.ValveVersion;
            this.GenericValve_NumPositions = objSrc.GenericValve_NumPositions;
            this.GenericValve_NumPorts = objSrc.GenericValve_NumPorts;
            this.GenericValve_MaxPressure = objSrc.GenericValve_MaxPressure;
        }

        protected override void OnCopyFromSerializer(Object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Ser.ValveConfig valveConfigSer = (Ser.ValveConfig)serObj;
            // The serializer version is translated and set first, and its setter recomputes the
            // generic flags that the branch below reads; an unknown serializer value throws in
            // MapValveVersion.
            this.ValveVersion = FromSerEnum<ValveVersionEnum>(MapValveVersion(valveConfigSer.ColumnValveVersion));

            // For infrastructure data, a generic value is overwritten only when the serializer
            // marks it specified; otherwise the current value stays.
            if (this.ContainsInfrastructureData)
            {
                if (valveConfigSer.GenericValve_NumPositionsSpecified)
                    this.GenericValve_NumPositions = FromSerInt(valveConfigSer.GenericValve_NumPositions, valveConfigSer.GenericValve_NumPositionsSpecified);

                if (valveConfigSer.GenericValve_NumPortsSpecified)
                    this.GenericValve_NumPorts = FromSerInt(valveConfigSer.GenericValve_NumPorts, valveConfigSer.GenericValve_NumPortsSpecified);

                if (valveConfigSer.GenericValve_MaxPressureSpecified)
                    this.GenericValve_MaxPressure = FromSerDouble(valveConfigSer.GenericValve_MaxPressure, valveConfigSer.GenericValve_MaxPressureSpecified);
            }
            else
            {
                // For other data, the overload also gets the default object's value and a flag
                // from this object. The outer check still skips an unspecified serializer entry
                // entirely.
                if (valveConfigSer.GenericValve_NumPositionsSpecified)
                    this.GenericValve_NumPositions =
                        FromSerInt(
                            valveConfigSer.GenericValve_NumPositions,
                            valveConfigSer.GenericValve_NumPositionsSpecified,
                            ((ValveConfig)this.Default).GenericValve_NumPositions,
                            this.GenericValve_NumPortsSpecified);

                if (valveConfigSer.GenericValve_NumPortsSpecified)
                    this.GenericValve_NumPorts =
                        FromSerInt(
                            valveConfigSer.GenericValve_NumPorts,
                            valveConfigSer.GenericValve_NumPortsSpecified,
                            ((ValveConfig)this.Default).GenericValve_NumPorts,
                            this.GenericValve_NumPortsSpecified);

                if (valveConfigSer.GenericValve_MaxPressureSpecified)
                    this.GenericValve_MaxPressure =
                        FromSerDouble(
                            valveConfigSer.GenericValve_MaxPressure,
                            valveConfigSer.GenericValve_MaxPressureSpecified,
                            ((ValveConfig)this.Default).GenericValve_MaxPressure,
                            this.GenericValve_MaxPressureSpecified);
            }
        }

        protected override void OnCopyToSerializer(Object serObj)
        {
            // Writes the base data, then each valve value with its flag. The generic numbers are
            // written even when their flags are false, so the flags tell a reader whether they
            // count.
            base.OnCopyToSerializer(serObj);
            Ser.ValveConfig valveConfigSer = (Ser.ValveConfig)serObj;
            valveConfigSer.ColumnValveVersionSpecified = this.ValveVersionSpecified;
            // The version is mapped to the serializer enum and written whatever
            // ValveVersionSpecified holds; a version outside the map throws.
            valveConfigSer.ColumnValveVersion = MapValveVersion(this.ValveVersion);
            valveConfigSer.GenericValve_NumPositionsSpecified = this.GenericValve_NumPositionsSpecified;
            valveConfigSer.GenericValve_NumPositions = this.GenericValve_NumPositions;
            valveConfigSer.GenericValve_NumPortsSpecified = this.GenericValve_NumPortsSpecified;
            valveConfigSer.GenericValve_NumPorts = this.GenericValve_NumPorts;
            valveConfigSer.GenericValve_MaxPressureSpecified = this.GenericValve_MaxPressureSpecified;
            valveConfigSer.GenericValve_MaxPressure = this.GenericValve_MaxPressure;
        }

        #endregion

        /// <summary>
        /// Hides the base property with a typed view that NumPositions, NumPorts and the list
        /// builder rely on. The cast throws InvalidCastException if the base capability is not a
        /// ValveDeviceCapabilityType.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public new ValveDeviceCapabilityType DeviceCapability
        {
            get { return (ValveDeviceCapabilityType)base.DeviceCapability; }
        }
    }
}
