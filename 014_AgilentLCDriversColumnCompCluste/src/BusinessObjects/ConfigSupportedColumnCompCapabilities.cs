/*
 * Holds a snapshot of which column compartment features the configured hardware supports, as nine
 * boolean flags plus two counts derived from them. The flags are filled either from another
 * instance of this type through OnCopyFrom or from an ISupportedColumnCompCapabilities source
 * through CopyFromCapabilities, and each setter raises a change notification only when the value
 * really changes. The overridden OnPropertyChanged chains notifications so that the derived counts
 * are announced whenever a flag they read changes. Both serializer-object hooks throw, and the
 * flag fields are excluded from binary serialization, so the flags have to be refilled by one of
 * the copy methods.
 */
using System;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    /// <summary>
    /// Although the class is marked serializable, every flag field below is [NonSerialized], so a
    /// binary-deserialized instance comes back with all nine flags false and therefore reports one
    /// temperature control and zero column ID tags until a copy method fills it again.
    /// </summary>
    [Serializable()]
    public sealed class ConfigSupportedColumnCompCapabilities : ConfigPart, IConfigSupportedColumnCompCapabilities
    {
        /// <summary>
        /// private variables
        /// </summary>
        [NonSerialized]
        private bool m_isRightTemperatureControlSupported;
        [NonSerialized]
        private bool m_isColumnSwitchingValveSupported;
        [NonSerialized]
        private bool m_isNotReadyLimitSupported;
        [NonSerialized]
        private bool m_isRemoteTemperatureControlSupported;
        [NonSerialized]
        private bool m_isTemperatureCorrectionSupported;
        [NonSerialized]
        private bool m_isCoolingSupported;
        [NonSerialized]
        private bool m_isColumnIdTagSupported;
        [NonSerialized]
        private bool m_isColumnSwitchingValveTagSupported;
        [NonSerialized]
        private bool m_isDoorStatusCheckSupported;


        #region Constructor
        /// <summary>
        /// constructor
        /// </summary>
        public ConfigSupportedColumnCompCapabilities(bool isInfrastructure, ColumnCompClusterConfig root,
            ConfigSupportedColumnCompCapabilities defaultData)
            :
            base(isInfrastructure, root, defaultData)
        {
        }
        #endregion


        #region Properties
        /// <summary>
        /// IsRightTemperatureControlSupported
        /// </summary>
        public bool IsRightTemperatureControlSupported
        {
            get
            {
                return m_isRightTemperatureControlSupported;
            }
            // The setter is private, so outside code changes this flag only through the copy
            // methods of this class; the equality check keeps a repeated copy of identical values
            // from raising any notification.
            private set
            {
                if (m_isRightTemperatureControlSupported != value)
                {
                    m_isRightTemperatureControlSupported = value;
                    OnPropertyChanged("IsRightTemperatureControlSupported");
                }
            }
        }

        /// <summary>
        /// NumberOfTemperatureControlsSupported
        /// </summary>
        public int NumberOfTemperatureControlsSupported
        {
            get
            {
                // Computed on each read, not stored: true gives 2 controls and false gives 1, so
                // this count is never 0. Its change notification comes from OnPropertyChanged,
                // since it has no setter of its own.
                if (m_isRightTemperatureControlSupported)
                {
                    return 2;
                }
                else
                {
                    return 1;
                }
            }
        }

        /// <summary>
        /// IsColumnSwitchingValveSupported
        /// </summary>
        public bool IsColumnSwitchingValveSupported
        {
            get
            {
                return m_isColumnSwitchingValveSupported;
            }
            private set
            {
                if (m_isColumnSwitchingValveSupported != value)
                {
                    m_isColumnSwitchingValveSupported = value;
                    OnPropertyChanged("IsColumnSwitchingValveSupported");
                }
            }
        }

        /// <summary>
        /// IsNotReadyLimitSupported
        /// </summary>
        public bool IsNotReadyLimitSupported
        {
            get
            {
                return m_isNotReadyLimitSupported;
            }
            private set
            {
                if (m_isNotReadyLimitSupported != value)
                {
                    m_isNotReadyLimitSupported = value;
                    OnPropertyChanged("IsNotReadyLimitSupported");
                }
            }
        }

        /// <summary>
        /// IsRemoteTemperatureControlSupported
        /// </summary>
        public bool IsRemoteTemperatureControlSupported
        {
            get
            {
                return m_isRemoteTemperatureControlSupported;
            }
            private set
            {
                if (m_isRemoteTemperatureControlSupported != value)
                {
                    m_isRemoteTemperatureControlSupported = value;
                    OnPropertyChanged("IsRemoteTemperatureControlSupported");
                }
            }
        }

        /// <summary>
        /// IsTemperatureCorrectionSupported
        /// </summary>
        public bool IsTemperatureCorrectionSupported
        {
            get
            {
                return m_isTemperatureCorrectionSupported;
            }
            private set
            {
                if (m_isTemperatureCorrectionSupported != value)
                {
                    m_isTemperatureCorrectionSupported = value;
                    OnPropertyChanged("IsTemperatureCorrectionSupported");
                }
            }
        }

        /// <summary>
        /// IsCoolingSupported
        /// </summary>
        public bool IsCoolingSupported
        {
            get
            {
                return m_isCoolingSupported;
            }
            private set
            {
                if (m_isCoolingSupported != value)
                {
                    m_isCoolingSupported = value;
                    OnPropertyChanged("IsCoolingSupported");
                }
            }
        }

        #region Extension
        /// <summary>
        /// IsColumnIdTagSupported
        /// </summary>
        public bool IsColumnIdTagSupported
        {
            get
            {
                return m_isColumnIdTagSupported;
            }
            private set
            {
                if (m_isColumnIdTagSupported != value)
                {
                    m_isColumnIdTagSupported = value;
                    OnPropertyChanged("IsColumnIdTagSupported");
                }
            }
        }

        /// <summary>
        /// Number of TagIds
        /// </summary>
        public int NumberOfColumnIdTagsSupported
        {
            get
            {
                // Reads two flags: with tags and the right control supported the result is 2, with
                // tags but no right control it is 1, and without tag support it is 0 whatever the
                // right-control flag holds.
                if (m_isColumnIdTagSupported)
                {
                    return NumberOfTemperatureControlsSupported;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// IsColumnSwitchingValveTagSupported
        /// </summary>
        public bool IsColumnSwitchingValveTagSupported
        {
            get
            {
                return m_isColumnSwitchingValveTagSupported;
            }
            // Unlike the other flags this setter is public, so callers can set it directly as well
            // as through the copy methods; it still raises a notification only on an actual
            // change.
            set
            {
                if (m_isColumnSwitchingValveTagSupported != value)
                {
                    m_isColumnSwitchingValveTagSupported = value;
                    OnPropertyChanged("IsColumnSwitchingValveTagSupported");
                }
            }
        }
        #endregion

        /// <summary>
        /// IsDoorStatusCheckSupported
        /// </summary>
        public bool IsDoorStatusCheckSupported
        {
            get
            {
                return m_isDoorStatusCheckSupported;
            }
            private set
            {
                if (m_isDoorStatusCheckSupported != value)
                {
                    m_isDoorStatusCheckSupported = value;
                    OnPropertyChanged("IsDoorStatusCheckSupported");
                }
            }
        }

        #endregion

        #region Member
        /// <summary>
        /// used to inform INotifyPropertyChanged event status
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            // The base call runs first, so listeners hear the property that changed before any of
            // the derived names raised below.
            base.OnPropertyChanged(propertyName);

            // Raising a derived name re-enters this override, which is how the chain goes on: a
            // change of IsRightTemperatureControlSupported raises
            // NumberOfTemperatureControlsSupported, whose own case then raises
            // NumberOfColumnIdTagsSupported, three notifications in all. The recursion ends
            // because NumberOfColumnIdTagsSupported has no case here.
            switch (propertyName)
            {
                case "IsRightTemperatureControlSupported":
                    OnPropertyChanged("NumberOfTemperatureControlsSupported");
                    break;
                // A tag flag change affects only the tag count, since
                // NumberOfTemperatureControlsSupported does not read the tag flag.
                case "IsColumnIdTagSupported":
                    OnPropertyChanged("NumberOfColumnIdTagsSupported");
                    break;
                // This case carries a right-control change on to the tag count; without it,
                // bindings to NumberOfColumnIdTagsSupported would not hear about a change that
                // only touched IsRightTemperatureControlSupported.
                case "NumberOfTemperatureControlsSupported":
                    OnPropertyChanged("NumberOfColumnIdTagsSupported");
                    break;
            }
        }

        /// <summary>
        /// copies data from given source object into this object
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException when src is an IBusinessObject of another type.
            ConfigSupportedColumnCompCapabilities s = (ConfigSupportedColumnCompCapabilities)src;
            // Each assignment goes through a private setter, so only flags that differ from the
            // current value raise notifications, together with the derived counts chained from
            // them.
            IsRightTemperatureControlSupported = s.IsRightTemperatureControlSupported;
            IsColumnSwitchingValveSupported = s.IsColumnSwitchingValveSupported;
            IsNotReadyLimitSupported = s.IsNotReadyLimitSupported;
            IsRemoteTemperatureControlSupported = s.IsRemoteTemperatureControlSupported;
            IsTemperatureCorrectionSupported = s.IsTemperatureCorrectionSupported;
            IsCoolingSupported = s.IsCoolingSupported;
            IsColumnIdTagSupported = s.IsColumnIdTagSupported;
            IsColumnSwitchingValveTagSupported = s.IsColumnSwitchingValveTagSupported;
            IsDoorStatusCheckSupported = s.IsDoorStatusCheckSupported;
        }

        /// <summary>
        /// sets own properties according to ColumnComp Capabilities
        /// </summary>
        public void CopyFromCapabilities(ISupportedColumnCompCapabilities source)
        {
            // The source is read without a null check, so a null source throws
            // NullReferenceException on this first line before any flag has changed.
            IsColumnIdTagSupported = source.IsColumnIdTagSupported;
            IsColumnSwitchingValveSupported = source.IsColumnSwitchingValveSupported;
            IsColumnSwitchingValveTagSupported = source.IsColumnSwitchingValveTagSupported;
            IsCoolingSupported = source.IsCoolingSupported;
            IsDoorStatusCheckSupported = source.IsDoorStatusCheckSupported;
            IsNotReadyLimitSupported = source.IsNotReadyLimitSupported;
            IsRemoteTemperatureControlSupported = source.IsRemoteTemperatureControlSupported;
            // The flags are assigned one at a time, so a listener reacting to the
            // IsColumnIdTagSupported notification from the first line still sees the old
            // right-control flag here and a tag count that is corrected only when this line runs.
            IsRightTemperatureControlSupported = source.IsRightTemperatureControlSupported;
            IsTemperatureCorrectionSupported = source.IsTemperatureCorrectionSupported;
        }

        #endregion

        #region Serializer
        /// <summary>
        /// copies all data from serializer object into this object.
        /// Don't use it, since this object is transient.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // Any attempt to load this part from a serializer object ends in this exception, so
            // the flags cannot be restored that way.
            throw new NotImplementedException("Not implemented, since this is a transient class");
        }

        /// <summary>
        /// Don't use it, since this object is transient.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            // No serializer object exists for this type, so writing it out through the
            // serializer-object path fails here.
            throw new NotImplementedException("Not implemented, since this is a transient class");
        }
        #endregion
    }
}
