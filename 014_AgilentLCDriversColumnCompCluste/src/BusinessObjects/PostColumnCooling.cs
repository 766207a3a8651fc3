using System;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;
using Clb = Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Ser = Agilent.LCDrivers.ColumnCompCluster.Serializer;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// Application Note: ColumnCompCluster interface specification document
	/// </summary>
    public sealed class PostColumnCooling : ConfigPart, IPostColumnCooling
    {

        /// <summary>
        /// This is the stored flag. The getter reports false while the configuration specifies no
        /// post-column cooling, so the stored value survives that setting being turned off and on
        /// again.
        /// </summary>
        private bool m_usePostColumnCooling;
        private ModuleIdEnum m_moduleId;
        private TemperatureZoneEnum m_temperatureZone;
        private readonly PostColumnCoolingTemperatureControlType m_temperatureControl;

        /// <summary>
        /// Module IDs offered for binding. The same list instance is always edited in place, never
        /// replaced, so bound views stay attached to it.
        /// </summary>
        private readonly BindingList<EnumerationValue> m_moduleIDEnumStringList = new BindingList<EnumerationValue>();


        /// <summary>
        /// Constructs child member according to passed configuration and assigns default value.
        /// </summary>
        /// <param name="isInfrastructure">flag, indicating if this is the infrastructure BO, or
        ///      a normal BO for data handling.
        /// </param>
        /// <param name="configuration">Module configuration</param>
        /// <param name="defaultData">default value, that should be used for newly creating this BO.</param>
        public PostColumnCooling( bool isInfrastructure, ColumnCompClusterConfig configuration, PostColumnCooling defaultData)
            : base( isInfrastructure, configuration, defaultData)
        {

            #region CreateTemperatureControl
            // The nested control takes the default's control as its default, or null when no
            // default data is given.
            m_temperatureControl = new PostColumnCoolingTemperatureControlType( isInfrastructure, configuration, (defaultData != null )? defaultData.TemperatureControl: null);
            RegisterNestedObject( m_temperatureControl );
            #endregion

            // Runs after the nested object exists. This may also change ModuleId so that it points
            // to a configured submodule.
            UpdatePossibleModules();
        }

        #region Enum Binding Methods
        /// <summary>
        /// Binding values for the two single zones only. TemperatureZoneEnum.All is not offered
        /// here.
        /// </summary>
        public static List<EnumerationValue> TemperatureZoneEnumStringList()
        {
            return new List<EnumerationValue>
            {
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_TemperatureZoneEnum_Left, TemperatureZoneEnum.Left  ),
                new EnumerationValue(ColumnCompClusterConfigResources.Enum_TemperatureZoneEnum_Right, TemperatureZoneEnum.Right  )
            };
        }
        #endregion

        #region Enum Mapping Methods
        /// <summary>
        /// Zones map one to one between the business and serializer forms. Any other value throws
        /// an ArgumentException.
        /// </summary>
        private static TemperatureZoneEnum MapTemperatureZone(Ser.TemperatureZoneEnum src)
        {
            switch (src)
            {
                case Ser.TemperatureZoneEnum.Left: return TemperatureZoneEnum.Left;
                case Ser.TemperatureZoneEnum.Right: return TemperatureZoneEnum.Right;
                default: throw new ArgumentException(String.Format("Unknown enum {0} used", src.ToString()));
            }
        }

        private static Ser.TemperatureZoneEnum MapTemperatureZone(TemperatureZoneEnum src)
        {
            switch (src)
            {
                case TemperatureZoneEnum.Left: return Ser.TemperatureZoneEnum.Left;
                case TemperatureZoneEnum.Right: return Ser.TemperatureZoneEnum.Right;
                default: throw new ArgumentException(String.Format("Unknown enum {0} used", src.ToString()));
            }
        }        
        #endregion

        #region Properties

        /// <summary>
        /// Describes whether the post-column cooling functionality is installed or not.
        /// 
        /// </summary>
        public bool UsePostColumnCooling
        {
            get
            {
                // Root must be a ColumnCompClusterConfig, or the cast throws.
                if ( !((ColumnCompClusterConfig) Root).PostColumnCoolingSpecified )
                    return false;
                return this.m_usePostColumnCooling;
            }
            set
            {
                if ((this.m_usePostColumnCooling != value))
                {
                    this.m_usePostColumnCooling = value;
                    this.OnPropertyChanged("UsePostColumnCooling");
                }
            }
        }

        /// <summary>
        /// Identifies the to be associated sub module, in the case of 
        /// multiple LC columns per module, the module Id's ID1-3, can be 
        /// used to influence them independently.
        /// </summary>
        public ModuleIdEnum ModuleId
        {
            get
            {
                return this.m_moduleId;
            }
            set
            {
                if ((this.m_moduleId != value))
                {
                    this.m_moduleId = value;
                    this.OnPropertyChanged("ModuleId");
                }
            }
        }       

        /// <summary>
        /// ModuleId, TemperatureZone and TemperatureControl count as specified only when the
        /// configuration specifies post-column cooling and it is in use.
        /// </summary>
        public bool ModuleIdSpecified
        {
            get
            {
                if (!((ColumnCompClusterConfig) Root).PostColumnCoolingSpecified)
                    return false;
                return UsePostColumnCooling;
            }
        }

        /// <summary>
        /// Describes to which thermostat the post-column cooling functionality is connected to.
        /// 
        /// </summary>
        public TemperatureZoneEnum TemperatureZone
        {
            get
            {
                return this.m_temperatureZone;
            }
            set
            {
                if ((this.m_temperatureZone != value))
                {
                    this.m_temperatureZone = value;
                    this.OnPropertyChanged("TemperatureZone");
                }
            }
        }

        public bool TemperatureZoneSpecified
        {
            get
            {
                if (!((ColumnCompClusterConfig) Root).PostColumnCoolingSpecified)
                    return false;
                return UsePostColumnCooling;
            }
        }

        /// <summary>
        /// Describes the control properties of the post-column cooling temperature.
        /// 
        /// </summary>
        public PostColumnCoolingTemperatureControlType TemperatureControl
        {
            get
            {
                return this.m_temperatureControl;
            }
        }

        /// <summary>
        /// Describes the control properties of the post-column cooling temperature.
        /// 
        /// </summary>
        IPostColumnCoolingTemperatureControlType IPostColumnCooling.TemperatureControl
        {
            get { return TemperatureControl; }
        }
        
        public bool TemperatureControlSpecified
        {             
            get
            {
                if (!((ColumnCompClusterConfig) Root).PostColumnCoolingSpecified)
                    return false;
                return UsePostColumnCooling;
            }
        }
        #endregion

        #region Enum Binding Methods

        [IncludeIntoReport( false )]
        [NoLimitCheck( true )]
        public BindingList<EnumerationValue> PossibleModuleIdEnumStringList
        {
            get
            {
                return m_moduleIDEnumStringList;
            }
        }

        #endregion

        /// <summary>
        /// The three Specified flags derive from UsePostColumnCooling, so a change to it also
        /// raises their notifications. Those nested calls pass other names, so they do not recurse
        /// again.
        /// </summary>
        protected override void OnPropertyChanged( string propertyName )
        {
            base.OnPropertyChanged( propertyName );
            if ( string.Compare( "UsePostColumnCooling", propertyName) == 0 )
            {
                OnPropertyChanged( "ModuleIdSpecified" );
                OnPropertyChanged( "TemperatureZoneSpecified" );
                OnPropertyChanged( "TemperatureControlSpecified" );
            }
        }

        /// <summary>
        /// This function is called after the copy process to update the possible module ID's
        /// this is needed, as the Enumerated value check could be influenced by a different
        /// order. Before the change, it could be that e.g. module TCC1 was missing in the possible values
        /// because of error dialog box processing or whatever. 
        /// </summary>
        internal void UpdatePossibleModules()
        {
            // Brings the list in line with the submodules: missing IDs are added and stale ones
            // removed, while existing entries keep their objects and order. For example, with a
            // list of TCC1 and TCC3 and submodules TCC1 and TCC2, TCC2 is added and TCC3 removed.
            IList<SubModuleConfigType> configSubModules =  ((ColumnCompClusterConfig)Root).SubModules;          

            // make copy of current list
            List<EnumerationValue> oldModuleIDList = new List<EnumerationValue>( this.m_moduleIDEnumStringList);         

            foreach( SubModuleConfigType submodule in configSubModules)
            {
                bool found = false;
                foreach( EnumerationValue listValue in this.m_moduleIDEnumStringList)
                {
                    if ((ModuleIdEnum) listValue.Value == submodule.ModuleId)
                    {
                        found = true;
                        // Whatever is left in this copy after the loop is no longer configured.
                        oldModuleIDList.Remove( listValue );
                        break;
                    }
                }
                if (!found)
                {
                    switch( submodule.ModuleId )
                    {
                        case ModuleIdEnum.None :
                            // A submodule with ModuleId None makes this method throw an
                            // InvalidOperationException.
                            throw new InvalidOperationException(String.Format("This enum {0} is not allowed in the possible module list", submodule.ModuleId));
                        case Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ModuleIdEnum.TCC1:
                            this.m_moduleIDEnumStringList.Add(new EnumerationValue( ColumnCompClusterConfigResources.Enum_ModuleIdEnum_TCC1, Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ModuleIdEnum.TCC1));
                            break;
                        case Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ModuleIdEnum.TCC2:
                            this.m_moduleIDEnumStringList.Add(new EnumerationValue( ColumnCompClusterConfigResources.Enum_ModuleIdEnum_TCC2, Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ModuleIdEnum.TCC2));
                            break;
                        case Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ModuleIdEnum.TCC3:
                            this.m_moduleIDEnumStringList.Add(new EnumerationValue( ColumnCompClusterConfigResources.Enum_ModuleIdEnum_TCC3, Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ModuleIdEnum.TCC3));
                            break;
                        default:
                            throw new InvalidOperationException( String.Format( "Unknown enum {0} used", submodule.ModuleId ));
                    }
                }
            }
            // remove all EnumerationValues previously present which are no longer needed.
            foreach( EnumerationValue listValue in oldModuleIDList)
            {
                this.m_moduleIDEnumStringList.Remove( listValue );
            }

            // now check if the module ID is present. if not change it to the first module ID found in the submodule list
            bool moduleIDFound = false;
            foreach ( SubModuleConfigType submoduleconfig in configSubModules)
            {
                if (submoduleconfig.ModuleId == ModuleId)
                {
                    moduleIDFound = true;
                }
            }
            // With no submodules, ModuleId falls back to TCC1 even though TCC1 is then not in the
            // possible list.
            if ( !moduleIDFound )
            {
                if ( configSubModules.Count > 0 )
                {
                    ModuleId = configSubModules[0].ModuleId;
                }
                else
                {
                    ModuleId = ModuleIdEnum.TCC1;
                }
                 
            }

        }

        #region serialization

        /// <summary>
        /// When using serializable business objects, this function will create the serializer object.
        /// May be either auto-generated or customized.
        /// </summary>
        /// <returns></returns>
        protected override object CreateSerializerObject()
        {
            return new Ser.ColumnCompClusterConfigPostColumnCooling();
        }

        /// <summary>
        /// Customized Copy function, to implement deep copy method.
        /// </summary>
        /// <param name="src">source object from which the data will be copied.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            PostColumnCooling o = (PostColumnCooling)src;
            // UsePostColumnCooling is set first so that its change notifications fire before the
            // dependent values change. ModuleId is not checked against the possible list here.
            this.UsePostColumnCooling = o.UsePostColumnCooling;
            this.TemperatureControl.CopyFrom(o.TemperatureControl);
            this.TemperatureZone = o.TemperatureZone;
            this.ModuleId = o.ModuleId;
        }

        /// <summary>
        /// When using a serializable business object. This function copies the contents from the passed serializer
        /// object into local members.
        /// </summary>
        /// <param name="serObj">serializer object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Ser.ColumnCompClusterConfigPostColumnCooling ser =
            (Ser.ColumnCompClusterConfigPostColumnCooling)serObj;

            this.UsePostColumnCooling = BusinessObject.FromSerBool( ser.UsePostColumnCooling )  ;
            // The mapping throws an ArgumentException on an unknown zone, and MapModuleId is
            // applied to the module ID.
            this.TemperatureZone = BusinessObject.FromSerEnum<TemperatureZoneEnum>( MapTemperatureZone( ser.TemperatureZone ) );
            this.ModuleId = BusinessObject.FromSerEnum<ModuleIdEnum>(SubModuleConfigType.MapModuleId(ser.ModuleId));
            BusinessObject.FromSerObject( this.TemperatureControl, ser.TemperatureControl )  ;
        }

        /// <summary>
        /// When using a serializable business object. This function copies the contents from the local members
        /// into passed object.
        /// </summary>
        /// <param name="serObj">serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Ser.ColumnCompClusterConfigPostColumnCooling ser =
            (Ser.ColumnCompClusterConfigPostColumnCooling)serObj;
            // The property is read, so false is written whenever the configuration specifies no
            // post-column cooling.
            ser.UsePostColumnCooling = this.UsePostColumnCooling;
            ser.TemperatureZone = MapTemperatureZone(this.TemperatureZone);
            ser.ModuleId = SubModuleConfigType.MapModuleId(this.ModuleId);
            ser.TemperatureControl = BusinessObject.ToSerObject<Ser.PostColumnCoolingTemperatureControlType>( this.m_temperatureControl );
        }
        #endregion
	}
}
