/*
 * Holds the configuration of one column compartment sub-module inside a cluster: its identity, its
 * inlet or outlet role, its place in the tower and its column switching valve setup, and exposes
 * them as change-notifying properties for data binding. Each "Specified" flag for the valve values
 * is derived from the capability object, the valve-installed switch and the valve version, and the
 * flags are recomputed whenever those inputs are set to a new value. Copy methods move the data to
 * and from the XML serializer object, another instance and a plain column compartment
 * configuration, each refreshing the capabilities before the values are assigned so the flags see
 * the right module. Static mapping functions translate the enumerations in both directions and
 * throw on any value they do not list.
 */
namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using Agilent.DriverBase.DriverBaseBO;
    using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
    using Agilent.LCDrivers.ColumnComp.BusinessObjects;
    using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;
    using Agilent.LCDrivers.ColumnCompCluster.Serializer;
    using Agilent.LCDrivers.LCBaseBO;
    using ValveVersionEnum = Agilent.LCDrivers.LCBaseBO.ValveVersionEnum;

    #endregion

    #region Sub Module Configuration

    /// <summary>
    /// One cluster sub-module; it is both a SubConfigBase business object with copy and
    /// serialization hooks and an ISubModuleConfig, the interface view exposed to callers of the
    /// cluster configuration.
    /// </summary>
    public sealed class SubModuleConfigType : SubConfigBase, ISubModuleConfig
    {
        #region Private Fields

        /// <summary>
        ///   Module ID
        /// </summary>
        private ModuleIdEnum m_moduleId;

        /// <summary>
        ///   The used module role (inlet/outlet)
        /// </summary>
        private ModuleRoleEnum m_moduleRole;

        /// <summary>
        ///   Position of module in tower ...
        /// </summary>
        private int m_positionInTower;

        /// <summary>
        ///   Return whether column switching valve is installed
        /// </summary>
        private bool m_isColumnSwitchingValveInstalled;

        /// <summary>
        ///   The exac kind of column valve that is installed
        /// </summary>
        private ValveVersionEnum m_columnValveVersion;

        /// <summary>
        ///   Generic Valve - number of ports
        /// </summary>
        private int m_genericValveNumberOfPorts;

        /// <summary>
        ///   Generic Valve - number of positions
        /// </summary>
        private int m_genericValveNumberOfPositions;

        /// <summary>
        ///   Generic Valve - maximum pressure
        /// </summary>
        private int m_genericValveMaxPressure;

        /// <summary>
        ///   Max Pressure specified.
        /// </summary>
        private bool m_maxPressureSpecified;

        /// <summary>
        ///   NumColumnValvePositions specified
        /// </summary>
        private bool m_numColumnValvePositionsSpecified;

        /// <summary>
        ///   GenericValve_NumPorts specified
        /// </summary>
        private bool m_genericValveNumberOfPortsSpecified;

        /// <summary>
        ///   GenericValve_NumberOfPositions specified
        /// </summary>
        private bool m_genericValveNumberOfPositionsSpecified;

        /// <summary>
        ///   GenericValve_MaxPressure Specified
        /// </summary>
        private bool m_genericValveMaxPressureSpecified;

        /// <summary>
        ///   Supported capabilities
        /// </summary>
        private readonly ConfigSupportedColumnCompCapabilities m_subModuleCapabilities;

        #endregion

        /// \cond
        internal SubModuleConfigType(bool isInfrastructure, ColumnCompClusterConfig configuration, SubModuleConfigType defaultData)
            : base(isInfrastructure, configuration, defaultData)
        {
            // The capabilities object is built with the same infrastructure flag and configuration
            // as this one, and takes its default from the default object's capabilities, or null
            // when no default object is passed.
            m_subModuleCapabilities = new ConfigSupportedColumnCompCapabilities(isInfrastructure, configuration, (null != defaultData) ? defaultData.SupportedCapabilities : null);
            // Registering the capabilities as a nested object ties it to this object's
            // business-object handling in the base class rather than leaving it as a loose field.
            RegisterNestedObject(m_subModuleCapabilities);

            // Derives all five Specified flags from whatever state the object has at this point,
            // so they start out consistent with the capabilities and the valve fields instead of
            // resting on their field defaults.
            UpdateGenericValve_NumPortsSpecified();
            UpdateGenericValve_NumPositionsSpecified();
            UpdateMaxPressureSpecified();
            UpdateGenericValve_MaxPressureSpecified();
            UpdateNumberOfColumnValvePositionsSpecified();
        }

        #region data binding functions

        /// <summary>
        /// Builds the choice list for a module id picker: "None" always comes first, then one entry
        /// for each sub-module of the given cluster whose id is TCC1, TCC2 or TCC3, in the order
        /// the cluster lists them. For sub-modules with ids TCC1, None and TCC3 the result is None,
        /// TCC1, TCC3.
        /// </summary>
        public static List<EnumerationValue> GetModuleIdEnumStringList(IColumnCompClusterConfig clusterConfig)
        {
            var retVal = new List<EnumerationValue>();

            retVal.Add(new EnumerationValue(ColumnCompClusterConfigResources.Enum_ModuleIdEnum_None, ModuleIdEnum.None));


            // Sub-modules whose id is None or any value outside TCC1 to TCC3 match no case and add
            // nothing, so "None" appears only once, from the entry above.
            foreach (var subModule in clusterConfig.SubModules)
            {
                switch (subModule.ModuleId)
                {
                    case ModuleIdEnum.TCC1:
                        retVal.Add(new EnumerationValue(
                                       ColumnCompClusterConfigResources.Enum_ModuleIdEnum_TCC1,
                                       ModuleIdEnum.TCC1));
                        break;

                    case ModuleIdEnum.TCC2:
                        retVal.Add(new EnumerationValue(
                                       ColumnCompClusterConfigResources.Enum_ModuleIdEnum_TCC2,
                                       ModuleIdEnum.TCC2));
                        break;

                    case ModuleIdEnum.TCC3:
                        retVal.Add(new EnumerationValue(
                                       ColumnCompClusterConfigResources.Enum_ModuleIdEnum_TCC3,
                                       ModuleIdEnum.TCC3));
                        break;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Fixed list of the three roles for a binding drop-down; unlike the module id list it does
        /// not depend on the cluster.
        /// </summary>
        public static List<EnumerationValue> GetModuleRoleEnumStringList()
        {
            return new List<EnumerationValue> {
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ModuleRoleEnum_Inlet, ModuleRoleEnum.Inlet),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ModuleRoleEnum_Outlet, ModuleRoleEnum.Outlet),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_ModuleRoleEnum_Undefined, ModuleRoleEnum.Undefined)
            };
        }

        /// <summary>
        /// Returns the localized display text for a module id; None gives an empty string, and any
        /// other value outside the three TCC ids throws an ArgumentException naming it.
        /// </summary>
        internal static string GetModuleDisplayId(ModuleIdEnum moduleId)
        {
            switch (moduleId)
            {
                case ModuleIdEnum.TCC1:
                    return ColumnCompClusterConfigResources.Enum_ModuleIdEnum_TCC1;

                case ModuleIdEnum.TCC2:
                    return ColumnCompClusterConfigResources.Enum_ModuleIdEnum_TCC2;

                case ModuleIdEnum.TCC3:
                    return ColumnCompClusterConfigResources.Enum_ModuleIdEnum_TCC3;

                case ModuleIdEnum.None:
                    return string.Empty;

                default:
                    throw new ArgumentException(string.Format("Unknown enum {0} used", moduleId));
            }
        }
        #endregion

        #region Mapping Functions

        /// <summary>
        /// Converts the serializer's role enumeration to the business-object one, value by value; a
        /// value without a case, such as an integer cast to the enumeration, throws an
        /// ArgumentException.
        /// </summary>
        private static ModuleRoleEnum MapModuleRole(ColumnCompCluster.Serializer.ModuleRoleEnum src)
        {
            switch (src)
            {
                case ColumnCompCluster.Serializer.ModuleRoleEnum.Undefined:
                    return ModuleRoleEnum.Undefined;

                case ColumnCompCluster.Serializer.ModuleRoleEnum.Inlet:
                    return ModuleRoleEnum.Inlet;

                case ColumnCompCluster.Serializer.ModuleRoleEnum.Outlet:
                    return ModuleRoleEnum.Outlet;
                default:
                    throw new ArgumentException(string.Format("Unknown enum {0} used", src.ToString()));
            }
        }

        /// <summary>
        /// Reverse of the role mapping above, used when writing to the serializer object; it throws
        /// the same way on an unlisted value.
        /// </summary>
        private static ColumnCompCluster.Serializer.ModuleRoleEnum MapModuleRole(ModuleRoleEnum src)
        {
            switch (src)
            {
                case ModuleRoleEnum.Undefined:
                    return ColumnCompCluster.Serializer.ModuleRoleEnum.Undefined;

                case ModuleRoleEnum.Inlet:
                    return ColumnCompCluster.Serializer.ModuleRoleEnum.Inlet;

                case ModuleRoleEnum.Outlet:
                    return ColumnCompCluster.Serializer.ModuleRoleEnum.Outlet;
                default:
                    throw new ArgumentException(string.Format("Unknown enum {0} used", src.ToString()));
            }
        }

        /// <summary>
        /// Converts the serializer module id to the business-object id; the serializer spells the
        /// empty id NONE while the business object uses None.
        /// </summary>
        internal static ModuleIdEnum MapModuleId(ColumnCompCluster.Serializer.ModuleIdEnum src)
        {
            switch (src)
            {
                case ColumnCompCluster.Serializer.ModuleIdEnum.TCC1:
                    return ModuleIdEnum.TCC1;

                case ColumnCompCluster.Serializer.ModuleIdEnum.TCC2:
                    return ModuleIdEnum.TCC2;

                case ColumnCompCluster.Serializer.ModuleIdEnum.TCC3:
                    return ModuleIdEnum.TCC3;
                case ColumnCompCluster.Serializer.ModuleIdEnum.NONE:
                    return ModuleIdEnum.None;
                default:
                    throw new ArgumentException(string.Format("Unknown enum {0} used", src.ToString()));
            }
        }

        /// <summary>
        /// Reverse of the module id mapping, so that a round trip through the serializer keeps TCC1
        /// to TCC3 and None unchanged.
        /// </summary>
        internal static ColumnCompCluster.Serializer.ModuleIdEnum MapModuleId(ModuleIdEnum src)
        {
            switch (src)
            {
                case ModuleIdEnum.TCC1:
                    return ColumnCompCluster.Serializer.ModuleIdEnum.TCC1;

                case ModuleIdEnum.TCC2:
                    return ColumnCompCluster.Serializer.ModuleIdEnum.TCC2;

                case ModuleIdEnum.TCC3:
                    return ColumnCompCluster.Serializer.ModuleIdEnum.TCC3;
                case ModuleIdEnum.None:
                    return ColumnCompCluster.Serializer.ModuleIdEnum.NONE;
                default:
                    throw new ArgumentException(string.Format("Unknown enum {0} used", src.ToString()));
            }
        }

        /// <summary>
        /// Translates the serializer valve version into the business-object valve version used by
        /// the valve helper; a value with no case throws a plain Exception naming it.
        /// </summary>
        private static ValveVersionEnum MapValveVersion(ColumnCompCluster.Serializer.ValveVersionEnum src)
        {
            switch (src)
            {
                case ColumnCompCluster.Serializer.ValveVersionEnum.Item6Port2Positions:
                    return ValveVersionEnum.Item6Port2Positions;

                case ColumnCompCluster.Serializer.ValveVersionEnum.Item6Port2Positions1200Bar:
                    return ValveVersionEnum.Item6Port2Positions1200Bar;

                case ColumnCompCluster.Serializer.ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                    return ValveVersionEnum.Item6Port2PositionsBioInert600Bar;

                case ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port2Positions:
                    return ValveVersionEnum.Item10Port2Positions;

                case ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                    return ValveVersionEnum.Item10Port2PositionsBioInert600Bar;

                case ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port2Positions1200Bar:
                    return ValveVersionEnum.Item10Port2Positions1200Bar;

                case ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                    return ValveVersionEnum.Item10Port2PositionsMicro1200Bar;

                case ColumnCompCluster.Serializer.ValveVersionEnum.Item9Port8Positions:
                    return ValveVersionEnum.Item9Port8Positions;

                case ColumnCompCluster.Serializer.ValveVersionEnum.Item9Port8Positions400Bar:
                    return ValveVersionEnum.Item9Port8Positions400Bar;

                case ColumnCompCluster.Serializer.ValveVersionEnum.Item9Port8Positions1200Bar:
                    return ValveVersionEnum.Item9Port8Positions1200Bar;

                case ColumnCompCluster.Serializer.ValveVersionEnum.Item14Port6Positions600Bar:
                    return ValveVersionEnum.Item14Port6Positions600Bar;

                case ColumnCompCluster.Serializer.ValveVersionEnum.Item14Port6Positions1200Bar:
                    return ValveVersionEnum.Item14Port6Positions1200Bar;

                case ColumnCompCluster.Serializer.ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                    return ValveVersionEnum.Item14Port6PositionsBioInert600Bar;

                // GenericValve carries no fixed port, position or pressure data, which is why the
                // generic-valve fields and their flags exist.
                case ColumnCompCluster.Serializer.ValveVersionEnum.GenericValve:
                    return ValveVersionEnum.GenericValve;

                case ColumnCompCluster.Serializer.ValveVersionEnum.Item13Port12Positions200Bar:
                    return ValveVersionEnum.Item13Port12Positions200Bar;

                case ColumnCompCluster.Serializer.ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                    return ValveVersionEnum.Item13Port12PositionsBioInert200Bar;

                case ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                    return ValveVersionEnum.Item10Port4PositionsBioInert600Bar;

                case ColumnCompCluster.Serializer.ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                    return ValveVersionEnum.Item9Port8PositionsBioInert600Bar;

                case ColumnCompCluster.Serializer.ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                    return ValveVersionEnum.Item6Port2PositionsMicro600Bar;

                case ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port2Positions600Bar:
                    return ValveVersionEnum.Item10Port2Positions;

                case ColumnCompCluster.Serializer.ValveVersionEnum.Item8Port2Positions600Bar:
                    return ValveVersionEnum.Item8Port2Positions600Bar;

                case ColumnCompCluster.Serializer.ValveVersionEnum.Item8Port2Positions1200Bar:
                    return ValveVersionEnum.Item8Port2Positions1200Bar;

                default:
                    throw new Exception(String.Format("Invalid valve version enum {0}", src));
            }
        }

        /// <summary>
        /// Business-object valve version to serializer valve version, used by OnCopyToSerializer;
        /// unlisted values throw a plain Exception.
        /// </summary>
        private static ColumnCompCluster.Serializer.ValveVersionEnum MapValveVersion(ValveVersionEnum columnValveVersion)
        {
            switch (columnValveVersion)
            {
                case ValveVersionEnum.Item6Port2Positions:
                    return ColumnCompCluster.Serializer.ValveVersionEnum.Item6Port2Positions;

                case ValveVersionEnum.Item6Port2Positions1200Bar:
                    return ColumnCompCluster.Serializer.ValveVersionEnum.Item6Port2Positions1200Bar;

                case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                    return ColumnCompCluster.Serializer.ValveVersionEnum.Item6Port2PositionsBioInert600Bar;

                case ValveVersionEnum.Item10Port2Positions:
                    return ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port2Positions;

                case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                    return ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port2PositionsBioInert600Bar;

                case ValveVersionEnum.Item10Port2Positions1200Bar:
                    return ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port2Positions1200Bar;

                case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                    return ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port2PositionsMicro1200Bar;

                case ValveVersionEnum.Item9Port8Positions:
                    return ColumnCompCluster.Serializer.ValveVersionEnum.Item9Port8Positions;

                case ValveVersionEnum.Item9Port8Positions400Bar:
                    return ColumnCompCluster.Serializer.ValveVersionEnum.Item9Port8Positions400Bar;

                case ValveVersionEnum.Item9Port8Positions1200Bar:
                    return ColumnCompCluster.Serializer.ValveVersionEnum.Item9Port8Positions1200Bar;

                case ValveVersionEnum.Item14Port6Positions600Bar:
                    return ColumnCompCluster.Serializer.ValveVersionEnum.Item14Port6Positions600Bar;

                case ValveVersionEnum.Item14Port6Positions1200Bar:
                    return ColumnCompCluster.Serializer.ValveVersionEnum.Item14Port6Positions1200Bar;

                case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                    return ColumnCompCluster.Serializer.ValveVersionEnum.Item14Port6PositionsBioInert600Bar;

                case ValveVersionEnum.GenericValve:
                    return ColumnCompCluster.Serializer.ValveVersionEnum.GenericValve;

                case ValveVersionEnum.Item13Port12Positions200Bar:
                    return ColumnCompCluster.Serializer.ValveVersionEnum.Item13Port12Positions200Bar;

                case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                    return ColumnCompCluster.Serializer.ValveVersionEnum.Item13Port12PositionsBioInert200Bar;

                case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                    return ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port4PositionsBioInert600Bar;

                case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                    return ColumnCompCluster.Serializer.ValveVersionEnum.Item9Port8PositionsBioInert600Bar;

                case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                    return ColumnCompCluster.Serializer.ValveVersionEnum.Item6Port2PositionsMicro600Bar;

                case ValveVersionEnum.Item8Port2Positions600Bar:
                    return ColumnCompCluster.Serializer.ValveVersionEnum.Item8Port2Positions600Bar;

                case ValveVersionEnum.Item8Port2Positions1200Bar:
                    return ColumnCompCluster.Serializer.ValveVersionEnum.Item8Port2Positions1200Bar;

                default:
                    throw new Exception(String.Format("Invalid valve version enum {0}", columnValveVersion));
            }
        }

        #endregion

        #region Business Object - Properties

        #region ISubModuleConfig Members

        /// <summary>
        /// The typed capabilities object, the one created in the constructor; the attributes keep
        /// it out of limit checks and reports.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public ConfigSupportedColumnCompCapabilities SupportedCapabilities { get { return m_subModuleCapabilities; } }

        /// <summary>
        /// Explicit interface implementation that hands out the same capabilities object through
        /// its interface type.
        /// </summary>
        IConfigSupportedColumnCompCapabilities ISubModuleConfig.SupportedCapabilities { get { return m_subModuleCapabilities; } }

        /// <summary>
        /// The setter is internal, so only code in this assembly can reassign a sub-module's id;
        /// notification is raised only when the value actually changes.
        /// </summary>
        public ModuleIdEnum ModuleId
        {
            get { return m_moduleId; }
            internal set
            {
                if (m_moduleId != value)
                {
                    m_moduleId = value;
                    OnPropertyChanged("ModuleId");
                }
            }
        }

        /// <summary>
        /// Read-only text derived on every read from ModuleId through GetModuleDisplayId, so it
        /// throws for an id that method does not know.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string ModuleDisplayId { get { return GetModuleDisplayId(ModuleId); } }

        /// <summary>
        /// Switching the valve on or off changes which valve fields count as specified. The flag
        /// notifications and the Update calls keep bound views and serialization consistent.
        /// </summary>
        public bool IsColumnSwitchingValveInstalled
        {
            get { return m_isColumnSwitchingValveInstalled; }
            set
            {
                // Equal assignments return early, so re-applying the same value neither raises
                // notifications nor recomputes the flags.
                if (m_isColumnSwitchingValveInstalled != value)
                {
                    m_isColumnSwitchingValveInstalled = value;
                    OnPropertyChanged("IsColumnSwitchingValveInstalled");

                    // ColumnValveVersionSpecified and IsInletOutletPossible are computed on read,
                    // so these notifications are the only way bound views learn that they changed.
                    OnPropertyChanged("MaxPressureSpecified");
                    OnPropertyChanged("ColumnValveVersionSpecified");
                    OnPropertyChanged("NumColumnValvePositionsSpecified");
                    OnPropertyChanged("IsInletOutletPossible");

                    // The stored flags are recomputed after the new value is in the field, because
                    // each Update method reads IsColumnSwitchingValveInstalled; each flag setter
                    // raises its own notification again only if its value changes.
                    UpdateGenericValve_NumPortsSpecified();
                    UpdateGenericValve_NumPositionsSpecified();
                    UpdateGenericValve_MaxPressureSpecified();
                    UpdateMaxPressureSpecified();
                    UpdateNumberOfColumnValvePositionsSpecified();
                }
            }
        }

        /// <summary>
        /// Computed straight from the capability object, so it has no backing field and changes
        /// whenever the capabilities are replaced by a copy method.
        /// </summary>
        public bool IsColumnSwitchingValveInstalledSpecified
        {
            get { return m_subModuleCapabilities.IsColumnSwitchingValveSupported; }
        }

        /// <summary>
        /// Changing the valve version can switch between a catalogue valve and GenericValve, which
        /// changes the generic-valve flags and the source of MaxPressure and
        /// NumberOfColumnValvePositions.
        /// </summary>
        public ValveVersionEnum ColumnValveVersion
        {
            get { return m_columnValveVersion; }
            set
            {
                if (m_columnValveVersion != value)
                {
                    m_columnValveVersion = value;
                    OnPropertyChanged("ColumnValveVersion");

                    // MaxPressureSpecified and NumberOfColumnValvePositionsSpecified do not read
                    // the version, so these two calls only change a flag if the capabilities or
                    // the installed switch changed since the last update.
                    UpdateMaxPressureSpecified();
                    UpdateNumberOfColumnValvePositionsSpecified();

                    UpdateGenericValve_NumPositionsSpecified();
                    UpdateGenericValve_NumPortsSpecified();
                    UpdateGenericValve_MaxPressureSpecified();
                }
            }
        }

        /// <summary>
        /// True only when the capabilities support a switching valve and one is installed; with
        /// either condition false the version is treated as not present.
        /// </summary>
        public bool ColumnValveVersionSpecified
        {
            get { return m_subModuleCapabilities.IsColumnSwitchingValveSupported && IsColumnSwitchingValveInstalled; }
        }

        /// <summary>
        /// For GenericValve the user-entered pressure is returned; for every other version the
        /// pressure comes from LCValveDeviceHelper and is converted to an int.
        /// </summary>
        public int MaxPressure
        {
            get
            {
                if (ColumnValveVersion == ValveVersionEnum.GenericValve)
                    return GenericValve_MaxPressure;

                return Convert.ToInt32(LCValveDeviceHelper.GetMaxPressure(ColumnValveVersion));
            }
        }

        /// <summary>
        ///   Update MaxPressureSpecified
        /// </summary>
        private void UpdateMaxPressureSpecified()
        {
            // Holds when the capabilities support a switching valve and one is installed, whatever
            // the valve version; the generic-valve flags add the version test on top.
            MaxPressureSpecified = IsColumnSwitchingValveInstalledSpecified && IsColumnSwitchingValveInstalled;
        }

        /// <summary>
        /// Stored rather than computed so that a change can be signalled; only the Update method
        /// above writes it.
        /// </summary>
        public bool MaxPressureSpecified
        {
            get { return m_maxPressureSpecified; }
            private set
            {
                if (value != m_maxPressureSpecified)
                {
                    m_maxPressureSpecified = value;
                    OnPropertyChanged("MaxPressureSpecified");
                }
            }
        }

        /// <summary>
        /// Uses the same split as MaxPressure: the entered value for GenericValve, otherwise the
        /// helper's position count for the version.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public int NumberOfColumnValvePositions
        {
            get
            {
                if (ColumnValveVersion == ValveVersionEnum.GenericValve)
                    return GenericValve_NumberOfPositions;

                return LCValveDeviceHelper.GetNumberOfPositions(ColumnValveVersion);
            }
        }

        /// <summary>
        ///   Update NumberOfColumnValvePositionsSpecified
        /// </summary>
        private void UpdateNumberOfColumnValvePositionsSpecified()
        {
            // Same condition as MaxPressureSpecified, kept in its own stored flag with its own
            // change notification.
            NumberOfColumnValvePositionsSpecified = IsColumnSwitchingValveInstalledSpecified && IsColumnSwitchingValveInstalled;
        }

        public bool NumberOfColumnValvePositionsSpecified
        {
            get { return m_numColumnValvePositionsSpecified; }
            private set
            {
                if (value != m_numColumnValvePositionsSpecified)
                {
                    m_numColumnValvePositionsSpecified = value;
                    OnPropertyChanged("NumberOfColumnValvePositionsSpecified");
                }
            }
        }

        /// <summary>
        /// Plain stored value used for GenericValve; setting it does not recompute any flag, and no
        /// range check is made here.
        /// </summary>
        public int GenericValve_MaxPressure
        {
            get { return m_genericValveMaxPressure; }
            set
            {
                if (value != m_genericValveMaxPressure)
                {
                    m_genericValveMaxPressure = value;
                    OnPropertyChanged("GenericValve_MaxPressure");
                }
            }
        }

        /// <summary>
        ///   Update GenericValve_MaxPressureSpecified
        /// </summary>
        private void UpdateGenericValve_MaxPressureSpecified()
        {
            // All three conditions must hold: support, installed, and version GenericValve. With
            // support and installed both true, switching the version from GenericValve to
            // Item6Port2Positions turns this flag off while MaxPressureSpecified stays on.
            GenericValve_MaxPressureSpecified = IsColumnSwitchingValveInstalledSpecified && IsColumnSwitchingValveInstalled && ColumnValveVersion == ValveVersionEnum.GenericValve;
        }

        /// <summary>
        /// Besides driving bindings, this flag decides in OnCopyFromSerializer whether the generic
        /// pressure is read back and in OnCopyToSerializer whether MaxPressure is marked as
        /// present.
        /// </summary>
        public bool GenericValve_MaxPressureSpecified
        {
            get { return m_genericValveMaxPressureSpecified; }
            private set
            {
                if (value != m_genericValveMaxPressureSpecified)
                {
                    m_genericValveMaxPressureSpecified = value;
                    OnPropertyChanged("GenericValve_MaxPressureSpecified");
                }
            }
        }

        public int GenericValve_NumberOfPorts
        {
            get { return m_genericValveNumberOfPorts; }
            set
            {
                if (value != m_genericValveNumberOfPorts)
                {
                    m_genericValveNumberOfPorts = value;
                    OnPropertyChanged("GenericValve_NumberOfPorts");
                }
            }
        }

        /// <summary>
        ///   Update GenericValve_NumPortsSpecified
        /// </summary>
        private void UpdateGenericValve_NumPortsSpecified()
        {
            // Same three-part condition as the pressure flag, so the three generic-valve flags
            // always change together.
            GenericValve_NumberOfPortsSpecified = IsColumnSwitchingValveInstalledSpecified && IsColumnSwitchingValveInstalled && ColumnValveVersion == ValveVersionEnum.GenericValve;
        }

        public bool GenericValve_NumberOfPortsSpecified
        {
            get { return m_genericValveNumberOfPortsSpecified; }
            private set
            {
                if (value != m_genericValveNumberOfPortsSpecified)
                {
                    m_genericValveNumberOfPortsSpecified = value;
                    OnPropertyChanged("GenericValve_NumberOfPortsSpecified");
                }
            }
        }

        public int GenericValve_NumberOfPositions
        {
            get { return m_genericValveNumberOfPositions; }
            set
            {
                if (value != m_genericValveNumberOfPositions)
                {
                    m_genericValveNumberOfPositions = value;
                    OnPropertyChanged("GenericValve_NumberOfPositions");
                }
            }
        }

        /// <summary>
        ///   Update
        /// </summary>
        private void UpdateGenericValve_NumPositionsSpecified()
        {
            // Same three-part condition again; it gates reading and writing the position count in
            // the serializer copy methods.
            GenericValve_NumberOfPositionsSpecified = IsColumnSwitchingValveInstalledSpecified && IsColumnSwitchingValveInstalled && ColumnValveVersion == ValveVersionEnum.GenericValve;
        }

        public bool GenericValve_NumberOfPositionsSpecified
        {
            get { return m_genericValveNumberOfPositionsSpecified; }
            private set
            {
                if (value != m_genericValveNumberOfPositionsSpecified)
                {
                    m_genericValveNumberOfPositionsSpecified = value;
                    OnPropertyChanged("GenericValve_NumberOfPositionsSpecified");
                }
            }
        }

        /// <summary>
        /// Raised after the role has changed and its notifications have gone out, so handlers
        /// already see the new IsInlet and IsOutlet values.
        /// </summary>
        public event EventHandler<EventArgs> ModuleRoleChangedEvent;

        public ModuleRoleEnum ModuleRole
        {
            get { return m_moduleRole; }
            set
            {
                if (m_moduleRole != value)
                {
                    m_moduleRole = value;
                    OnPropertyChanged("ModuleRole");
                    // IsInlet and IsOutlet are derived from ModuleRole, so they are notified along
                    // with it.
                    OnPropertyChanged("IsInlet");
                    OnPropertyChanged("IsOutlet");
                    // The null check skips raising when no handler is attached.
                    if (null != ModuleRoleChangedEvent)
                        ModuleRoleChangedEvent(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Stored as given with no range check; it is written to and read from the serializer
        /// object unchanged.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public int PositionInTower
        {
            get { return m_positionInTower; }
            set
            {
                if (m_positionInTower != value)
                {
                    m_positionInTower = value;
                    OnPropertyChanged("PositionInTower");
                }
            }
        }

        #endregion

        #endregion
        /// \endcond
        internal ColumnCompConfigBO CreateColumnCompConfigBO(string moduleType)
        {
            // Asks the column compartment service for a configuration business object of the given
            // module type, using this object's root service provider; the cast throws an
            // InvalidCastException if the service is not an IConfigBOService or the result is not
            // a ColumnCompConfigBO.
            return (ColumnCompConfigBO)((IConfigBOService)ColumnComp.BusinessObjects.Services.Service).Create(this.Root.ServiceProvider, moduleType);
        }

        #region BusinessObject - Serialization and Copy methods

        /// \cond
        protected override object CreateSerializerObject()
        {
            // The base class fills this serializer instance through OnCopyToSerializer and reads
            // it back through OnCopyFromSerializer.
            return new ColumnCompCluster.Serializer.SubModuleConfigType();
        }

        /// <summary>
        /// Copies another sub-module of this class; the source must be a SubModuleConfigType or the
        /// cast below throws.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src); // base.copyfrom of SubConfigBase called

            var srcObj = (SubModuleConfigType)src;
            // A fresh configuration object for the source's module type supplies the capabilities,
            // since the source may be a different kind of module than this one.
            var colConfigBo = CreateColumnCompConfigBO(srcObj.ModuleType);

            // take over capabilites from the new column, since this may differ between two modules
            SupportedCapabilities.CopyFromCapabilities(colConfigBo.Config.DeviceCapability.SupportedColumnCompCapabilities);

            // The capabilities are replaced before these setters run, so the flag recomputation
            // they trigger reads the new module's capabilities.
            ModuleId = srcObj.ModuleId;
            ModuleRole = srcObj.ModuleRole;
            PositionInTower = srcObj.PositionInTower;
            // The installed switch is set before the version; either setter recomputes the
            // generic-valve flags from both values, so after both lines they reflect the copied
            // state.
            IsColumnSwitchingValveInstalled = srcObj.IsColumnSwitchingValveInstalled;
            ColumnValveVersion = srcObj.ColumnValveVersion;
            GenericValve_MaxPressure = srcObj.MaxPressure;
            GenericValve_NumberOfPositions = srcObj.GenericValve_NumberOfPositions;
            GenericValve_NumberOfPorts = srcObj.GenericValve_NumberOfPorts;
        }

        /// <summary>
        /// Reads the serializer object back into this instance; the base class copies its share
        /// first.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj); // base.copyfrom of SubConfigBase called

            var src = (ColumnCompCluster.Serializer.SubModuleConfigType)serObj;
            // Capabilities for the stored module type are taken on before any value is assigned,
            // for the same reason as in OnCopyFrom.
            var colConfigBo = CreateColumnCompConfigBO(src.ModuleType);
            SupportedCapabilities.CopyFromCapabilities(colConfigBo.Config.DeviceCapability.SupportedColumnCompCapabilities);

            // The results of MapModuleId and MapModuleRole pass through FromSerEnum before
            // assignment, so an unlisted serializer value throws before anything is assigned.
            ModuleId = FromSerEnum(MapModuleId(src.ModuleId));
            ModuleRole = FromSerEnum(MapModuleRole(src.ModuleRole));
            PositionInTower = FromSerInt(src.PositionInTower);
            // Assigning the installed switch and the valve version here recomputes the
            // generic-valve flags, and the blocks below read those flags, so these two lines must
            // stay ahead of them.
            IsColumnSwitchingValveInstalled = FromSerBool(((ColumnCompCluster.Serializer.SubModuleConfigType)serObj).IsColumnSwitchingValveInstalled);
            ColumnValveVersion = FromSerEnum<ValveVersionEnum>(MapValveVersion(((ColumnCompCluster.Serializer.SubModuleConfigType)serObj).ColumnValveVersion));

            // Infrastructure data passes the serializer value with its own Specified flag only;
            // the other branch also passes the default object's value and this object's flag.
            if (ContainsInfrastructureData)
            {
                // Generic-valve values are read only when the restored valve setup makes them
                // relevant, so for a catalogue valve the stored numbers are left as they were.
                if (GenericValve_MaxPressureSpecified)
                {
                    GenericValve_MaxPressure = FromSerInt(src.MaxPressure, src.MaxPressureSpecified);
                }

                if (GenericValve_NumberOfPortsSpecified)
                {
                    GenericValve_NumberOfPorts = FromSerInt(src.GenericValve_NumPorts, src.GenericValve_NumPortsSpecified);
                }

                if (GenericValve_NumberOfPositionsSpecified)
                {
                    GenericValve_NumberOfPositions = FromSerInt(src.NumColumnValvePositions, src.NumColumnValvePositionsSpecified);
                }
            }
            else
            {
                // Default is cast to this class, so the default object given to the constructor
                // must be a SubModuleConfigType for this branch to work.
                if (GenericValve_MaxPressureSpecified)
                {
                    GenericValve_MaxPressure = FromSerInt(src.MaxPressure, src.MaxPressureSpecified, ((SubModuleConfigType)Default).GenericValve_MaxPressure, GenericValve_MaxPressureSpecified);
                }

                if (GenericValve_NumberOfPortsSpecified)
                {
                    GenericValve_NumberOfPorts = FromSerInt(src.GenericValve_NumPorts, src.GenericValve_NumPortsSpecified, ((SubModuleConfigType)Default).GenericValve_NumberOfPorts, GenericValve_NumberOfPortsSpecified);
                }

                if (GenericValve_NumberOfPositionsSpecified)
                {
                    GenericValve_NumberOfPositions = FromSerInt(src.NumColumnValvePositions, src.NumColumnValvePositionsSpecified, ((SubModuleConfigType)Default).GenericValve_NumberOfPositions, GenericValve_NumberOfPositionsSpecified);
                }
            }
        }

        /// <summary>
        /// Writes this instance into the serializer object after the base class has written its
        /// share.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            var dest = (ColumnCompCluster.Serializer.SubModuleConfigType)serObj;

            // The mapping functions throw on an unlisted enumeration value, so an unknown id, role
            // or valve version stops the write here.
            dest.ModuleId = MapModuleId(ModuleId);
            dest.ModuleRole = MapModuleRole(ModuleRole);
            dest.PositionInTower = PositionInTower;
            dest.IsColumnSwitchingValveInstalled = IsColumnSwitchingValveInstalled;
            dest.ColumnValveVersion = MapValveVersion(ColumnValveVersion);

            // The pressure is marked present only for a generic valve, while the value written is
            // the computed MaxPressure, which for a catalogue valve is the helper's pressure for
            // that version.
            dest.MaxPressureSpecified = GenericValve_MaxPressureSpecified;
            dest.MaxPressure = MaxPressure;

            dest.GenericValve_NumPortsSpecified = GenericValve_NumberOfPortsSpecified;
            dest.GenericValve_NumPorts = GenericValve_NumberOfPorts;

            // The serializer's position count field carries the generic-valve value, and is marked
            // present under the same condition as the pressure.
            dest.NumColumnValvePositionsSpecified = GenericValve_NumberOfPositionsSpecified;
            dest.NumColumnValvePositions = GenericValve_NumberOfPositions;
        }


        /// <summary>
        /// Takes the valve setup from a plain column compartment configuration; the source must be
        /// a ColumnCompConfig or the cast throws.
        /// </summary>
        protected override void OnCopyFromSubConfig(LCConfigBaseType source)
        {
            base.OnCopyFromSubConfig(source);

            var src = (ColumnCompConfig)source;
            // The capabilities come from the source itself here rather than from a configuration
            // created by module type.
            SupportedCapabilities.CopyFromCapabilities(src.DeviceCapability.SupportedColumnCompCapabilities);

            // Version and installed switch are copied before the generic values; each of the two
            // setters recomputes the flags from both, so the flags end up matching the copied
            // pair.
            ColumnValveVersion = src.ColumnValveVersion;
            IsColumnSwitchingValveInstalled = src.IsColumnSwitchingValveInstalled;
            GenericValve_MaxPressure = src.GenericValve_MaxPressure;
            GenericValve_NumberOfPositions = src.GenericValve_NumPositions;
            GenericValve_NumberOfPorts = src.GenericValve_NumPorts;
        }

        /// <summary>
        /// Writes the valve version, the installed switch and the generic pressure back into a
        /// ColumnCompConfig; the destination must be of that type or the cast throws.
        /// </summary>
        protected override void OnCopyToSubConfig(LCConfigBaseType dest)
        {
            base.OnCopyToSubConfig(dest);

            var destination = (ColumnCompConfig)dest;

            destination.ColumnValveVersion = ColumnValveVersion;
            destination.IsColumnSwitchingValveInstalled = IsColumnSwitchingValveInstalled;
            destination.GenericValve_MaxPressure = GenericValve_MaxPressure;
        }

        /// <summary>
        /// Copy the data from column comp configuration. This includes valve setup 
        /// as well as firmware revision, module type, and serial number
        /// See ITowerControl.GetModuleConfiguration
        /// </summary>
        public void CopyFrom(IColumnCompConfiguration columnCompConfig)
        {
            // The direct cast throws an InvalidCastException if the given configuration is not an
            // LCConfigBaseType.
            base.CopyFromSubConfig((LCConfigBaseType)columnCompConfig);
        }

        /// <summary>
        /// Builds a stand-alone column compartment configuration for this sub-module's module type
        /// and fills in its valve setup and identity fields from this object.
        /// </summary>
        public IGenericLCConfigBO GetSubModuleConfigBO()
        {
            var colConfigBo = CreateColumnCompConfigBO(ModuleType);
            // Both valve settings are assigned before the new configuration's pressure flag is
            // read, so that flag is read with the copied valve setup in place.
            colConfigBo.Config.IsColumnSwitchingValveInstalled = IsColumnSwitchingValveInstalled;
            colConfigBo.Config.ColumnValveVersion = ColumnValveVersion;

            if (colConfigBo.Config.GenericValve_MaxPressureSpecified)
            {
                colConfigBo.Config.GenericValve_MaxPressure = GenericValve_MaxPressure;
            }

            // Firmware revision, display type and serial number are copied from this sub-module;
            // only these identity fields and the valve values are set here.
            colConfigBo.Config.FirmwareRevision = FirmwareRevision;
            colConfigBo.Config.ModuleDisplayType = ModuleDisplayType;
            colConfigBo.Config.SerialNumber = SerialNumber;

            return colConfigBo;
        }
        #endregion
        /// \cond
        #region Helper functions

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public bool IsInlet
        {
            // Reads true only for the Inlet role; Outlet and Undefined both read false.
            get { return (ModuleRole == ModuleRoleEnum.Inlet); }
            // Any assignment, true or false, sets the role to Inlet, and the role setter then
            // notifies IsInlet and IsOutlet.
            set { ModuleRole = ModuleRoleEnum.Inlet; }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public bool IsOutlet
        {
            get { return (ModuleRole == ModuleRoleEnum.Outlet); }
            set { ModuleRole = ModuleRoleEnum.Outlet; }
        }


        /// <summary>
        /// True only when a valve version counts as specified and it is one of the four 9-port,
        /// 8-position versions; for any other version, or with no valve, it is false.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public bool IsInletOutletPossible
        {
            get
            {
                return ColumnValveVersionSpecified &&
                       ((ColumnValveVersion == ValveVersionEnum.Item9Port8Positions) ||
                       (ColumnValveVersion == ValveVersionEnum.Item9Port8Positions1200Bar) ||
                        (ColumnValveVersion == ValveVersionEnum.Item9Port8Positions400Bar) ||
                         (ColumnValveVersion == ValveVersionEnum.Item9Port8PositionsBioInert600Bar));
            }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string ProductSerialNumber
        {
            // Joins module type and serial number as "type (serial)", so module type "A1" with
            // serial "S9" gives "A1 (S9)".
            get { return string.Format("{0} ({1})", ModuleType, SerialNumber); }
        }
        #endregion
        /// \endcond
    }

    #endregion
}
