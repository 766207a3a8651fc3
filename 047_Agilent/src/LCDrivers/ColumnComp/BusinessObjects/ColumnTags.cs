/*
 * Holds the left and right column ID tags of a column compartment together with a private copy of
 * the compartment configuration. The copy is made through the shared config service, so later
 * changes to the caller's configuration reach it only through UpdateConfiguration. Both tags are
 * owned by this object and registered as nested objects, and CopyFrom copies them after the base
 * data. The object has no serializer form: every serializer hook throws NotSupportedException.
 */
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects {
    
    using Agilent.DriverBase.DriverBaseBO;
    using Resources = Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources.ColumnCompIdTagResources;
    
    
    public sealed class ColumnTags : ColumnTagsPart, IColumnTags {
        
        private readonly IColumnCompConfiguration m_Configuration;
        
        #region LeftTag

        private ColumnTag leftTag;
        #endregion

        #region RightTag

        private ColumnTag rightTag;
        #endregion

        /// <summary>
        /// Both tags get this object as owner. Each one is registered with the base so it is
        /// handled as a nested part.
        /// </summary>
        public ColumnTags(IColumnCompConfiguration configuration) :
            base(null) {
            m_Configuration = CopyConfiguration(configuration);
            leftTag = new ColumnTag(this);
            rightTag = new ColumnTag(this);
            RegisterNestedObject(leftTag);
            RegisterNestedObject(rightTag);
        }

        /// <summary>
        /// Each tag starts from the matching tag of defaultData, so defaultData must not be null.
        /// </summary>
        public ColumnTags(IColumnCompConfiguration configuration, ColumnTags  defaultData) :
            base(null, defaultData) {
            m_Configuration = CopyConfiguration(configuration);
            leftTag = new ColumnTag(this, defaultData.LeftTag);
            rightTag = new ColumnTag(this, defaultData.RightTag);
            RegisterNestedObject(leftTag);
            RegisterNestedObject(rightTag);
        }

        /// <summary>
        /// Asks Services.Service, cast to IConfigBOService, for a new ColumnCompConfigBO. It copies
        /// the device capability first and then the rest of the configuration, and returns that
        /// BO's Config, which this instance alone holds.
        /// </summary>
        private IColumnCompConfiguration CopyConfiguration(IColumnCompConfiguration configuration) {
            ColumnCompConfigBO config = (ColumnCompConfigBO)((IConfigBOService)Services.Service).Create(configuration.ServiceProvider);
            config.Config.DeviceCapability.CopyFrom(configuration.DeviceCapability);
            config.Config.CopyFrom (configuration);
            return config.Config;
        }
        /// <summary>
        /// Copies into the private configuration in the same order as CopyConfiguration, capability
        /// first, then announces the change through NotifyConfigChange.
        /// </summary>
        void IColumnTags.UpdateConfiguration(IColumnCompConfiguration config) {
            m_Configuration.DeviceCapability.CopyFrom(config.DeviceCapability);
            m_Configuration.CopyFrom(config);
            this.NotifyConfigChange();
        }

        public ColumnTag LeftTag {
            get { return leftTag;}
        }

        IColumnTag IColumnTags.LeftTag {
            get { return  LeftTag;}
        }

        /// <summary>
        /// LeftTagSpecified and RightTagSpecified read the same capability flag, so the two tags
        /// are always both present or both absent.
        /// </summary>
        public bool LeftTagSpecified {
            get { return Configuration.DeviceCapability.SupportedColumnCompCapabilities.IsColumnIdTagSupported;
            }
        }
        public ColumnTag RightTag {
            get { return rightTag;}
        }

        IColumnTag IColumnTags.RightTag {
            get { return  RightTag;}
        }

        public bool RightTagSpecified {
            get { return Configuration.DeviceCapability.SupportedColumnCompCapabilities.IsColumnIdTagSupported;
            }
        }
        protected override object CreateSerializerObject() {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// src must be a ColumnTags, or the cast throws InvalidCastException. The base data is
        /// copied before the two tags.
        /// </summary>
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src) {
            base.OnCopyFrom (src);
            ColumnTags source = (ColumnTags)src;
            LeftTag.CopyFrom (source.LeftTag);
            RightTag.CopyFrom (source.RightTag);
        }
        protected override void OnCopyFromSerializer(object serObj) {
            throw new System.NotSupportedException();
        }

        protected override void OnCopyToSerializer(object serObj) {
            throw new System.NotSupportedException();
        }
        /// <summary>
        /// The stored value is the Config of the ColumnCompConfigBO built in CopyConfiguration; it
        /// is cast to the concrete type on every read.
        /// </summary>
        public ColumnCompConfig Configuration {
            get {
                return (ColumnCompConfig)m_Configuration;
            }
        }

        IColumnCompConfiguration IColumnTags.Configuration {
            get { return Configuration;}
        }

        /// <summary>
        /// Hides the base Default with a typed view of the same object, so base.Default must hold a
        /// ColumnTags.
        /// </summary>
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReport(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheck(true)]
        public new ColumnTags Default {
            get {return (ColumnTags)base.Default;}
        }

        IColumnTags IColumnTags.Default {
            get { return  Default;}
        }

    }
}
