/*
 * Holds the configuration of one column-compartment sub module in a cluster: its id, role, tower
 * position, whether a column switching valve is installed, the valve version and the generic-valve
 * port, position and pressure values. Data comes in from another instance (OnCopyFrom), from the
 * serializer type (OnCopyFromSerializer) or from a single ColumnCompConfig (OnCopyFromSubConfig,
 * CopyFrom). It goes out through OnCopyToSerializer, OnCopyToSubConfig and GetSubModuleConfigBO,
 * and paired static map methods translate each enum between the business and serializer types.
 * Each copy-in path loads the module type's capabilities first, because five cached "Specified"
 * flags come from those capabilities together with the installed flag and the valve version. The
 * setters of those two values recompute the flags, and every setter raises change notification
 * only on a real change.
 */
using System;
using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    /// <summary>
    /// Static configuration of a sub module for a column comp. Part of the ColumnCompClusterConfig.
    /// </summary>
    public sealed class SubModuleConfigType : SubConfigBase, ISubModuleConfig
    {
        /// <summary>
        /// Backing store for ModuleId; only the internal setter and the copy methods change it, and
        /// None means no module is assigned.
        /// </summary>
        ModuleIdEnum m_moduleId;
        /// <summary>
        /// Backing store for ModuleRole; writing it through the property also raises
        /// ModuleRoleChangedEvent.
        /// </summary>
        ModuleRoleEnum m_moduleRole;
        /// <summary>
        /// Tower order number as described on PositionInTower; no range is enforced, so zero or
        /// negative values are kept as given.
        /// </summary>
        int m_positionInTower;

        /// <summary>
        /// Together with the capability flag, this gates every cached Specified flag below.
        /// </summary>
        bool m_isColumnSwitchingValveInstalled;
        /// <summary>
        /// The generic-valve members only take effect when this holds GenericValve; for every other
        /// version, pressure and positions come from LCValveDeviceHelper.
        /// </summary>
        LCBaseBO.ValveVersionEnum m_columnValveVersion;

        /// <summary>
        /// Values for a user-defined (generic) valve; they are read and written as plain ints with
        /// no range check.
        /// </summary>
        int m_genericValveNumberOfPorts;
        int m_genericValveNumberOfPositions;
        int m_genericValveMaxPressure;
        /// <summary>
        /// Cached flags so that each one raises change notification only when its computed value
        /// flips; the Update* methods recompute them.
        /// </summary>
        bool m_maxPressureSpecified;
        bool m_numColumnValvePositionsSpecified;
        bool m_genericValveNumberOfPortsSpecified;
        bool m_genericValveNumberOfPositionsSpecified;
        bool m_genericValveMaxPressureSpecified;

        /// <summary>
        /// Created once in the constructor and never replaced; the copy methods overwrite its
        /// contents through CopyFromCapabilities instead.
        /// </summary>
        readonly ConfigSupportedColumnCompCapabilities m_subModuleCapabilities;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="isInfrastructure">true if data need to be filled with infrastructure data (i.e. modified GUI access)</param>
        /// <param name="configuration">owner object of this configuration</param>
        /// <param name="defaultData">default data, applied when distributing a sub method to the modules</param>
        internal SubModuleConfigType(bool isInfrastructure, ColumnCompClusterConfig configuration, SubModuleConfigType defaultData) : base(isInfrastructure, configuration, defaultData)
        {
            // The capabilities object must exist before the Update* calls below, because each of
            // them reads IsColumnSwitchingValveInstalledSpecified through it and would hit a null
            // reference otherwise. When no default object is given, null is passed on as the
            // capabilities default.
            m_subModuleCapabilities = new ConfigSupportedColumnCompCapabilities(isInfrastructure, configuration, (defaultData != null) ? defaultData.SupportedCapabilities : null);
            // Registering the capabilities as a nested object ties it to this object's base-class
            // handling, the same way the other sub-objects are handled.
            RegisterNestedObject(m_subModuleCapabilities);

            // These calls set the initial flag values; a new object has
            // m_isColumnSwitchingValveInstalled false, so all five flags compute to false whatever
            // the capabilities say.
            UpdateGenericValve_NumPortsSpecified();
            UpdateGenericValve_NumPositionsSpecified();
            UpdateMaxPressureSpecified();
            UpdateGenericValve_MaxPressureSpecified();

            // This call comes last, but its result does not depend on the order: each Update*
            // reads only the capabilities, the installed flag and the valve version, none of which
            // the other updates change.
            UpdateNumberOfColumnValvePositionsSpecified();
        }

        /// <summary>
        /// Get listbox of possible modules
        /// The user can select the modules of the cluster
        /// </summary>
        public static List<EnumerationValue> GetModuleIdEnumStringList(IColumnCompClusterConfig clusterConfig)
        {
            // Builds the selection list for the module id box from the modules the cluster
            // actually contains, not from every enum value.
            List<EnumerationValue> list = new List<EnumerationValue>();
            // "None" always comes first so the user can clear a selection even when the cluster
            // has no modules.
            list.Add(new EnumerationValue(ColumnCompClusterConfigResources.Enum_ModuleIdEnum_None, ModuleIdEnum.None));


            // Entries follow the order of clusterConfig.SubModules. A sub module whose id is None
            // is skipped here, because None was already added above; two sub modules with the same
            // id would produce two identical entries.
            foreach (var x in clusterConfig.SubModules)
            {
                // Only TCC1, TCC2 and TCC3 produce entries; any other id falls through the switch
                // and adds nothing.
                switch (x.ModuleId)
                {
                    case ModuleIdEnum.TCC1:
                        list.Add(new EnumerationValue(ColumnCompClusterConfigResources.Enum_ModuleIdEnum_TCC1, ModuleIdEnum.TCC1));
                        break;
                    case ModuleIdEnum.TCC2:
                        list.Add(new EnumerationValue(ColumnCompClusterConfigResources.Enum_ModuleIdEnum_TCC2, ModuleIdEnum.TCC2));
                        break;
                    case ModuleIdEnum.TCC3:
                        list.Add(new EnumerationValue(ColumnCompClusterConfigResources.Enum_ModuleIdEnum_TCC3, ModuleIdEnum.TCC3));
                        break;
                }
            }

            // Example: a cluster whose sub modules have ids TCC2 then TCC1 yields [None, TCC2,
            // TCC1].
            return list;
        }

        /// <summary>
        /// Get listbox for module role
        /// </summary>
        public static List<EnumerationValue> GetModuleRoleEnumStringList()
        {
            // A fixed list in the order Inlet, Outlet, Undefined, independent of any
            // configuration.
            List<EnumerationValue> list = new List<EnumerationValue>();
            list.Add(new EnumerationValue(ColumnCompClusterConfigResources.Enum_ModuleRoleEnum_Inlet, ModuleRoleEnum.Inlet));
            list.Add(new EnumerationValue(ColumnCompClusterConfigResources.Enum_ModuleRoleEnum_Outlet, ModuleRoleEnum.Outlet));
            list.Add(new EnumerationValue(ColumnCompClusterConfigResources.Enum_ModuleRoleEnum_Undefined, ModuleRoleEnum.Undefined));
            return list;
        }

        /// <summary>
        /// Get displayed name of module (TCC1, TCC2, TCC3)
        /// </summary>
        static internal string GetModuleDisplayId(ModuleIdEnum moduleId)
        {
            // Maps an id to its resource text; ModuleDisplayId uses this for the GUI.
            switch (moduleId)
            {
                case ModuleIdEnum.TCC1:
                    return ColumnCompClusterConfigResources.Enum_ModuleIdEnum_TCC1;
                case ModuleIdEnum.TCC2:
                    return ColumnCompClusterConfigResources.Enum_ModuleIdEnum_TCC2;
                case ModuleIdEnum.TCC3:
                    return ColumnCompClusterConfigResources.Enum_ModuleIdEnum_TCC3;
                // None has no display name, so the GUI shows an empty text for an unassigned
                // module.
                case ModuleIdEnum.None:
                    return String.Empty;
                default:
                    // An id outside the four known values is rejected with ArgumentException
                    // rather than shown as blank.
                    throw new ArgumentException(String.Format("Unknown enum {0} used", moduleId));
            }
        }

        /// <summary>
        /// Translates a role read from the serializer into the business enum; each of the three
        /// values maps by name, and anything else throws ArgumentException.
        /// </summary>
        static private ModuleRoleEnum MapModuleRole(LCDrivers.ColumnCompCluster.Serializer.ModuleRoleEnum src)
        {
            switch (src)
            {
                case LCDrivers.ColumnCompCluster.Serializer.ModuleRoleEnum.Undefined:
                    return ModuleRoleEnum.Undefined;
                case LCDrivers.ColumnCompCluster.Serializer.ModuleRoleEnum.Inlet:
                    return ModuleRoleEnum.Inlet;
                case LCDrivers.ColumnCompCluster.Serializer.ModuleRoleEnum.Outlet:
                    return ModuleRoleEnum.Outlet;
                default:
                    throw new ArgumentException(String.Format("Unknown enum {0} used", src.ToString()));
            }
        }

        /// <summary>
        /// Reverse of the mapping above, used when writing to the serializer; the two switches must
        /// be kept in step when a role is added.
        /// </summary>
        static private LCDrivers.ColumnCompCluster.Serializer.ModuleRoleEnum MapModuleRole(ModuleRoleEnum src)
        {
            switch (src)
            {
                case ModuleRoleEnum.Undefined:
                    return LCDrivers.ColumnCompCluster.Serializer.ModuleRoleEnum.Undefined;
                case ModuleRoleEnum.Inlet:
                    return LCDrivers.ColumnCompCluster.Serializer.ModuleRoleEnum.Inlet;
                case ModuleRoleEnum.Outlet:
                    return LCDrivers.ColumnCompCluster.Serializer.ModuleRoleEnum.Outlet;
                default:
                    throw new ArgumentException(String.Format("Unknown enum {0} used", src.ToString()));
            }
        }

        /// <summary>
        /// Translates a serialized module id; the serializer spells the empty id NONE, and it maps
        /// to None.
        /// </summary>
        internal static ModuleIdEnum MapModuleId(LCDrivers.ColumnCompCluster.Serializer.ModuleIdEnum src)
        {
            switch (src)
            {
                case Serializer.ModuleIdEnum.TCC1:
                    return ModuleIdEnum.TCC1;
                case Serializer.ModuleIdEnum.TCC2:
                    return ModuleIdEnum.TCC2;
                case Serializer.ModuleIdEnum.TCC3:
                    return ModuleIdEnum.TCC3;
                // NONE is accepted here, so a serialized sub module without an assigned id loads
                // instead of throwing.
                case Serializer.ModuleIdEnum.NONE:
                    return ModuleIdEnum.None;
                default:
                    throw new ArgumentException(String.Format("Unknown enum {0} used", src.ToString()));
            }
        }

        /// <summary>
        /// Reverse of the id mapping above; None becomes the serializer's NONE.
        /// </summary>
        internal static LCDrivers.ColumnCompCluster.Serializer.ModuleIdEnum MapModuleId(ModuleIdEnum src)
        {
            switch (src)
            {
                case ModuleIdEnum.TCC1:
                    return Serializer.ModuleIdEnum.TCC1;
                case ModuleIdEnum.TCC2:
                    return Serializer.ModuleIdEnum.TCC2;
                case ModuleIdEnum.TCC3:
                    return Serializer.ModuleIdEnum.TCC3;
                case ModuleIdEnum.None:
                    return Serializer.ModuleIdEnum.NONE;
                default:
                    throw new ArgumentException(String.Format("Unknown enum {0} used", src.ToString()));
            }
        }

        /// <summary>
        /// Translates a serialized valve version to the LCBaseBO enum one-to-one by name; a version
        /// missing from this switch reaches the throw below.
        /// </summary>
        private static LCBaseBO.ValveVersionEnum MapValveVersion(LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum src)
        {
            switch (src)
            {
                case Serializer.ValveVersionEnum.Item6Port2Positions:
                    return LCBaseBO.ValveVersionEnum.Item6Port2Positions;
                case Serializer.ValveVersionEnum.Item6Port2Positions1200Bar:
                    return LCBaseBO.ValveVersionEnum.Item6Port2Positions1200Bar;
                case Serializer.ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                    return LCBaseBO.ValveVersionEnum.Item6Port2PositionsBioInert600Bar;
                case Serializer.ValveVersionEnum.Item10Port2Positions:
                    return LCBaseBO.ValveVersionEnum.Item10Port2Positions;
                case Serializer.ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                    return LCBaseBO.ValveVersionEnum.Item10Port2PositionsBioInert600Bar;
                case Serializer.ValveVersionEnum.Item10Port2Positions1200Bar:
                    return LCBaseBO.ValveVersionEnum.Item10Port2Positions1200Bar;
                case Serializer.ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                    return LCBaseBO.ValveVersionEnum.Item10Port2PositionsMicro1200Bar;
                case Serializer.ValveVersionEnum.Item9Port8Positions:
                    return LCBaseBO.ValveVersionEnum.Item9Port8Positions;
                case Serializer.ValveVersionEnum.Item9Port8Positions400Bar:
                    return LCBaseBO.ValveVersionEnum.Item9Port8Positions400Bar;
                case Serializer.ValveVersionEnum.Item9Port8Positions1200Bar:
                    return LCBaseBO.ValveVersionEnum.Item9Port8Positions1200Bar;
                case Serializer.ValveVersionEnum.Item14Port6Positions600Bar:
                    return LCBaseBO.ValveVersionEnum.Item14Port6Positions600Bar;
                case Serializer.ValveVersionEnum.Item14Port6Positions1200Bar:
                    return LCBaseBO.ValveVersionEnum.Item14Port6Positions1200Bar;
                case Serializer.ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                    return LCBaseBO.ValveVersionEnum.Item14Port6PositionsBioInert600Bar;
                case Serializer.ValveVersionEnum.GenericValve:
                    return LCBaseBO.ValveVersionEnum.GenericValve;
                case Serializer.ValveVersionEnum.Item13Port12Positions200Bar:
                    return LCBaseBO.ValveVersionEnum.Item13Port12Positions200Bar;
                case Serializer.ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                    return LCBaseBO.ValveVersionEnum.Item13Port12PositionsBioInert200Bar;
                case Serializer.ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                    return LCBaseBO.ValveVersionEnum.Item10Port4PositionsBioInert600Bar;
                case Serializer.ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                    return LCBaseBO.ValveVersionEnum.Item9Port8PositionsBioInert600Bar;
                case Serializer.ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                    return LCBaseBO.ValveVersionEnum.Item6Port2PositionsMicro600Bar;
                case Serializer.ValveVersionEnum.Item10Port2Positions600Bar:
                    return LCBaseBO.ValveVersionEnum.Item10Port2Positions600Bar;
                case Serializer.ValveVersionEnum.Item8Port2Positions600Bar:
                    return LCBaseBO.ValveVersionEnum.Item8Port2Positions600Bar;
                case Serializer.ValveVersionEnum.Item8Port2Positions1200Bar:
                    return LCBaseBO.ValveVersionEnum.Item8Port2Positions1200Bar;
            }

            // A plain Exception (not ArgumentException) is thrown for a version this switch does
            // not list, so loading a configuration with such a version fails.
            throw new Exception(String.Format("Invalid valve version enum {0}", src));
        }

        /// <summary>
        /// Reverse of the valve-version mapping above; both switches list the same 22 versions and
        /// must be extended together.
        /// </summary>
        static private LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum MapValveVersion(LCBaseBO.ValveVersionEnum columnValveVersion)
        {
            switch (columnValveVersion)
            {
                case LCBaseBO.ValveVersionEnum.Item6Port2Positions:
                    return LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item6Port2Positions;
                case LCBaseBO.ValveVersionEnum.Item6Port2Positions1200Bar:
                    return LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item6Port2Positions1200Bar;
                case LCBaseBO.ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                    return LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item6Port2PositionsBioInert600Bar;
                case LCBaseBO.ValveVersionEnum.Item10Port2Positions:
                    return LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port2Positions;
                case LCBaseBO.ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                    return LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port2PositionsBioInert600Bar;
                case LCBaseBO.ValveVersionEnum.Item10Port2Positions1200Bar:
                    return LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port2Positions1200Bar;
                case LCBaseBO.ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                    return LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port2PositionsMicro1200Bar;
                case LCBaseBO.ValveVersionEnum.Item9Port8Positions:
                    return LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item9Port8Positions;
                case LCBaseBO.ValveVersionEnum.Item9Port8Positions400Bar:
                    return LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item9Port8Positions400Bar;
                case LCBaseBO.ValveVersionEnum.Item9Port8Positions1200Bar:
                    return LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item9Port8Positions1200Bar;
                case LCBaseBO.ValveVersionEnum.Item14Port6Positions600Bar:
                    return LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item14Port6Positions600Bar;
                case LCBaseBO.ValveVersionEnum.Item14Port6Positions1200Bar:
                    return LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item14Port6Positions1200Bar;
                case LCBaseBO.ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                    return LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item14Port6PositionsBioInert600Bar;
                case LCBaseBO.ValveVersionEnum.GenericValve:
                    return LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.GenericValve;
                case LCBaseBO.ValveVersionEnum.Item13Port12Positions200Bar:
                    return LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item13Port12Positions200Bar;
                case LCBaseBO.ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                    return LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item13Port12PositionsBioInert200Bar;
                case LCBaseBO.ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                    return LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port4PositionsBioInert600Bar;
                case LCBaseBO.ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                    return LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item9Port8PositionsBioInert600Bar;
                case LCBaseBO.ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                    return LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item6Port2PositionsMicro600Bar;
                case LCBaseBO.ValveVersionEnum.Item10Port2Positions600Bar:
                    return LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port2Positions600Bar;
                case LCBaseBO.ValveVersionEnum.Item8Port2Positions600Bar:
                    return LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item8Port2Positions600Bar;
                case LCBaseBO.ValveVersionEnum.Item8Port2Positions1200Bar:
                    return LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item8Port2Positions1200Bar;
            }

            // Reached only for a version missing from the switch; writing such a configuration to
            // the serializer then fails with this Exception.
            throw new Exception(String.Format("Invalid valve version enum {0}", columnValveVersion));
        }

        #region IBusinessObject properties

        /// <summary>
        /// Module specific capabilities
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public ConfigSupportedColumnCompCapabilities SupportedCapabilities
        {
            get
            {
                return m_subModuleCapabilities;
            }
        }

        /// <summary>
        /// The explicit interface implementation hands out the same capabilities instance through
        /// the interface type, so callers of either property see one shared object.
        /// </summary>
        IConfigSupportedColumnCompCapabilities ISubModuleConfig.SupportedCapabilities
        {
            get
            {
                return m_subModuleCapabilities;
            }
        }

        /// <summary>
        /// Identification number of the module, assigned from method editor
        /// on open
        /// </summary>
        public ModuleIdEnum ModuleId
        {
            // Set through the internal setter from the copy methods; notification is raised only
            // when the id differs.
            get
            {
                return m_moduleId;
            }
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
        /// Displayed module name, i.e. TCC1, TCC2, TCC3
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ModuleDisplayId
        {
            get
            {
                // Computed on each read; because GetModuleDisplayId throws on an unknown enum
                // value, so does this getter.
                return GetModuleDisplayId(ModuleId);
            }
        }

        /// <summary>
        /// True, if column valve installed
        /// </summary>
        public bool IsColumnSwitchingValveInstalled
        {
            get
            {
                return m_isColumnSwitchingValveInstalled;
            }
            set
            {
                // Nothing happens if the value is unchanged, so none of the notifications below
                // fire.
                if (m_isColumnSwitchingValveInstalled != value)
                {
                    m_isColumnSwitchingValveInstalled = value;
                    OnPropertyChanged("IsColumnSwitchingValveInstalled");
                    // ColumnValveVersionSpecified and IsInletOutletPossible have no backing
                    // fields; they are recomputed on read, so their notifications are raised here
                    // for bound views to refresh.
                    OnPropertyChanged("MaxPressureSpecified");
                    OnPropertyChanged("ColumnValveVersionSpecified");
                    OnPropertyChanged("NumColumnValvePositionsSpecified");
                    OnPropertyChanged("IsInletOutletPossible");

                    // The dependent flags are recomputed here. The three generic-valve flags also
                    // depend on ColumnValveVersion being GenericValve.
                    UpdateGenericValve_NumPortsSpecified();
                    UpdateGenericValve_NumPositionsSpecified();
                    UpdateGenericValve_MaxPressureSpecified();
                    UpdateMaxPressureSpecified();
                    UpdateNumberOfColumnValvePositionsSpecified();
                }
            }
        }

        /// <summary>
        /// True, if column valve parameter can be set
        /// </summary>
        public bool IsColumnSwitchingValveInstalledSpecified
        {
            get
            {
                // Comes straight from the module-type capabilities, so it changes only when
                // CopyFromCapabilities loads new capabilities.
                return m_subModuleCapabilities.IsColumnSwitchingValveSupported;
            }
        }

        /// <summary>
        /// Kind of the used column valve
        /// </summary>
        public LCBaseBO.ValveVersionEnum ColumnValveVersion
        {
            get
            {
                return m_columnValveVersion;
            }
            set
            {
                // The dependent Update* calls below run only when the version really changes.
                if (m_columnValveVersion != value)
                {
                    m_columnValveVersion = value;
                    OnPropertyChanged("ColumnValveVersion");

                    // Only the three generic-valve flags also test the version; all five flags are
                    // recomputed here.
                    UpdateMaxPressureSpecified();
                    UpdateNumberOfColumnValvePositionsSpecified();
                    UpdateGenericValve_NumPositionsSpecified();
                    UpdateGenericValve_NumPortsSpecified();
                    UpdateGenericValve_MaxPressureSpecified();
                }
            }
        }

        /// <summary>
        /// True, if column valve version can be selected in GUI
        /// </summary>
        public bool ColumnValveVersionSpecified
        {
            get
            {
                // Both conditions are needed: a valve can be marked installed on a module type
                // whose capabilities do not support it, and then the version still stays
                // unavailable.
                return m_subModuleCapabilities.IsColumnSwitchingValveSupported && IsColumnSwitchingValveInstalled;
            }
        }

        /// <summary>
        /// Column valve max pressure limit (bar), depends on the valve version
        /// </summary>
        public int MaxPressure
        {
            get
            {
                // For a generic valve the pressure is the user-entered GenericValve_MaxPressure;
                // for every other version it comes from the helper's table.
                if (ColumnValveVersion == LCBaseBO.ValveVersionEnum.GenericValve)
                {
                    return GenericValve_MaxPressure;
                }
                else
                {
                    // The helper value is converted to int. Example: for
                    // Item6Port2Positions1200Bar the getter returns whatever the helper gives for
                    // that version, and GenericValve_MaxPressure is ignored.
                    return Convert.ToInt32(LCBaseBO.LCValveDeviceHelper.GetMaxPressure(ColumnValveVersion));
                }
            }
        }

        private void UpdateMaxPressureSpecified()
        {
            // Unlike the generic-valve flags, this one does not test the valve version, so it is
            // true for any version whenever the valve is supported and installed.
            MaxPressureSpecified = this.IsColumnSwitchingValveInstalledSpecified && this.IsColumnSwitchingValveInstalled;
        }
        /// <summary>
        /// True, if column valve max pressure value can be used
        /// </summary>
        public bool MaxPressureSpecified
        {
            get
            {
                return m_maxPressureSpecified;
            }
            private set
            {
                // The private setter raises notification only on a real flip, so repeated Update
                // calls stay silent.
                if (value != m_maxPressureSpecified)
                {
                    m_maxPressureSpecified = value;
                    OnPropertyChanged("MaxPressureSpecified");
                }
            }
        }

        /// <summary>
        /// Column valve positions count, depends on the valve version
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public int NumberOfColumnValvePositions
        {
            get
            {
                // Same rule as MaxPressure: the generic valve uses the user value, and every other
                // version uses the helper's position count.
                if (ColumnValveVersion == LCBaseBO.ValveVersionEnum.GenericValve)
                {
                    return GenericValve_NumberOfPositions;
                }
                else
                {
                    // Example: with version Item9Port8Positions the result is the helper's count
                    // for that version, even if GenericValve_NumberOfPositions holds a different
                    // number.
                    return LCBaseBO.LCValveDeviceHelper.GetNumberOfPositions(ColumnValveVersion);
                }
            }
        }

        private void UpdateNumberOfColumnValvePositionsSpecified()
        {
            // Like MaxPressureSpecified, this flag ignores the valve version and depends only on
            // support and installation.
            NumberOfColumnValvePositionsSpecified = this.IsColumnSwitchingValveInstalledSpecified && this.IsColumnSwitchingValveInstalled;
        }
        /// <summary>
        /// True, if column valve positions count value can be used
        /// </summary>
        public bool NumberOfColumnValvePositionsSpecified
        {
            get
            {
                return m_numColumnValvePositionsSpecified;
            }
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
        /// Max pressure of generic valve
        /// </summary>
        public int GenericValve_MaxPressure
        {
            get
            {
                return m_genericValveMaxPressure;
            }
            set
            {
                // Stored and notified without a range check; only OnCopyFromSerializer decides,
                // through GenericValve_MaxPressureSpecified, whether a loaded value is applied.
                if (value != m_genericValveMaxPressure)
                {
                    m_genericValveMaxPressure = value;
                    OnPropertyChanged("GenericValve_MaxPressure");
                }
            }
        }

        /// <summary>
        /// Update GenericValveMaxPressureSpecified
        /// </summary>
        private void UpdateGenericValve_MaxPressureSpecified()
        {
            // True only when the valve is supported, installed and set to GenericValve. Example:
            // supported and installed with Item10Port2Positions gives false, and switching to
            // GenericValve gives true.
            this.GenericValve_MaxPressureSpecified =
                this.IsColumnSwitchingValveInstalledSpecified &&
                this.IsColumnSwitchingValveInstalled &&
                ColumnValveVersion == LCBaseBO.ValveVersionEnum.GenericValve;
        }
        /// <summary>
        /// True, if generic valve max pressure value can be used
        /// </summary>
        public bool GenericValve_MaxPressureSpecified
        {
            get
            {
                return m_genericValveMaxPressureSpecified;
            }
            private set
            {
                if (value != m_genericValveMaxPressureSpecified)
                {
                    m_genericValveMaxPressureSpecified = value;
                    OnPropertyChanged("GenericValve_MaxPressureSpecified");
                }
            }
        }

        /// <summary>
        /// Port count of generic valve
        /// </summary>
        public int GenericValve_NumberOfPorts
        {
            // Port count of a generic valve; the setter stores any value and notifies only when it
            // changes.
            get
            {
                return m_genericValveNumberOfPorts;
            }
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
        /// Update GenericValveNumberOfPorts
        /// </summary>
        private void UpdateGenericValve_NumPortsSpecified()
        {
            // Same three-part condition as the other generic-valve flags, so all three always
            // agree.
            this.GenericValve_NumberOfPortsSpecified =
                this.IsColumnSwitchingValveInstalledSpecified &&
                this.IsColumnSwitchingValveInstalled &&
                ColumnValveVersion == LCBaseBO.ValveVersionEnum.GenericValve;
        }

        /// <summary>
        /// True, if generic valve num of ports value can be used
        /// </summary>
        public bool GenericValve_NumberOfPortsSpecified
        {
            get
            {
                return m_genericValveNumberOfPortsSpecified;
            }
            private set
            {
                if (value != m_genericValveNumberOfPortsSpecified)
                {
                    m_genericValveNumberOfPortsSpecified = value;
                    OnPropertyChanged("GenericValve_NumberOfPortsSpecified");
                }
            }
        }

        /// <summary>
        /// Position count of generic valve
        /// </summary>
        public int GenericValve_NumberOfPositions
        {
            get
            {
                return m_genericValveNumberOfPositions;
            }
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
        /// Update GenericValveNumberOfPositions
        /// </summary>
        private void UpdateGenericValve_NumPositionsSpecified()
        {
            // Same condition again; OnCopyFromSerializer and OnCopyToSerializer read this flag to
            // decide whether NumColumnValvePositions is used.
            this.GenericValve_NumberOfPositionsSpecified =
                this.IsColumnSwitchingValveInstalledSpecified &&
                this.IsColumnSwitchingValveInstalled &&
                ColumnValveVersion == LCBaseBO.ValveVersionEnum.GenericValve;
        }
        /// <summary>
        /// True, if generic valve num of positions value can be used
        /// </summary>
        public bool GenericValve_NumberOfPositionsSpecified
        {
            get
            {
                return m_genericValveNumberOfPositionsSpecified;
            }
            private set
            {
                if (value != m_genericValveNumberOfPositionsSpecified)
                {
                    m_genericValveNumberOfPositionsSpecified = value;
                    OnPropertyChanged("GenericValve_NumberOfPositionsSpecified");
                }
            }
        }

        #endregion

        /// <summary>
        /// Raised when the role of the module changes
        /// </summary>
        public event EventHandler<EventArgs> ModuleRoleChangedEvent;

        /// <summary>
        /// Role of module (inlet, outlet, pass, undefined (pass))
        /// </summary>
        public ModuleRoleEnum ModuleRole
        {
            get
            {
                return m_moduleRole;
            }
            set
            {
                // Repeated assignment of the same role raises nothing, including no
                // ModuleRoleChangedEvent.
                if (m_moduleRole != value)
                {
                    m_moduleRole = value;
                    // IsInlet and IsOutlet are computed from the role, so their notifications go
                    // out together with the role's own.
                    OnPropertyChanged("ModuleRole");
                    OnPropertyChanged("IsInlet");
                    OnPropertyChanged("IsOutlet");

                    // Subscribers get the event only after the property notifications, so they
                    // already see the new role and the derived flags.
                    if (ModuleRoleChangedEvent != null)
                        ModuleRoleChangedEvent(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Tower position. The instrument supports more than one column
        /// compartment tower; the back panel connectors of each tower are
        /// attached to the CAN bus and therefore can not be distinguished by
        /// the drivers. This parameter specfies the order of the tower.
        /// 1 means first tower attached to the instrument, 2 means second tower
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public int PositionInTower
        {
            get
            {
                return m_positionInTower;
            }
            set
            {
                // Any int is stored as is; the tower order meaning is only documented, not
                // checked.
                if (m_positionInTower != value)
                {
                    m_positionInTower = value;
                    OnPropertyChanged("PositionInTower");
                }
            }
        }

        internal ColumnCompConfigBO CreateColumnCompConfigBO(string moduleType)
        {
            // The shared service is cast to IConfigBOService; an InvalidCastException follows if
            // it is registered as a different type.
            IConfigBOService service = (IConfigBOService)Services.Service;
            // Creates a fresh config business object for the given module type, using the root
            // object's service provider; the result is cast to ColumnCompConfigBO, so the service
            // must return that type.
            return (ColumnCompConfigBO)service.Create(this.Root.ServiceProvider, moduleType);
        }

        #region implementation in base

        /// <summary>
        /// Create a serializer object for MemberWise copy
        /// </summary>
        /// <returns>Pointer to new object</returns>
        protected override object CreateSerializerObject()
        {
            // Returns an empty serializer instance that OnCopyToSerializer can fill.
            return new LCDrivers.ColumnCompCluster.Serializer.SubModuleConfigType();
        }

        /// <summary>
        /// Memberwise copy from another business object to this object
        /// </summary>
        /// <param name="src">object to copy from</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base class copies its own members first; the rest of this method depends on the
            // base having copied them.
            base.OnCopyFrom(src);

            // The cast throws if src is not a SubModuleConfigType.
            SubModuleConfigType m = (SubModuleConfigType)src;
            // A config object for the source's module type is created only to read that type's
            // device capabilities.
            ColumnCompConfigBO cb = CreateColumnCompConfigBO(m.ModuleType);

            // Capabilities are copied before the installed flag and the valve version, because
            // those setters recompute the Specified flags from the capabilities loaded here.
            this.SupportedCapabilities.CopyFromCapabilities(cb.Config.DeviceCapability.SupportedColumnCompCapabilities);
            // ModuleRole below also raises ModuleRoleChangedEvent if the role differs from the
            // current one.
            ModuleId = m.ModuleId;
            ModuleRole = m.ModuleRole;
            PositionInTower = m.PositionInTower;
            // IsColumnSwitchingValveInstalled and ColumnValveVersion each recompute the flags only
            // when their value changes.
            IsColumnSwitchingValveInstalled = m.IsColumnSwitchingValveInstalled;
            ColumnValveVersion = m.ColumnValveVersion;

            // The effective MaxPressure is copied, not the source's GenericValve_MaxPressure. For
            // a non-generic source version, this field therefore receives the helper-table
            // pressure of that version.
            this.GenericValve_MaxPressure = m.MaxPressure;
            // Port and position counts are copied unconditionally, whatever the source's Specified
            // flags say.
            this.GenericValve_NumberOfPositions = m.GenericValve_NumberOfPositions;
            this.GenericValve_NumberOfPorts = m.GenericValve_NumberOfPorts;
        }

        /// <summary>
        /// Memberwise copy from serializer object to this object
        /// </summary>
        /// <param name="serObj">object with serializer data type</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // Base members are loaded first, and ModuleType, read below, comes from the serializer
            // object.
            base.OnCopyFromSerializer(serObj);

            LCDrivers.ColumnCompCluster.Serializer.SubModuleConfigType m = (LCDrivers.ColumnCompCluster.Serializer.SubModuleConfigType)serObj;
            // As in OnCopyFrom, a config object for the module type provides the capabilities that
            // the Specified flags depend on.
            ColumnCompConfigBO cb = CreateColumnCompConfigBO(m.ModuleType);

            // Capabilities must be loaded before the installed flag and the valve version are set
            // below, so that the recomputed flags reflect this module type.
            this.SupportedCapabilities.CopyFromCapabilities(cb.Config.DeviceCapability.SupportedColumnCompCapabilities);

            // Each enum goes through the matching Map method first, so an unknown serialized value
            // throws before FromSerEnum is reached.
            ModuleId = BusinessObject.FromSerEnum<ModuleIdEnum>(MapModuleId(m.ModuleId));
            ModuleRole = BusinessObject.FromSerEnum<ModuleRoleEnum>(MapModuleRole(m.ModuleRole));
            PositionInTower = BusinessObject.FromSerInt(m.PositionInTower);
            // serObj is cast again here; it is the same object as m.
            IsColumnSwitchingValveInstalled = BusinessObject.FromSerBool(((LCDrivers.ColumnCompCluster.Serializer.SubModuleConfigType)serObj).IsColumnSwitchingValveInstalled);
            ColumnValveVersion = BusinessObject.FromSerEnum<LCBaseBO.ValveVersionEnum>(MapValveVersion(((LCDrivers.ColumnCompCluster.Serializer.SubModuleConfigType)serObj).ColumnValveVersion));

            // After the two assignments above, the generic-valve flags reflect the loaded
            // installed flag and version. A generic value is applied only when its flag is true;
            // otherwise the current value is kept.
            if (ContainsInfrastructureData)
            {
                if (this.GenericValve_MaxPressureSpecified)
                {
                    // For infrastructure data only the serialized value and its Specified flag are
                    // passed in.
                    GenericValve_MaxPressure = BusinessObject.FromSerInt(m.MaxPressure, m.MaxPressureSpecified);
                }
                if (this.GenericValve_NumberOfPortsSpecified)
                {
                    GenericValve_NumberOfPorts = BusinessObject.FromSerInt(m.GenericValve_NumPorts, m.GenericValve_NumPortsSpecified);
                }
                if (this.GenericValve_NumberOfPositionsSpecified)
                {
                    // The position count of a generic valve is stored in the serializer's
                    // NumColumnValvePositions field, which OnCopyToSerializer writes from
                    // GenericValve_NumberOfPositions.
                    GenericValve_NumberOfPositions = BusinessObject.FromSerInt(m.NumColumnValvePositions, m.NumColumnValvePositionsSpecified);
                }
            }
            else
            {
                if (this.GenericValve_MaxPressureSpecified)
                {
                    // Outside infrastructure data, the Default object's value and this object's
                    // flag are also passed in. Default is cast to SubModuleConfigType, so it must
                    // be of this type.
                    GenericValve_MaxPressure = BusinessObject.FromSerInt(m.MaxPressure, m.MaxPressureSpecified, ((SubModuleConfigType)this.Default).GenericValve_MaxPressure, this.GenericValve_MaxPressureSpecified);
                }
                if (this.GenericValve_NumberOfPortsSpecified)
                {
                    // Same pattern for the port count: the serialized value and flag, then the
                    // default's value and this flag.
                    GenericValve_NumberOfPorts = BusinessObject.FromSerInt(m.GenericValve_NumPorts, m.GenericValve_NumPortsSpecified, ((SubModuleConfigType)this.Default).GenericValve_NumberOfPorts, this.GenericValve_NumberOfPortsSpecified);
                }
                if (this.GenericValve_NumberOfPositionsSpecified)
                {
                    GenericValve_NumberOfPositions = BusinessObject.FromSerInt(m.NumColumnValvePositions, m.NumColumnValvePositionsSpecified, ((SubModuleConfigType)this.Default).GenericValve_NumberOfPositions, this.GenericValve_NumberOfPositionsSpecified);
                }
            }
        }

        /// <summary>
        /// Memberwise copy from this object to the serializer object
        /// </summary>
        /// <param name="serObj">object with serializer data type</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            // The base writes its own members first.
            base.OnCopyToSerializer(serObj);

            LCDrivers.ColumnCompCluster.Serializer.SubModuleConfigType m = (LCDrivers.ColumnCompCluster.Serializer.SubModuleConfigType)serObj;
            // Ids, roles and versions go through the Map methods; an unknown value throws instead
            // of writing a wrong serializer value.
            m.ModuleId = MapModuleId(ModuleId);
            m.ModuleRole = MapModuleRole(ModuleRole);
            m.PositionInTower = PositionInTower;
            m.IsColumnSwitchingValveInstalled = IsColumnSwitchingValveInstalled;
            m.ColumnValveVersion = MapValveVersion(ColumnValveVersion);

            // The flag written is the generic-valve flag, while the value is the effective
            // MaxPressure. Example: with Item6Port2Positions1200Bar installed, the flag is false
            // and the value is the helper-table pressure.
            m.MaxPressureSpecified = this.GenericValve_MaxPressureSpecified;
            // For GenericValve this equals GenericValve_MaxPressure, so the round trip through
            // OnCopyFromSerializer restores the user value.
            m.MaxPressure = MaxPressure;

            m.GenericValve_NumPortsSpecified = this.GenericValve_NumberOfPortsSpecified;
            // The port count is written unconditionally; its Specified flag tells the reader
            // whether it is used.
            m.GenericValve_NumPorts = GenericValve_NumberOfPorts;

            m.NumColumnValvePositionsSpecified = this.GenericValve_NumberOfPositionsSpecified;
            // The generic position count fills the serializer's NumColumnValvePositions, the field
            // OnCopyFromSerializer reads it back from.
            m.NumColumnValvePositions = GenericValve_NumberOfPositions;
        }

        /// <summary>
        /// Memberwise copy from sub configuration part to this object
        /// </summary>
        /// <param name="source">source configuration object to copy from</param>
        protected override void OnCopyFromSubConfig(LCDrivers.LCBaseBO.LCConfigBaseType source)
        {
            // The base part is copied first; the cast then requires source to be a
            // ColumnCompConfig.
            base.OnCopyFromSubConfig(source);
            ColumnCompConfig src = (ColumnCompConfig)source;

            // Capabilities come directly from the source config here, so no extra config object is
            // created.
            this.SupportedCapabilities.CopyFromCapabilities(src.DeviceCapability.SupportedColumnCompCapabilities);
            // The version is set before the installed flag here, the reverse of OnCopyFrom. Each
            // setter recomputes all five flags from the current state, so both orders end with the
            // same flags.
            ColumnValveVersion = src.ColumnValveVersion;
            IsColumnSwitchingValveInstalled = src.IsColumnSwitchingValveInstalled;
            // The generic values are copied without looking at the Specified flags.
            GenericValve_MaxPressure = src.GenericValve_MaxPressure;
            GenericValve_NumberOfPositions = src.GenericValve_NumPositions;
            GenericValve_NumberOfPorts = src.GenericValve_NumPorts;
        }

        /// <summary>
        /// Memberwise copy from class to sub configuration part
        /// </summary>
        /// <param name="dest">dest configuration object to copy to</param>
        protected override void OnCopyToSubConfig(LCDrivers.LCBaseBO.LCConfigBaseType dest)
        {
            // The base part is written first; the cast requires dest to be a ColumnCompConfig.
            base.OnCopyToSubConfig(dest);
            ColumnCompConfig dst = (ColumnCompConfig)dest;

            // Only the valve version, the installed flag and the generic maximum pressure are
            // written back; ports and positions are not.
            dst.ColumnValveVersion = ColumnValveVersion;
            dst.IsColumnSwitchingValveInstalled = IsColumnSwitchingValveInstalled;
            dst.GenericValve_MaxPressure = GenericValve_MaxPressure;
        }

        /// <summary>
        /// Copy some properties from a column comp configuration
        /// </summary>
        public void CopyFrom(IColumnCompConfiguration columnCompConfig)
        {
            // The interface is cast to LCConfigBaseType; an object that is not one throws
            // InvalidCastException here.
            CopyFromSubConfig((LCBaseBO.LCConfigBaseType)columnCompConfig);
        }

        /// <summary>
        /// Helper for connecting a column comp config bo object with the ced settings
        /// </summary>
        public IGenericLCConfigBO GetSubModuleConfigBO()
        {
            // A new config object for this module type is created on each call, so callers receive
            // a separate object.
            ColumnCompConfigBO ccc = CreateColumnCompConfigBO(this.ModuleType);
            // The installed flag and the version are assigned before the check below, so the new
            // config's GenericValve_MaxPressureSpecified is read after both are set.
            ccc.Config.IsColumnSwitchingValveInstalled = IsColumnSwitchingValveInstalled;
            ccc.Config.ColumnValveVersion = ColumnValveVersion;
            // The pressure is assigned only when the new config reports the generic-pressure flag;
            // otherwise it keeps its own value.
            if (ccc.Config.GenericValve_MaxPressureSpecified)
            {
                ccc.Config.GenericValve_MaxPressure = GenericValve_MaxPressure;
            }
            // Identification values (firmware revision, display type, serial number) are taken
            // over from this sub module.
            ccc.Config.FirmwareRevision = this.FirmwareRevision;
            ccc.Config.ModuleDisplayType = ModuleDisplayType;
            ccc.Config.SerialNumber = SerialNumber;

            return ccc;
        }

        #endregion implementation in base

        #region convenient function, not for datatable access

        /// <summary>
        /// Is sub module an inlet module?
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public Boolean IsInlet
        {
            get
            {
                // True only for Inlet; Outlet and Undefined give false.
                if (ModuleRole == ModuleRoleEnum.Inlet)
                {
                    return true;
                }
                return false;
            }
            set
            {
                // The assigned value is ignored: any assignment, false included, sets the role to
                // Inlet through ModuleRole, with its notifications and event.
                ModuleRole = ModuleRoleEnum.Inlet;
            }
        }

        /// <summary>
        /// Is sub module an outlet module?
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public Boolean IsOutlet
        {
            get
            {
                // True only for Outlet.
                if (ModuleRole == ModuleRoleEnum.Outlet)
                {
                    return true;
                }
                return false;
            }
            set
            {
                // As with IsInlet, any assigned value sets the role to Outlet.
                ModuleRole = ModuleRoleEnum.Outlet;
            }
        }

        /// <summary>
        /// True, if the column comp can set as inlet or outlet
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public Boolean IsInletOutletPossible
        {
            get
            {
                // True only when the version is selectable and is one of the four 9-port,
                // 8-position versions. Example: installed and supported with
                // Item9Port8Positions400Bar gives true; Item10Port2Positions or GenericValve gives
                // false.
                return (ColumnValveVersionSpecified &&
                  ((ColumnValveVersion == LCBaseBO.ValveVersionEnum.Item9Port8Positions) ||
                    (ColumnValveVersion == LCBaseBO.ValveVersionEnum.Item9Port8Positions1200Bar) ||
                    (ColumnValveVersion == LCBaseBO.ValveVersionEnum.Item9Port8Positions400Bar) ||
                    (ColumnValveVersion == LCBaseBO.ValveVersionEnum.Item9Port8PositionsBioInert600Bar)));
            }
        }

        /// <summary>
        /// Get the product serial numbner of this BO
        /// This is used for unit support
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public String ProductSerialNumber
        {
            get
            {
                // ModuleType followed by SerialNumber in parentheses; for example, type "X" and
                // serial "Y" give "X (Y)".
                return String.Format("{0} ({1})", ModuleType, SerialNumber);
            }
        }

        #endregion
    }
}
