/*
 * Holds the valve module's configuration: the selected valve version and, for a generic valve, its
 * position count, port count and maximum pressure, each paired with a Specified flag. Device
 * capabilities decide the rest. With exchangeable valve heads, ValveVersion becomes specified and
 * the generic values are specified only for GenericValve; without them, NumPositions and NumPorts
 * come straight from the capabilities. Setters cascade, so a change of the capability flag or of
 * ValveVersion recomputes the dependent flags. Static helpers translate the version enum to and
 * from its serializer counterpart and build the version choice list for the GUI, and a nested
 * capability class constructs instances.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO;
using ValveConfigResources = Agilent.LCDrivers.Valve.BusinessObjects.Resources.ValveConfigResources;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    /// <summary>
    /// Configuration business object for the Agilent Valve module.
    /// </summary>
    public sealed partial class ValveConfig : LCConfigBaseType, IValveConfiguration
    {
        /// <summary>
        /// Cached copy of the capability's exchangeable-head flag. It is refreshed in the
        /// constructor and on each capability change, and its setter drives ValveVersionSpecified.
        /// </summary>
        private bool m_isExchangableValveHeadSuppported;
        /// <summary>
        /// Selected version and whether it goes to the serializer. ValveVersionSpecified mirrors
        /// the exchangeable-head flag.
        /// </summary>
        private ValveVersionEnum m_valveVersion;
        private bool m_valveVersionSpecified;
        /// <summary>
        /// Generic-valve values with their Specified flags. Each flag is true only while
        /// ValveVersion is GenericValve and is written to the matching serializer Specified field.
        /// </summary>
        private int m_genericValve_NumPositions;
        private bool m_genericValve_NumPositionsSpecified;
        private int m_genericValve_NumPorts;
        private bool m_genericValve_NumPortsSpecified;
        private double m_genericValve_MaxPressure;
        private bool m_genericValve_MaxPressureSpecified;

        #region static methods

        /// <summary>
        /// Maps the given <paramref name="src"/> ValveVersion serializer enum to the equivalent business object enum.
        /// </summary>
        /// <param name="src">ValveVersion serializer enum</param>
        /// <exception cref="System.Exception">If provided <paramref name="src"/> is invalid.</exception>
        /// <returns>ValveVersion business object enum</returns>
        public static ValveVersionEnum MapValveVersion(Serializer.ValveVersionEnum src)
        {
            // Each serializer version maps to the business member of the same name, with one
            // exception: Item10Port2Positions600Bar maps to Item10Port2Positions. A value with no
            // case falls to default and throws System.Exception naming that value.
            switch (src)
            {
                case Serializer.ValveVersionEnum.Item6Port2Positions:
                    return ValveVersionEnum.Item6Port2Positions;
                case Serializer.ValveVersionEnum.Item6Port2Positions1200Bar:
                    return ValveVersionEnum.Item6Port2Positions1200Bar;
                case Serializer.ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                    return ValveVersionEnum.Item6Port2PositionsBioInert600Bar;
                case Serializer.ValveVersionEnum.Item10Port2Positions:
                    return ValveVersionEnum.Item10Port2Positions;
                case Serializer.ValveVersionEnum.Item10Port2Positions1200Bar:
                    return ValveVersionEnum.Item10Port2Positions1200Bar;
                case Serializer.ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                    return ValveVersionEnum.Item10Port2PositionsBioInert600Bar;
                case Serializer.ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                    return ValveVersionEnum.Item10Port2PositionsMicro1200Bar;
                case Serializer.ValveVersionEnum.Item9Port8Positions:
                    return ValveVersionEnum.Item9Port8Positions;
                case Serializer.ValveVersionEnum.Item9Port8Positions1200Bar:
                    return ValveVersionEnum.Item9Port8Positions1200Bar;
                case Serializer.ValveVersionEnum.Item9Port8Positions400Bar:
                    return ValveVersionEnum.Item9Port8Positions400Bar;
                case Serializer.ValveVersionEnum.Item14Port6Positions1200Bar:
                    return ValveVersionEnum.Item14Port6Positions1200Bar;
                case Serializer.ValveVersionEnum.Item14Port6Positions600Bar:
                    return ValveVersionEnum.Item14Port6Positions600Bar;
                case Serializer.ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                    return ValveVersionEnum.Item14Port6PositionsBioInert600Bar;
                case Serializer.ValveVersionEnum.GenericValve:
                    return ValveVersionEnum.GenericValve;
                case Serializer.ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                    return ValveVersionEnum.Item6Port2PositionsMicro600Bar;
                // The reverse mapping has no case that yields Item10Port2Positions600Bar. A
                // configuration read with this version is therefore written back as
                // Item10Port2Positions.
                case Serializer.ValveVersionEnum.Item10Port2Positions600Bar:
                    return ValveVersionEnum.Item10Port2Positions;
                case Serializer.ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                    return ValveVersionEnum.Item9Port8PositionsBioInert600Bar;
                case Serializer.ValveVersionEnum.Item13Port12Positions200Bar:
                    return ValveVersionEnum.Item13Port12Positions200Bar;
                case Serializer.ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                    return ValveVersionEnum.Item13Port12PositionsBioInert200Bar;
                case Serializer.ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                    return ValveVersionEnum.Item10Port4PositionsBioInert600Bar;
                case Serializer.ValveVersionEnum.Item8Port2Positions600Bar:
                    return ValveVersionEnum.Item8Port2Positions600Bar;
                case Serializer.ValveVersionEnum.Item8Port2Positions1200Bar:
                    return ValveVersionEnum.Item8Port2Positions1200Bar;
                // This case is reached by any enum value not listed above, including numeric
                // values outside the named members.
                default:
                    throw new System.Exception(string.Format("Invalid valve version enum {0}", src));
            }
        }

        /// <summary>
        /// Maps the given <paramref name="src"/> ValveVersion business object enum to the equivalent serializer enum.
        /// </summary>
        /// <param name="src">ValveVersion business object enum</param>
        /// <exception cref="System.Exception">If provided <paramref name="src"/> is invalid.</exception>
        /// <returns>ValveVersion serializer enum</returns>
        public static Serializer.ValveVersionEnum MapValveVersion(ValveVersionEnum src)
        {
            // Inverse of the method above. Item10Port2Positions maps to the plain serializer
            // member, so the 600 bar serializer variant does not survive a round trip. Members
            // with no case throw System.Exception.
            switch (src)
            {
                case ValveVersionEnum.Item6Port2Positions:
                    return Serializer.ValveVersionEnum.Item6Port2Positions;
                case ValveVersionEnum.Item6Port2Positions1200Bar:
                    return Serializer.ValveVersionEnum.Item6Port2Positions1200Bar;
                case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                    return Serializer.ValveVersionEnum.Item6Port2PositionsBioInert600Bar;
                case ValveVersionEnum.Item10Port2Positions:
                    return Serializer.ValveVersionEnum.Item10Port2Positions;
                case ValveVersionEnum.Item10Port2Positions1200Bar:
                    return Serializer.ValveVersionEnum.Item10Port2Positions1200Bar;
                case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                    return Serializer.ValveVersionEnum.Item10Port2PositionsBioInert600Bar;
                case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                    return Serializer.ValveVersionEnum.Item10Port2PositionsMicro1200Bar;
                case ValveVersionEnum.Item9Port8Positions:
                    return Serializer.ValveVersionEnum.Item9Port8Positions;
                case ValveVersionEnum.Item9Port8Positions1200Bar:
                    return Serializer.ValveVersionEnum.Item9Port8Positions1200Bar;
                case ValveVersionEnum.Item9Port8Positions400Bar:
                    return Serializer.ValveVersionEnum.Item9Port8Positions400Bar;
                case ValveVersionEnum.Item14Port6Positions1200Bar:
                    return Serializer.ValveVersionEnum.Item14Port6Positions1200Bar;
                case ValveVersionEnum.Item14Port6Positions600Bar:
                    return Serializer.ValveVersionEnum.Item14Port6Positions600Bar;
                case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                    return Serializer.ValveVersionEnum.Item14Port6PositionsBioInert600Bar;
                case ValveVersionEnum.GenericValve:
                    return Serializer.ValveVersionEnum.GenericValve;
                case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                    return Serializer.ValveVersionEnum.Item6Port2PositionsMicro600Bar;
                case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                    return Serializer.ValveVersionEnum.Item9Port8PositionsBioInert600Bar;
                case ValveVersionEnum.Item13Port12Positions200Bar:
                    return Serializer.ValveVersionEnum.Item13Port12Positions200Bar;
                case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                    return Serializer.ValveVersionEnum.Item13Port12PositionsBioInert200Bar;
                case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                    return Serializer.ValveVersionEnum.Item10Port4PositionsBioInert600Bar;
                case ValveVersionEnum.Item8Port2Positions600Bar:
                    return Serializer.ValveVersionEnum.Item8Port2Positions600Bar;
                case ValveVersionEnum.Item8Port2Positions1200Bar:
                    return Serializer.ValveVersionEnum.Item8Port2Positions1200Bar;
                default:
                    throw new System.Exception(string.Format("Invalid valve version enum {0}", src));
            }
        }

        #endregion static methods
        #region static methods

        /// <summary> Gets the List of ValveVersionEnum with Enumeration Values for the GUI. </summary>
        /// <param name="columnCompConfigBO">ValveColumnConfigBO</param> 
        /// <returns>List of ValveVersionEnums with the Enumeration Values</returns>
        public static System.Collections.Generic.List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetValveVersionEnumStringList(
                                                                                                  ValveConfigBO columnCompConfigBO)
        {
            // This overload forwards the config held by the config BO, so both overloads return
            // the same list for the same configuration.
            return GetValveVersionEnumStringList(columnCompConfigBO.Config);            
        }

        /// <summary> Gets the List of ValveVersionEnum with Enumeration Values for the GUI. </summary>
        /// <param name="valveConfig">ValveConfig Object</param>
        /// <returns>List of ValveVersionEnums with the Enumeration Values</returns>
        public static System.Collections.Generic.List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetValveVersionEnumStringList(
                                                                                                  ValveConfig valveConfig)
        {
            // A new list is built on every call, so a caller may change it without affecting later
            // calls.
            List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> theList = new List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>();
            // The device capability selects between two fixed lists. Devices without exchangeable
            // valve heads offer three versions; devices with them offer 21, including
            // GenericValve.
            if (!valveConfig.DeviceCapability.SupportedValveCapabilities.IsExchangableValveHeadSuppported)
            {
                // Each entry pairs a localized display text from ValveConfigResources with the
                // enum value stored when that entry is chosen. Entries appear in the order they
                // are added.
                theList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                                                                                       ValveConfigResources.Enum_ValveVersionEnum_Item6Port2Positions,
                                                                                       ValveVersionEnum.Item6Port2Positions));

                theList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                                                                                        ValveConfigResources.Enum_ValveVersionEnum_Item10Port2Positions,
                                                                                        ValveVersionEnum.Item10Port2Positions));

                theList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                                                                                       ValveConfigResources.Enum_ValveVersionEnum_Item9Port8Positions,
                                                                                       ValveVersionEnum.Item9Port8Positions));
            }
            else
            {
                // The plain Item6Port2Positions value is shown here with the 600 bar text, while
                // the other branch shows it with the plain text. Item10Port2Positions and
                // Item9Port8Positions get the same relabelling further down.
                theList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                                                                                         ValveConfigResources.Enum_ValveVersionEnum_Item6Port2Positions600Bar,
                                                                                         ValveVersionEnum.Item6Port2Positions));
                theList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                                                                                         ValveConfigResources.Enum_ValveVersionEnum_Item6Port2Positions1200Bar,
                                                                                         ValveVersionEnum.Item6Port2Positions1200Bar));
                theList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                                                                                         ValveConfigResources.Enum_ValveVersionEnum_Item6Port2PositionsBioInert600Bar,
                                                                                         ValveVersionEnum.Item6Port2PositionsBioInert600Bar));
                theList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                                                                                         ValveConfigResources.Enum_ValveVersionEnum_Item6Port2PositionsMicro600Bar,
                                                                                         ValveVersionEnum.Item6Port2PositionsMicro600Bar));
                theList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                                                                                         ValveConfigResources.Enum_ValveVersionEnum_Item8Port2Positions600Bar,
                                                                                         ValveVersionEnum.Item8Port2Positions600Bar));
                theList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                                                                                         ValveConfigResources.Enum_ValveVersionEnum_Item8Port2Positions1200Bar,
                                                                                         ValveVersionEnum.Item8Port2Positions1200Bar));
                

                theList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                                                                                         ValveConfigResources.Enum_ValveVersionEnum_Item10Port2Positions1200Bar,
                                                                                         ValveVersionEnum.Item10Port2Positions1200Bar));

                theList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                                                                                        ValveConfigResources.Enum_ValveVersionEnum_Item10Port2PositionsBioInert600Bar,
                                                                                        ValveVersionEnum.Item10Port2PositionsBioInert600Bar));
                theList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                                                                                        ValveConfigResources.Enum_ValveVersionEnum_Item10Port2PositionsMicro1200Bar,
                                                                                        ValveVersionEnum.Item10Port2PositionsMicro1200Bar));
                // Pairs the 600 bar text with Item10Port2Positions, matching how MapValveVersion
                // folds the serializer's Item10Port2Positions600Bar into that value.
                theList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                                                                                        ValveConfigResources.Enum_ValveVersionEnum_Item10Port2Positions600Bar,
                                                                                        ValveVersionEnum.Item10Port2Positions));

                // The 600 bar label stands for the plain Item9Port8Positions value; 1200 bar, 400
                // bar and bio-inert have members of their own.
                theList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                                                                                       ValveConfigResources.Enum_ValveVersionEnum_Item9Port8Positions600Bar,
                                                                                       ValveVersionEnum.Item9Port8Positions));
                theList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                                                                                       ValveConfigResources.Enum_ValveVersionEnum_Item9Port8Positions1200Bar,
                                                                                       ValveVersionEnum.Item9Port8Positions1200Bar));
                theList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                                                                                       ValveConfigResources.Enum_ValveVersionEnum_Item9Port8Positions400Bar,
                                                                                       ValveVersionEnum.Item9Port8Positions400Bar));
                theList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                                                                                      ValveConfigResources.Enum_ValveVersionEnum_Item9Port8PositionsBioInert600Bar,
                                                                                      ValveVersionEnum.Item9Port8PositionsBioInert600Bar));

                theList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                                                                                         ValveConfigResources.Enum_ValveVersionEnum_Item14Port6Positions1200Bar,
                                                                                         ValveVersionEnum.Item14Port6Positions1200Bar));
                theList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                                                                                         ValveConfigResources.Enum_ValveVersionEnum_Item14Port6Positions600Bar,
                                                                                         ValveVersionEnum.Item14Port6Positions600Bar));
                theList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                                                                                         ValveConfigResources.Enum_ValveVersionEnum_Item14Port6PositionsBioInert600Bar,
                                                                                         ValveVersionEnum.Item14Port6PositionsBioInert600Bar));
                theList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                                                                                         ValveConfigResources.Enum_ValveVersionEnum_Item13Port12Positions200Bar,
                                                                                         ValveVersionEnum.Item13Port12Positions200Bar));
                theList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                                                                                         ValveConfigResources.Enum_ValveVersionEnum_Item13Port12PositionsBioInert200Bar,
                                                                                         ValveVersionEnum.Item13Port12PositionsBioInert200Bar));
                theList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                                                                                         ValveConfigResources.Enum_ValveVersionEnum_Item10Port4PositionsBioInert600Bar,
                                                                                         ValveVersionEnum.Item10Port4PositionsBioInert600Bar));

                // GenericValve is offered only in this branch. Choosing it makes the three
                // GenericValve values specified through the ValveVersion setter.
                theList.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(
                                                                                         ValveConfigResources.Enum_ValveVersionEnum_GenericValve,
                                                                                         ValveVersionEnum.GenericValve));
            }

            return theList;
        }

        /// <summary>
        /// ValveConfigBO calls this factory. The returned object's CreateConfig constructs
        /// ValveConfig instances through the internal constructor.
        /// </summary>
        internal static Agilent.DriverBase.DriverBaseBO.IConfigurationCapability CreateConfigurationCapability(
                                                                           System.IServiceProvider serviceprovider,
                                                                           Agilent.DriverBase.DriverBaseBO.IBOService service,
                                                                           Agilent.DriverBase.DriverBaseBO.ITemporaryConfigBOAccess boAccess,
                                                                           string moduleType)
        {
            return new MyConfigurationCapability(serviceprovider, service, boAccess, moduleType);
        }

        #endregion static methods

        //export: has to stay internal because of static method
        internal ValveConfig(Agilent.DriverBase.DriverBaseBO.IConfigurationCapability configCapability,
                             bool isInfrastructure,
                             ValveDeviceCapabilityType deviceCapability,
                             ValveConfig defaultData) : base(configCapability, isInfrastructure, deviceCapability, defaultData)
        {
          // Copies the capability's exchangeable-head flag into the backing property. That setter
          // acts only on a change, and the field starts false. A device without exchangeable heads
          // therefore leaves ValveVersionSpecified at its initial false. A device with them sets
          // it to true, which also recomputes the three generic flags.
          this.UpdateCapabilitiesBackingFields();
        }

        /// <summary>
        /// Gets or sets the ValveVersion value.
        /// </summary>
        public ValveVersionEnum ValveVersion
        {
            get { return m_valveVersion; }
            set
            {
                // Change guard: reassigning the current version raises no notification and skips
                // the flag recomputation.
                if (m_valveVersion != value)
                {
                    m_valveVersion = value;
                    OnPropertyChanged("ValveVersion");

                    // These run after the field is stored, so each update reads the new
                    // ValveVersion. Selecting GenericValve sets all three generic flags to true;
                    // any other version sets them to false.
                    UpdateGenericValve_NumPositionsSpecified();
                    UpdateGenericValve_NumPortsSpecified();
                    UpdateGenericValve_MaxPressureSpecified();
                }
            }
        }

        /// <summary>
        /// Gets or sets the ValveVersionSpecified value.
        /// </summary>
        // NoLimitCheck: only setting the *Specified properties is covered by the limit checks.
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        // IncludeIntoReport: Only used as "technical/implementation" property to take care of the "Specified" behavior.
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public bool ValveVersionSpecified
        {
            get { return m_valveVersionSpecified; }
            set
            {
                if (m_valveVersionSpecified != value)
                {
                    m_valveVersionSpecified = value;
                    // This property is notified, unlike the private exchangeable-head flag that
                    // usually sets it.
                    OnPropertyChanged("ValveVersionSpecified");

                    // The three generic flags are recomputed here as well, although their values
                    // depend only on ValveVersion and not on this flag.
                    UpdateGenericValve_NumPositionsSpecified();
                    UpdateGenericValve_NumPortsSpecified();
                    UpdateGenericValve_MaxPressureSpecified();
                }
            }
        }

         /// <summary>
        /// Updates ValveVersionSpecified property based on the respective isolation logic.
        /// </summary>
        private void UpdateValveVersionSpecified()
        {
            // The version is specified exactly when the device supports exchangeable valve heads.
            // Only the IsExchangableValveHeadSuppported setter calls this.
            ValveVersionSpecified = IsExchangableValveHeadSuppported;
        }

        /// <summary>
        /// Gets or sets the GenericValve_NumPositions value.
        /// </summary>
        public int GenericValve_NumPositions
        {
            get { return m_genericValve_NumPositions; }
            set
            {
                // The value is kept while its Specified flag is false, so switching back to
                // GenericValve brings it back into use.
                if (m_genericValve_NumPositions != value)
                {
                    m_genericValve_NumPositions = value;
                    OnPropertyChanged("GenericValve_NumPositions");
                }
            }
        }

        /// <summary>
        /// Gets or sets the GenericValve_NumPositionsSpecified value.
        /// </summary>
        // NoLimitCheck: only setting the *Specified properties is covered by the limit checks.
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        // IncludeIntoReport: Only used as "technical/implementation" property to take care of the "Specified" behavior.
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public bool GenericValve_NumPositionsSpecified
        {
            get { return m_genericValve_NumPositionsSpecified; }
            set
            {
                if (m_genericValve_NumPositionsSpecified != value)
                {
                    m_genericValve_NumPositionsSpecified = value;
                    OnPropertyChanged("GenericValve_NumPositionsSpecified");
                }
            }
        }

        /// <summary>
        /// Updates GenericValve_NumPositionsSpecified property based on the respective isolation logic.
        /// </summary>
        private void UpdateGenericValve_NumPositionsSpecified()
        {
            // Example: GenericValve gives true and Item9Port8Positions gives false. While the flag
            // is false, NumPositions ignores GenericValve_NumPositions.
            GenericValve_NumPositionsSpecified = (ValveVersion == ValveVersionEnum.GenericValve);
        }
        
        /// <summary>
        /// Gets or sets the GenericValve_NumPorts value.
        /// </summary>
        public int GenericValve_NumPorts
        {
            get { return m_genericValve_NumPorts; }
            set
            {
                if (m_genericValve_NumPorts != value)
                {
                    m_genericValve_NumPorts = value;
                    OnPropertyChanged("GenericValve_NumPorts");
                }
            }
        }

        /// <summary>
        /// Gets or sets the GenericValve_NumPortsSpecified value.
        /// </summary>
        // NoLimitCheck: only setting the *Specified properties is covered by the limit checks.
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        // IncludeIntoReport: Only used as "technical/implementation" property to take care of the "Specified" behavior.
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public bool GenericValve_NumPortsSpecified
        {
            get { return m_genericValve_NumPortsSpecified; }
            set
            {
                if (m_genericValve_NumPortsSpecified != value)
                {
                    m_genericValve_NumPortsSpecified = value;
                    OnPropertyChanged("GenericValve_NumPortsSpecified");
                }
            }
        }

        /// <summary>
        /// Updates GenericValve_NumPortsSpecified property based on the respective isolation logic.
        /// </summary>
        private void UpdateGenericValve_NumPortsSpecified()
        {
            // Same rule as the position flag. While the flag is false, NumPorts ignores
            // GenericValve_NumPorts.
            GenericValve_NumPortsSpecified = (ValveVersion == ValveVersionEnum.GenericValve);
        }

        /// <summary>
        /// Gets or sets the GenericValve_MaxPressure value.
        /// </summary>
        public double GenericValve_MaxPressure
        {
            get { return m_genericValve_MaxPressure; }
            set
            {
                if (m_genericValve_MaxPressure != value)
                {
                    m_genericValve_MaxPressure = value;
                    OnPropertyChanged("GenericValve_MaxPressure");
                }
            }
        }

        /// <summary>
        /// Gets or sets the GenericValve_MaxPressureSpecified value.
        /// </summary>
        // NoLimitCheck: only setting the *Specified properties is covered by the limit checks.
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        // IncludeIntoReport: Only used as "technical/implementation" property to take care of the "Specified" behavior.
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public bool GenericValve_MaxPressureSpecified
        {
            get { return m_genericValve_MaxPressureSpecified; }
            set
            {
                if (m_genericValve_MaxPressureSpecified != value)
                {
                    m_genericValve_MaxPressureSpecified = value;
                    OnPropertyChanged("GenericValve_MaxPressureSpecified");
                }
            }
        }

        /// <summary>
        /// Updates GenericValve_MaxPressureSpecified property based on the respective isolation logic.
        /// </summary>
        private void UpdateGenericValve_MaxPressureSpecified()
        {
            // Same rule again. No getter in this class reads the pressure value; it is only copied
            // and serialized.
            GenericValve_MaxPressureSpecified = (ValveVersion == ValveVersionEnum.GenericValve);
        }

        // IncludeIntoReport: The underlying raw data in the config might not be set correctly, but the value here is 
        // an accumulated value calculated based on independent raw data. So don't serialize this directly!
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public int NumPositions
        {
            // Three-step resolution. Without exchangeable heads, the capability's
            // NumberOfPositions is returned whatever the version. With them and GenericValve
            // selected, a GenericValve_NumPositions of 6 returns 6. With them and
            // Item9Port8Positions selected, the count comes from LCValveDeviceHelper for that
            // version. There is no setter, so the value always reflects its sources.
            get 
            { 
                // for devices, which do not support the exchangable valve head, we use device capabilities data
                // (this covered also the generic valve alternative)
                if (!IsExchangableValveHeadSuppported)
                    return DeviceCapability.SupportedValveCapabilities.NumberOfPositions;

                // for devices, which do support the exchangable valve head we never have device capabilities data,
                // so we take either the config value if Specified,
                // or the hardcoded values from the Helper
                if (GenericValve_NumPositionsSpecified)
                    return GenericValve_NumPositions;
                // Reached only for exchangeable-head devices whose version is not GenericValve.
                return LCValveDeviceHelper.GetNumberOfPositions(ValveVersion);
            }
        }

        // IncludeIntoReport: The underlying raw data in the config might not be set correctly, but the value here is 
        // an accumulated value calculated based on independent raw data. So don't serialize this directly!
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public int NumPorts
        {
            // Same three-step resolution as NumPositions, for ports: the capability's
            // NumberOfPorts, then GenericValve_NumPorts when specified, then LCValveDeviceHelper
            // for the current version.
            get 
            { 
                // for devices, which do not support the exchangable valve head, we use device capabilities data
                // (this covered also the generic valve alternative)
                if (!IsExchangableValveHeadSuppported)
                    return DeviceCapability.SupportedValveCapabilities.NumberOfPorts;

                // for devices, which do support the exchangable valve head we never have device capabilities data,
                // so we take either the config value if Specified,
                // or the hardcoded values from the Helper
                if (GenericValve_NumPortsSpecified)
                    return GenericValve_NumPorts;
                return LCValveDeviceHelper.GetNumberOfPorts(ValveVersion);
            }
        }

        protected override object CreateSerializerObject()
        {
            // Returns a new, empty serializer object on each call.
            return new Serializer.ValveConfig();
        }

        /// <summary>
        /// Checks wether the valve config represents a valve version with at least numPosition positions.
        /// </summary> 
        /// <param name="numPositions">The minimum ammount of positions.</param>
        /// <returns>true if the valve version associated with this config has at least numPositions position.</returns>
        public bool HasAtLeastNumPositions(int numPositions)
        {
            // Example: with NumPositions 2, an argument of 6 returns false and an argument of 2
            // returns true. Any argument of zero or less returns true. NumPositions is
            // re-evaluated on every call, so the result follows capability and version changes.
            return numPositions <= NumPositions;
        }

        #region accumulated config value data

        /// <summary>
        /// This flag is private and raises no change notification. It only feeds
        /// ValveVersionSpecified, which does notify.
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)] // only accumulated value, no limit info
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)] // no report data because of only accumulated value, no promoting value
        private bool IsExchangableValveHeadSuppported
        {
            get { return m_isExchangableValveHeadSuppported; }
            set
            {
                if (m_isExchangableValveHeadSuppported != value)
                {
                    m_isExchangableValveHeadSuppported = value;
                    // Runs only when the flag flips, so a capability change that keeps the flag
                    // leaves ValveVersionSpecified untouched.
                    UpdateValveVersionSpecified();
                }
            }
        }

        #endregion accumulated config value data

        private void UpdateCapabilitiesBackingFields()
        {
            // Reads through the DeviceCapability cast, which throws InvalidCastException if the
            // base holds another capability type.
            IsExchangableValveHeadSuppported = DeviceCapability.SupportedValveCapabilities.IsExchangableValveHeadSuppported;
        }

        protected override void OnCapabilityChange()
        {
            // Base handling runs first. Then the cached flag is refreshed so that
            // ValveVersionSpecified and the flags that depend on it follow the new capabilities.
            base.OnCapabilityChange();

            UpdateCapabilitiesBackingFields();
        }

        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException if src is not a ValveConfig.
            ValveConfig other = (ValveConfig)src;

            // ValveVersion is copied first, and its setter recomputes the GenericValve Specified
            // flags, so those flags are derived here rather than copied. The three values are
            // copied even when unspecified.
            ValveVersion = other.ValveVersion;
            GenericValve_NumPositions = other.GenericValve_NumPositions;
            GenericValve_NumPorts = other.GenericValve_NumPorts;
            GenericValve_MaxPressure = other.GenericValve_MaxPressure;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // The cast throws InvalidCastException for any other serializer type.
            Serializer.ValveConfig src = (Serializer.ValveConfig)serObj;

            // The version is set before the generic values so that the local Specified flags,
            // recomputed by the ValveVersion setter, are current when the else branch passes them
            // on. MapValveVersion throws System.Exception for a serializer version with no case.
            ValveVersion = FromSerEnum(ValveConfig.MapValveVersion(src.ColumnValveVersion));
            // Infrastructure data takes each value the serializer marks as specified. Other data
            // uses the overloads that also receive the default configuration's value and a local
            // Specified flag. In both branches, a value the serializer leaves unspecified keeps
            // its current setting.
            if (ContainsInfrastructureData)
            {
                if (src.GenericValve_NumPositionsSpecified)
                    GenericValve_NumPositions = FromSerInt(src.GenericValve_NumPositions, src.GenericValve_NumPositionsSpecified);
                if (src.GenericValve_NumPortsSpecified)
                    GenericValve_NumPorts = FromSerInt(src.GenericValve_NumPorts, src.GenericValve_NumPortsSpecified);
                if (src.GenericValve_MaxPressureSpecified)
                    GenericValve_MaxPressure = FromSerDouble(src.GenericValve_MaxPressure, src.GenericValve_MaxPressureSpecified);
            }
            else
            {
                // Default is cast to ValveConfig so that its generic value can be handed to the
                // conversion helper together with the source value.
                if (src.GenericValve_NumPositionsSpecified)
                    GenericValve_NumPositions = FromSerInt(src.GenericValve_NumPositions, src.GenericValve_NumPositionsSpecified, ((ValveConfig)Default).GenericValve_NumPositions, GenericValve_NumPortsSpecified);
                if (src.GenericValve_NumPortsSpecified)
                    GenericValve_NumPorts = FromSerInt(src.GenericValve_NumPorts, src.GenericValve_NumPortsSpecified, ((ValveConfig)Default).GenericValve_NumPorts, GenericValve_NumPortsSpecified);
                if (src.GenericValve_MaxPressureSpecified)
                    GenericValve_MaxPressure = FromSerDouble(src.GenericValve_MaxPressure, src.GenericValve_MaxPressureSpecified, ((ValveConfig)Default).GenericValve_MaxPressure, GenericValve_MaxPressureSpecified);                
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.ValveConfig dest = (Serializer.ValveConfig)serObj;

            // Every field is written, and values are written even when their flag is false. Under
            // the XmlSerializer Specified convention, the flags decide which values are emitted.
            dest.ColumnValveVersionSpecified = this.ValveVersionSpecified;
            // MapValveVersion throws System.Exception for a version with no case, so an unmapped
            // version stops the whole copy.
            dest.ColumnValveVersion = ValveConfig.MapValveVersion(this.ValveVersion);
            dest.GenericValve_NumPositionsSpecified = GenericValve_NumPositionsSpecified;
            dest.GenericValve_NumPositions = GenericValve_NumPositions;
            dest.GenericValve_NumPortsSpecified = GenericValve_NumPortsSpecified;
            dest.GenericValve_NumPorts = GenericValve_NumPorts;
            dest.GenericValve_MaxPressureSpecified = GenericValve_MaxPressureSpecified;
            dest.GenericValve_MaxPressure = GenericValve_MaxPressure;
        }

        /// <summary>
        /// Gets the  DeviceCapability data.
        /// </summary>
        // IncludeIntoReport + NoLimitCheck:  We use the capability data only for validation purpose (Checking against valve capabilities).
        // Also the capabilities would result in a lot of serialization bloat for the report.
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        public ValveDeviceCapabilityType DeviceCapability
        {
            // Narrows the base capability to the valve type. It throws InvalidCastException if the
            // base holds a different capability type.
            get { return (ValveDeviceCapabilityType)base.DeviceCapability; }
        }

        /// <summary>
        /// Nested factory given to the configuration machinery; it is the only code in this file
        /// that calls the internal constructor.
        /// </summary>
        private class MyConfigurationCapability : ConfigurationCapabilityBase
        {
            public MyConfigurationCapability(System.IServiceProvider serviceprovider, Agilent.DriverBase.DriverBaseBO.IBOService service,
                Agilent.DriverBase.DriverBaseBO.ITemporaryConfigBOAccess boAccess, string moduleType) : base(serviceprovider, service, boAccess, moduleType) { }
            protected override Agilent.DriverBase.DriverBaseBO.ConfigBaseType CreateConfig(bool isInfrastructure, Agilent.DriverBase.DriverBaseBO.DeviceCapabilityBaseType deviceCapability, Agilent.DriverBase.DriverBaseBO.ConfigBaseType defaultData)
            {
                // The casts throw InvalidCastException for non-valve capability or default types;
                // a null default passes through its cast unchanged.
                return new ValveConfig(this, isInfrastructure, (ValveDeviceCapabilityType)deviceCapability, (ValveConfig)defaultData);
            }
        }
    }
}
