using System;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    /// <summary>
    /// Describes a particular thermostat column compartment.
    /// </summary>
    public sealed class ColumnTags : ColumnTagsPart, IColumnTags
    {

        #region Members

        /// <summary>
        /// The configuration is kept as a private copy so that UpdateConfiguration can refresh its
        /// contents in place, even though this field is readonly.
        /// </summary>
        private readonly IColumnCompClusterConfig m_Configuration;

        /// <summary>
        /// Holds one tag per supported column ID tag, summed over all submodules in configuration
        /// order: all tags of submodule 0 come first, then those of submodule 1, and so on.
        /// </summary>
        private BindingListWithReadOnlyInterface<ColumnTag, IColumnTag> m_tags = new BindingListWithReadOnlyInterface<ColumnTag, IColumnTag>();

        #endregion

        #region Methodes

        /// <summary>
        /// Constructor sets up the subcomponents.
        /// </summary>
        /// <param name="configuration">Configuration this BO should reference for capability checking.</param>
        public ColumnTags( IColumnCompClusterConfig configuration): base( null )
        {
            m_Configuration = CopyConfiguration( configuration );
            
            // For example, two submodules supporting 2 and 1 tags give three tags. Indices 0 and 1
            // belong to the first module and index 2 to the second.
            foreach( SubModuleConfigType config in configuration.SubModules )
            {
                for( int i = 0; i < config.SupportedCapabilities.NumberOfColumnIdTagsSupported; i++ )
                {
                    m_tags.Add( new ColumnTag(this) );
                }
            }

            // Registering the list makes the tags nested objects of this business object, so the
            // base class includes them in its copy and change handling.
            RegisterNestedObjectList( m_tags );
        }

        /// <summary>
        /// Overloaded constructor, created BO with defined default value.
        /// </summary>
        /// <param name="configuration">Configuration this BO should reference for capability checking.</param>
        /// <param name="defaultData">default value for newly created business object</param>
        public ColumnTags( IColumnCompClusterConfig configuration, ColumnTags defaultData) : base( null, defaultData )
        {
            m_Configuration = CopyConfiguration( configuration );

            foreach( SubModuleConfigType config in configuration.SubModules )
            {
                for( int i = 0; i < config.SupportedCapabilities.NumberOfColumnIdTagsSupported; i++ )
                {
                    m_tags.Add( new ColumnTag( this, defaultData.Tags[m_tags.Count] ) );
                }
            }

            RegisterNestedObjectList( m_tags );
        }

        /// <summary>
        /// This is a hack to copy and store the configuration passed into the constructor.
        /// The problem is, that the member variable "m_Configuration" is readonly, so it cannot
        /// be modified later on using the interface function "UpdateConfiguration". That is the 
        /// reason why the configuration object is copied into its own copy as we only need a pointer
        /// and dont wand to access the parents public interface.
        /// </summary>
        /// <param name="configuration">object that should be copied.</param>
        /// <returns>copy of the passed configuration object.</returns>
        private static IColumnCompClusterConfig CopyConfiguration(ILCConfiguration configuration)
        {
            // The copy is created through the service provider of the passed configuration. Device
            // capabilities are copied before the rest of the configuration.
            ColumnCompClusterConfigBO ret = (ColumnCompClusterConfigBO)(((IConfigBOService)Services.Service).Create(configuration.ServiceProvider));
            ret.Config.DeviceCapability.CopyFrom(configuration.DeviceCapability);
            ret.Config.CopyFrom(configuration);
            return ret.Config;                        
        }

        /// <summary>
        /// interface function to update the module configuration during runtime without
        /// creating a new ColumnCompClusterConfigBO Module.
        /// </summary>
        /// <param name="config"></param>
        void IColumnTags.UpdateConfiguration(IColumnCompClusterConfig config)
        {
            // The contents are copied into the existing configuration object because the field
            // cannot be reassigned. Capabilities are copied first, in the same order as in
            // CopyConfiguration.
            m_Configuration.DeviceCapability.CopyFrom(config.DeviceCapability);
            m_Configuration.CopyFrom(config);
            NotifyConfigChange();
        }

        #endregion
        #region Properties

        /// <summary>
        /// Array of column tags, configured in this instrument. The number of tags in the
        /// array will be according to the number of columns specified in the configuration over 
        /// all TCC modules.
        /// </summary>
        public BindingList<ColumnTag> Tags
        {
            get
            {
                return m_tags.InnerList;
            }
        }

        /// <summary>
        /// Access to all column tags over all TCC modules.
        /// </summary>
        IReadOnlyBindingList<IColumnTag> IColumnTags.Tags
        {
            get
            {
                return m_tags;
            }
        }

        #endregion
        #region Copy Methods
        /// <summary>
        /// Copies the left and right tags of one TCC into this cluster's flat tag list. The start
        /// index is the sum of the tag counts of all submodules before sourceConfigIndex. For
        /// example, counts of 2 and 2 with index 1 give a start of 2.
        /// </summary>
        public void CopyFromColumnComp(ColumnComp.BusinessObjects.IColumnTags source, int sourceConfigIndex)
        {
            // determine start index of column tags of that specific TCC
            int sourceStartIndex = 0;
            IList<ISubModuleConfig> sourceSubModules = m_Configuration.SubModules;
            for (int i = 0; i < sourceConfigIndex; i++)
            {                
                sourceStartIndex += sourceSubModules[i].SupportedCapabilities.NumberOfColumnIdTagsSupported;
            }

            if (source.LeftTagSpecified)
            {
                Tags[sourceStartIndex].CopyFromColumnComp(source.LeftTag);
                sourceStartIndex++;
            }

            // The right tag goes to the next slot only if a left tag was specified. Otherwise it
            // takes the start slot itself.
            if (source.RightTagSpecified)
            {
                Tags[sourceStartIndex].CopyFromColumnComp(source.RightTag);
                sourceStartIndex++;
            }

        }

        /// <summary>
        /// Mirror of CopyFromColumnComp: the same start index arithmetic is applied, but the tags
        /// are written into the single-TCC target.
        /// </summary>
        public void CopyToColumnComp(ColumnComp.BusinessObjects.IColumnTags target, int targetConfigIndex)
        {
            // determine start index of column tags of that specific TCC
            int targetStartIndex = 0;
            IList<ISubModuleConfig> targetSubModules = m_Configuration.SubModules;
            for (int i = 0; i < targetConfigIndex; i++)
            {
                targetStartIndex += targetSubModules[i].SupportedCapabilities.NumberOfColumnIdTagsSupported;
            }

            if (target.LeftTagSpecified)
            {
                Tags[targetStartIndex].CopyToColumnComp(target.LeftTag);
                targetStartIndex++;
            }

            if (target.RightTagSpecified)
            {
                Tags[targetStartIndex].CopyToColumnComp(target.RightTag);
                targetStartIndex++;
            }
        }

        #endregion

        #region Serialization

        /// <summary>
        /// When using serializable business objects, this function will create the serializer object.
        /// May be either auto-generated or customized.
        /// </summary>
        /// <returns></returns>
        protected override object CreateSerializerObject()
        {
            // This object has no serializer form. All three serializer hooks always throw, so
            // copying goes through OnCopyFrom only.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Customized Copy function, to implement deep copy method.
        /// </summary>
        /// <param name="src">source object from which the data will be copied.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {


            base.OnCopyFrom(src);

            // src must be a ColumnTags; any other business object makes this cast throw an
            // InvalidCastException.
            ColumnTags o = (ColumnTags)src;
            // The tags are copied element by element into the existing list, so this object and
            // its source need to have the same configured tag count.
            ListHelper.CopyFrom(Tags, o.Tags, (CreateBODelegate<ColumnTag>)null);
        }

        /// <summary>
        /// When using a serializable business object. This function copies the contents from the passed serializer
        /// object into local members.
        /// </summary>
        /// <param name="serObj">serializer object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// When using a serializable business object. This function copies the contents from the local members
        /// into passed object.
        /// </summary>
        /// <param name="serObj">serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            throw new NotSupportedException();
        }




        /// <summary>
        /// Builds a new instance with the same configuration and default data, then overwrites its
        /// tags with the current values.
        /// </summary>
        public ColumnTags CloneCurrentTags()
        {
            ColumnTags clonedTags = new ColumnTags( Configuration, Default );
            clonedTags.CopyFrom( this );
            clonedTags.SetupUnits();
            
            return clonedTags;
        }

        #endregion

        #region IColumnTags Members

        /// <summary>
        /// Configuration of the module, the default settings are for.
        /// </summary>
        public ColumnCompClusterConfig Configuration
        {
            // The cast throws if the stored configuration is not a ColumnCompClusterConfig.
            get { return (ColumnCompClusterConfig)m_Configuration; }
        }

        /// <summary>
        /// Configuration of the module, the default settings are for.
        /// </summary>
        IColumnCompClusterConfig IColumnTags.Configuration
        {
            get { return Configuration; }
        }

        /// <summary>
        /// Default data of the business object.
        /// </summary>
        [IncludeIntoReport( false )]
        [NoLimitCheck( true )]
        public new ColumnTags Default
        {
            get { return (ColumnTags)base.Default; }
        }

        /// <summary>
        /// Default data of the business object.
        /// </summary>
        IColumnTags IColumnTags.Default
        {
            get { return Default; }
        }
        #endregion
    }
}
