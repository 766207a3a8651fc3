/*
 * Holds the post-column-cooling part of the column compartment configuration: whether cooling is
 * used, which submodule and temperature zone it belongs to, and a nested temperature-control
 * object. The nested object is created in the constructor and registered with the base, and
 * OnPropertyChanged re-raises the three Specified properties whenever UsePostColumnCooling
 * changes. UsePostColumnCooling and those flags read the root's PostColumnCoolingSpecified, so
 * Root must be a ColumnCompClusterConfig or the casts throw. UpdatePossibleModules keeps the
 * module dropdown list in line with the root's submodules and moves ModuleId when its module
 * disappears. The copy and serializer overrides move all four values in and out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    /// <summary>
    /// Business object for <see cref="ColumnCompClusterConfigPostColumnCooling"/> serializer class.
    /// </summary>
    public sealed class PostColumnCooling : ConfigPart, IPostColumnCooling
    {
        #region Fields

        /// <summary>
        /// Raw flag. The property ignores it and reports false while the root has no post column
        /// cooling section.
        /// </summary>
        private bool m_usePostColumnCooling;
        private ModuleIdEnum m_moduleId;
        private TemperatureZoneEnum m_temperatureZone;

        /// <summary>
        /// Created once in the constructor and never replaced. Copies and loads write into it in
        /// place, because the field is readonly.
        /// </summary>
        private readonly PostColumnCoolingTemperatureControlType m_temperatureControl;

        /// <summary>
        /// Backing list for the module dropdown. UpdatePossibleModules edits it in place instead of
        /// rebuilding it; as a BindingList, it raises a list-change event for each Add and Remove.
        /// </summary>
        private readonly BindingList<EnumerationValue> m_moduleIDEnumStringList = new BindingList<EnumerationValue>();

        #endregion

        #region Ctor

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="isInfrastructure">true: Driver is running in infrastructure mode</param>
        /// <param name="configuration">configuration root of business object tree.</param>
        /// <param name="defaultData">business object with default values</param>
        public PostColumnCooling(bool isInfrastructure, ColumnCompClusterConfig configuration, PostColumnCooling defaultData)
            : base(isInfrastructure, configuration, defaultData)
        {
            // The nested object takes its defaults from the default object's TemperatureControl,
            // or gets none when no default object is given.
            m_temperatureControl = new PostColumnCoolingTemperatureControlType(isInfrastructure, configuration, (defaultData != null) ? defaultData.TemperatureControl : null);
            // Registers the nested object with the base so its change events reach this object's
            // OnPropertyChanged, as that method's own comment describes.
            RegisterNestedObject(m_temperatureControl);

            // Runs during construction, so the dropdown and ModuleId already match the root's
            // submodules. This requires Root to be usable once the base constructor has finished.
            UpdatePossibleModules();
        }

        #endregion

        #region Help

        /// <summary>
        /// Get all members of the temperature zone enumeration.
        /// This list can be used to create dropdown lists in the GUI.
        /// </summary>
        /// <returns>the list with all members of enumeration</returns>
        public static List<EnumerationValue> TemperatureZoneEnumStringList()
        {
            // Offers only Left and Right, so All, which LocationInColumnCompType.Convert can
            // return, is never a choice here. Each call builds a new list.
            return new List<EnumerationValue>
                {
                    new EnumerationValue(ColumnCompClusterConfigResources.Enum_TemperatureZoneEnum_Left, Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.TemperatureZoneEnum.Left),
                    new EnumerationValue(ColumnCompClusterConfigResources.Enum_TemperatureZoneEnum_Right, Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.TemperatureZoneEnum.Right)
                };
        }

        /// <summary>
        /// Only Left and Right are handled; any other serializer value throws ArgumentException.
        /// </summary>
        private static Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.TemperatureZoneEnum MapTemperatureZone(Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureZoneEnum src)
        {
            Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureZoneEnum loc_src = src;
            
            switch (loc_src)
            {
                case Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureZoneEnum.Left:
                    return Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.TemperatureZoneEnum.Left;
                case Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureZoneEnum.Right:
                    return Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.TemperatureZoneEnum.Right;
                default:
                    throw new ArgumentException(string.Format("Unknown enum {0} used", src.ToString()));
            }
        }

        /// <summary>
        /// Reverse of the overload above. A business value other than Left or Right, such as All,
        /// throws, so TemperatureZone must hold one of those two before OnCopyToSerializer runs.
        /// </summary>
        private static Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureZoneEnum MapTemperatureZone(Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.TemperatureZoneEnum src)
        {
            Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.TemperatureZoneEnum loc_src = src;

            switch (loc_src)
            {
                case Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.TemperatureZoneEnum.Left:
                    return Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureZoneEnum.Left;
                case Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.TemperatureZoneEnum.Right:
                    return Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureZoneEnum.Right;
                default:
                    throw new ArgumentException(string.Format("Unknown enum {0} used", src.ToString()));
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Determines whether the column compartment is fitted with post column
        /// cooling. If false then any temperature will be ignored by the driver
        /// and output as zero into the instrument control file.
        /// </summary>
        public bool UsePostColumnCooling
        {
            get 
            { 
                // Without the root section, the getter reports false whatever is stored. The
                // stored value shows again once the section is specified.
                if (!((ColumnCompClusterConfig)Root).PostColumnCoolingSpecified) 
                {
                    return false;
                }

                return m_usePostColumnCooling; 
            }
            set
            {
                // Compares against the raw field, not the getter. Storing true while the section
                // is unspecified therefore still counts as a change and notifies.
                if (m_usePostColumnCooling != value)
                {
                    m_usePostColumnCooling = value;
                    OnPropertyChanged("UsePostColumnCooling");
                }
            }
        }

        public Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ModuleIdEnum ModuleId
        {
            get { return m_moduleId; }
            set
            {
                if (m_moduleId != value)
                {
                    m_moduleId = value;
                    OnPropertyChanged("ModuleId");
                }
            }
        }

        /// <summary>
        /// True only when the root section exists and cooling is in use; for example, a present
        /// section with UsePostColumnCooling false gives false. TemperatureZoneSpecified and
        /// TemperatureControlSpecified use the same test.
        /// </summary>
        public bool ModuleIdSpecified
        {
            get { return ((ColumnCompClusterConfig)Root).PostColumnCoolingSpecified && UsePostColumnCooling; }
        }

        public Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.TemperatureZoneEnum TemperatureZone
        {
            get { return m_temperatureZone; }
            set
            {
                if (m_temperatureZone != value)
                {
                    m_temperatureZone = value;
                    OnPropertyChanged("TemperatureZone");
                }
            }
        }

        public bool TemperatureZoneSpecified
        {
            get { return ((ColumnCompClusterConfig)Root).PostColumnCoolingSpecified && UsePostColumnCooling; }
        }

        public Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.PostColumnCoolingTemperatureControlType TemperatureControl
        {
            get { return m_temperatureControl; }
        }

        public bool TemperatureControlSpecified
        {
            get { return ((ColumnCompClusterConfig)Root).PostColumnCoolingSpecified && UsePostColumnCooling; }
        }

        #endregion

        #region IPostColumnCooling Members

        /// <summary>
        /// Explicit interface member that returns the same nested instance as the public
        /// TemperatureControl property, typed as its interface.
        /// </summary>
        IPostColumnCoolingTemperatureControlType IPostColumnCooling.TemperatureControl
        {
            get { return TemperatureControl; }
        }

        #endregion

        #region Helper

        /// <summary>
        /// Get all members of the ModuleId enumeration.
        /// This list can be used to create dropdown lists in the GUI.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public BindingList<EnumerationValue> PossibleModuleIdEnumStringList
        {
            // Returns the live list, not a copy, so its contents change whenever
            // UpdatePossibleModules runs.
            get { return m_moduleIDEnumStringList; }
        }

        #endregion

        #region ConfigPart

        /// <summary>
        /// Is called when any property on this object has changed.
        /// This method also telescopes events fired by nested objects
        /// </summary>
        /// <param name="propertyName">the name of the changed property</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            // bubbles up event of nested objects!
            base.OnPropertyChanged(propertyName);
    
            // Only a change of UsePostColumnCooling re-raises the three Specified properties,
            // because each is computed from it and has no setter of its own. String.Compare with
            // these arguments is case-sensitive.
            if (0 == String.Compare("UsePostColumnCooling", propertyName))
            {
                // fire change notification for those properties which are dependant from UsePostColumnCooling
                OnPropertyChanged("ModuleIdSpecified");
                // Each of these calls re-enters this method with a name that does not match above,
                // so the recursion stops after one level.
                OnPropertyChanged("TemperatureZoneSpecified");
                OnPropertyChanged("TemperatureControlSpecified");
            }
        }

        /// <summary>
        /// Brings the dropdown list into line with the root's submodules in three passes. It adds
        /// an entry for each submodule whose ModuleId is not yet listed, removes entries whose
        /// module is gone, then moves ModuleId if its module is gone. Example: the list holds TCC1
        /// and TCC2 and the submodules are TCC2 and TCC3. TCC2 is kept, TCC3 is added and TCC1 is
        /// removed, and a ModuleId of TCC1 becomes TCC2, the first submodule.
        /// </summary>
        internal void UpdatePossibleModules()
        {
            IList<SubModuleConfigType> subModuleConfigTypes = ((ColumnCompClusterConfig)Root).SubModules;

            // Starts as a copy of every current entry. Each entry that matches a submodule is
            // taken out, so whatever is left afterwards is stale.
            List<EnumerationValue> removeFromEnumList = new List<EnumerationValue>(m_moduleIDEnumStringList);

            foreach (SubModuleConfigType subModuleConfigType in subModuleConfigTypes)
            {
                bool moduleIdFound = false;
                // This scan also sees entries added earlier in this pass, so two submodules with
                // the same ModuleId produce only one entry.
                foreach (EnumerationValue enumerationItem in m_moduleIDEnumStringList)
                {
                    if ((ModuleIdEnum)enumerationItem.Value == subModuleConfigType.ModuleId)
                    {
                        moduleIdFound = true;
                        removeFromEnumList.Remove(enumerationItem);
                        break;
                    }
                }

                if (!moduleIdFound)
                {
                    // None and any unknown id throw InvalidOperationException partway through the
                    // pass. Entries added before the throw stay in the list, and the removal and
                    // ModuleId steps do not run.
                    switch (subModuleConfigType.ModuleId)
                    {
                        case Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ModuleIdEnum.None:
                            throw new InvalidOperationException(string.Format("This enum {0} is not allowed in the possible module list", subModuleConfigType.ModuleId));
                        case Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ModuleIdEnum.TCC1:
                            m_moduleIDEnumStringList.Add(new EnumerationValue(Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources.ColumnCompClusterConfigResources.Enum_ModuleIdEnum_TCC1, ModuleIdEnum.TCC1));
                            break;
                        case Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ModuleIdEnum.TCC2:
                            m_moduleIDEnumStringList.Add(new EnumerationValue(Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources.ColumnCompClusterConfigResources.Enum_ModuleIdEnum_TCC2, ModuleIdEnum.TCC2));
                            break;
                        case Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ModuleIdEnum.TCC3:
                            m_moduleIDEnumStringList.Add(new EnumerationValue(Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources.ColumnCompClusterConfigResources.Enum_ModuleIdEnum_TCC3, ModuleIdEnum.TCC3));
                            break;
                        default:
                            throw new InvalidOperationException(string.Format("Unknown enum {0} used", subModuleConfigType.ModuleId));
                    }
                }
            }

            //remove remaining items in selectedEnumItemsList since they are no longer amongst
            //the PossibleSelectedEnumItemList
            foreach (EnumerationValue enumItem in removeFromEnumList)
            {
                // Removal waits until every submodule has been checked, since an entry is stale
                // only if no submodule matched it.
                m_moduleIDEnumStringList.Remove(enumItem);
            }

            {
                // ModuleId is tested against the submodules themselves, not against the dropdown
                // list.
                bool selectedModuleIDStillPresent = false;
                foreach (SubModuleConfigType subModuleConfigType in subModuleConfigTypes)
                {
                    if (subModuleConfigType.ModuleId == this.ModuleId)
                    {
                        selectedModuleIDStillPresent = true;
                    }
                }

                if (!selectedModuleIDStillPresent)
                {
                    // Falls back to the first submodule, or to TCC1 when there are none. With no
                    // submodules the list is empty at this point, so TCC1 is then not among the
                    // dropdown entries.
                    if (subModuleConfigTypes.Count > 0)
                    {
                        this.ModuleId = subModuleConfigTypes[0].ModuleId;
                    }
                    else
                    {
                        this.ModuleId = Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ModuleIdEnum.TCC1;
                    }
                }
            }
        }

        #endregion

        #region Mapping

        /// <summary>
        /// Creates the serializer object which is wrapped by this business object.
        /// </summary>
        /// <returns>the serializer instance</returns>
        protected override object CreateSerializerObject()
        {
            // Returns a new, empty serializer instance on each call.
            return new ColumnCompClusterConfigPostColumnCooling();
        }

        #endregion

        #region Copy

        /// <summary>
        /// Copies all properties from a given source into 'this' object.
        /// Is called by IBusinessObject.CopyFrom(...).
        /// 
        /// </summary>
        /// <param name="src">
        /// The PostColumnCooling object containing the new data.
        /// </param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            PostColumnCooling srcHelper = (PostColumnCooling)src;
            // Reads the source through its getter, so a source whose root lacks the section copies
            // false.
            this.UsePostColumnCooling = srcHelper.UsePostColumnCooling;
            // The nested object is copied in place, because the readonly field cannot be given a
            // new instance.
            this.TemperatureControl.CopyFrom(srcHelper.TemperatureControl);
            this.TemperatureZone = srcHelper.TemperatureZone;
            this.ModuleId = srcHelper.ModuleId;
        }

        #endregion

        #region Serializer

        // interfaces towards XML Serializer

        /// <summary>
        /// Copy from Serializer object to wrapped values.
        /// </summary>
        /// <param name="serObj">the serializer object to copy from</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            ColumnCompClusterConfigPostColumnCooling ser = (ColumnCompClusterConfigPostColumnCooling)serObj;
            this.UsePostColumnCooling = FromSerBool(ser.UsePostColumnCooling);
            this.TemperatureZone = FromSerEnum<Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.TemperatureZoneEnum>(MapTemperatureZone(ser.TemperatureZone));
            // The module id mapping is the one defined on SubModuleConfigType and is shared with
            // it.
            this.ModuleId = FromSerEnum<Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ModuleIdEnum>(SubModuleConfigType.MapModuleId(ser.ModuleId));
            // Fills the existing nested object from the serializer's sub-object instead of
            // creating a new one.
            FromSerObject(this.TemperatureControl, ser.TemperatureControl);
        }

        /// <summary>
        /// Copy from wrapped values to Serializer object.
        /// </summary>
        /// <param name="serObj">the serializer object to copy to</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ColumnCompClusterConfigPostColumnCooling ser = (ColumnCompClusterConfigPostColumnCooling)serObj;
            // Writes the getter's value, so false is stored whenever the root section is
            // unspecified, even if true was set.
            ser.UsePostColumnCooling = this.UsePostColumnCooling;
            // Throws ArgumentException if TemperatureZone is not Left or Right.
            ser.TemperatureZone = MapTemperatureZone(this.TemperatureZone);
            ser.ModuleId = SubModuleConfigType.MapModuleId(this.ModuleId);
            // The nested object is converted to its own serializer type through the base helper.
            ser.TemperatureControl = ToSerObject<Agilent.LCDrivers.ColumnCompCluster.Serializer.PostColumnCoolingTemperatureControlType>(this.TemperatureControl);
        }

        #endregion
    }
}
