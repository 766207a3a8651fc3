using System;
using System.Diagnostics;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Valve.BusinessObjects;


namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// State for switch type.
    /// </summary>
    [DebuggerDisplay("{State}")]
    public sealed class PumpValveClusterCommand_SwitchType : CommandBaseType, ICommandSwitchType
    {
        private PumpSwitchType stateField = PumpSwitchType.Off;

        /// <summary>
        /// Constructor
        /// </summary>
        public PumpValveClusterCommand_SwitchType( PumpValveClusterConfig configuration) : base(configuration)
        {
        }

        /// <summary>
        /// Raises a change notification only when the value actually differs, so assigning the same
        /// state does not trigger listeners.
        /// </summary>
        public PumpSwitchType State
        {
            get
            {
                return this.stateField;
            }
            set
            {
                if ((this.stateField != value))
                {
                    this.stateField = value;
                    this.OnPropertyChanged("State");
                }
            }
        }

        /// <summary>
        /// Helper mapper function from Serialization type to PropertyGrid type.
        /// </summary>
        private static PumpSwitchType MapSwitchType( Serializer.PumpSwitchType src )
        {
            // Maps the serializer enum to the business enum; any member outside On, Off and
            // Standby throws rather than being silently coerced.
            switch (src)
            {
                case Serializer.PumpSwitchType.On:
                    return PumpSwitchType.On;
                case Serializer.PumpSwitchType.Off:
                    return PumpSwitchType.Off;
                case Serializer.PumpSwitchType.Standby:
                    return PumpSwitchType.Standby;
                default:
                    // A new member added to the serializer enum must also be added here, or
                    // loading XML containing it throws.
                    throw new ArgumentException( string.Format( "Enum value {0} not supported", src.ToString() ) );
            }
        }

        /// <summary>
        /// Helper mapper function from PropertyGrid type to Serialization type.
        /// </summary>
        private static Serializer.PumpSwitchType MapSwitchType( PumpSwitchType src )
        {
            // Inverse of the mapping above; both switches must list the same members so a value
            // survives a round trip unchanged.
            switch (src)
            {
                case PumpSwitchType.On:
                    return Serializer.PumpSwitchType.On;
                case PumpSwitchType.Off:
                    return Serializer.PumpSwitchType.Off;
                case PumpSwitchType.Standby:
                    return Serializer.PumpSwitchType.Standby;
                default:
                    throw new ArgumentException( string.Format( "Enum value {0} not supported", src.ToString() ) );
            }
        }

        /// <summary>
        /// Delegate function to let base class create related serializer object.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.PumpValveClusterCommand_SwitchType();
        }

        /// <summary>
        /// Delegate function to let base class do class specific copy operations.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws if the source is not the same command type; callers must copy only
            // between matching commands.
            PumpValveClusterCommand_SwitchType castSrc = (PumpValveClusterCommand_SwitchType)src;
            this.State = castSrc.State;
        }

        /// <summary>
        /// Delegate function to let base class do class specific copy operations.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // The base part is read first so its state is in place before the class-specific state
            // is applied.
            base.OnCopyFromSerializer(serObj);

            Serializer.PumpValveClusterCommand_SwitchType serObjTyped = (Serializer.PumpValveClusterCommand_SwitchType)serObj;

            // The serializer value is converted to the business enum before the generic enum
            // helper handles it.
            this.State = BusinessObject.FromSerEnum<PumpSwitchType>( MapSwitchType( serObjTyped.State ) );
      }


        /// <summary>
        /// Delegate function to let base class do class specific copy operations.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.PumpValveClusterCommand_SwitchType serObjTyped = (Serializer.PumpValveClusterCommand_SwitchType)serObj;

            // Writing an unsupported state throws here instead of producing XML that could not be
            // read back.
            serObjTyped.State = MapSwitchType( this.State );
      }

    }


    /// <summary>
    /// Command for Vent and Prime
    /// </summary>
    [DebuggerDisplay("{PrimeOn}")]
    public sealed class PumpValveClusterCommand_PrimeType : CommandBaseType, ICommandPrimeType
    {
        private bool primeOnField;

        /// <summary>
        /// Constructor
        /// </summary>
        public PumpValveClusterCommand_PrimeType(PumpValveClusterConfig configuration) : base(configuration)
        {
        }

        /// <summary>
        /// True requests priming; changes notify listeners only when the value differs from the
        /// current one.
        /// </summary>
        public bool PrimeOn
        {
            get
            {
                return this.primeOnField;
            }
            set
            {
                if ((this.primeOnField != value))
                {
                    this.primeOnField = value;
                    this.OnPropertyChanged("PrimeOn");
                }
            }
        }

        /// <summary>
        /// Delegate function to let base class create related serializer object.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.PumpValveClusterCommand_PrimeType();
        }

        /// <summary>
        /// Delegate function to let base class do class specific copy operations.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // Throws on a source of another command type; only the prime flag is copied beyond the
            // base data.
            PumpValveClusterCommand_PrimeType castSrc = (PumpValveClusterCommand_PrimeType)src;
            this.PrimeOn = castSrc.PrimeOn;
        }

        /// <summary>
        /// Delegate function to let base class do class specific copy operations.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.PumpValveClusterCommand_PrimeType serObjTyped = (Serializer.PumpValveClusterCommand_PrimeType)serObj;

            this.PrimeOn = BusinessObject.FromSerBool(serObjTyped.PrimeOn);
      }


        /// <summary>
        /// Delegate function to let base class do class specific copy operations.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.PumpValveClusterCommand_PrimeType serObjTyped = (Serializer.PumpValveClusterCommand_PrimeType)serObj;

            serObjTyped.PrimeOn = this.PrimeOn;
      }

    }


    /// <summary>
    /// Command for Vent and Purge
    /// </summary>
    [DebuggerDisplay("{PurgeOn}")]
    public sealed class PumpValveClusterCommand_PurgeType : CommandBaseType, ICommandPurgeType
    {
        private bool purgeOnField;

        /// <summary>
        /// Constructor
        /// </summary>
        public PumpValveClusterCommand_PurgeType(PumpValveClusterConfig configuration) : base(configuration)
        {
        }

        /// <summary>
        /// True requests purging; repeated assignment of the same value raises no notification.
        /// </summary>
        public bool PurgeOn
        {
            get
            {
                return this.purgeOnField;
            }
            set
            {
                if ((this.purgeOnField != value))
                {
                    this.purgeOnField = value;
                    this.OnPropertyChanged("PurgeOn");
                }
            }
        }

        /// <summary>
        /// Delegate function to let base class create related serializer object.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.PumpValveClusterCommand_PurgeType();
        }

        /// <summary>
        /// Delegate function to let base class do class specific copy operations.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // Throws on a source of another command type; only the purge flag is copied beyond the
            // base data.
            PumpValveClusterCommand_PurgeType castSrc = (PumpValveClusterCommand_PurgeType)src;
            this.PurgeOn = castSrc.PurgeOn;
        }

        /// <summary>
        /// Delegate function to let base class do class specific copy operations.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.PumpValveClusterCommand_PurgeType serObjTyped = (Serializer.PumpValveClusterCommand_PurgeType)serObj;

            this.PurgeOn = BusinessObject.FromSerBool(serObjTyped.PurgeOn);
      }


        /// <summary>
        /// Delegate function to let base class do class specific copy operations.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.PumpValveClusterCommand_PurgeType serObjTyped = (Serializer.PumpValveClusterCommand_PurgeType)serObj;

            serObjTyped.PurgeOn = this.PurgeOn;
      }

    }


    /// <summary>
    /// Command for Column Conditioning.
    /// </summary>
    [DebuggerDisplay("{ConditioningOn}")]
    public sealed class PumpValveClusterCommand_ConditioningType : CommandBaseType, ICommandConditioningType
    {
        private bool conditioningOnField;

        /// <summary>
        /// Constructor
        /// </summary>
        public PumpValveClusterCommand_ConditioningType(PumpValveClusterConfig configuration) : base(configuration)
        {
        }

        /// <summary>
        /// True requests column conditioning; notification fires only on an actual change.
        /// </summary>
        public bool ConditioningOn
        {
            get
            {
                return this.conditioningOnField;
            }
            set
            {
                if ((this.conditioningOnField != value))
                {
                    this.conditioningOnField = value;
                    this.OnPropertyChanged("ConditioningOn");
                }
            }
        }

        /// <summary>
        /// Delegate function to let base class create related serializer object.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.PumpValveClusterCommand_ConditioningType();
        }

        /// <summary>
        /// Delegate function to let base class do class specific copy operations.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // Throws on a source of another command type; only the conditioning flag is copied
            // beyond the base data.
            PumpValveClusterCommand_ConditioningType castSrc = (PumpValveClusterCommand_ConditioningType)src;
            this.ConditioningOn = castSrc.ConditioningOn;
        }

        /// <summary>
        /// Delegate function to let base class do class specific copy operations.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.PumpValveClusterCommand_ConditioningType serObjTyped = (Serializer.PumpValveClusterCommand_ConditioningType)serObj;

            this.ConditioningOn = BusinessObject.FromSerBool(serObjTyped.ConditioningOn);
      }


        /// <summary>
        /// Delegate function to let base class do class specific copy operations.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.PumpValveClusterCommand_ConditioningType serObjTyped = (Serializer.PumpValveClusterCommand_ConditioningType)serObj;

            serObjTyped.ConditioningOn = this.ConditioningOn;
      }

    }


    /// <summary>
    /// Control state for activation / deactivation of filter backflush. 
    /// </summary>
    [DebuggerDisplay("{FilterBackFlushOn}")]
    public sealed class PumpValveClusterCommand_FilterBackFlushType : CommandBaseType, ICommandFilterBackFlushType
    {
        private bool m_filterBackFlush;

        /// <summary>
        /// Constructor
        /// </summary>
        public PumpValveClusterCommand_FilterBackFlushType(PumpValveClusterConfig configuration )
          : base( configuration )
        {
        }

        /// <summary>
        /// True activates filter backflush, false deactivates it; notification fires only on an
        /// actual change.
        /// </summary>
        public bool FilterBackFlushOn
        {
            get
            {
                return m_filterBackFlush;
            }
            set
            {
                if (m_filterBackFlush != value)
                {
                    m_filterBackFlush = value;
                    this.OnPropertyChanged( "FilterBackFlushOn" );
                }
            }
        }

        /// <summary>
        /// Delegate function to let base class create related serializer object.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.PumpValveClusterCommand_FilterBackFlushType();
        }

        /// <summary>
        /// Delegate function to let base class do class specific copy operations.
        /// </summary>
        protected override void OnCopyFrom( IBusinessObject src )
        {
            base.OnCopyFrom( src );

            // Throws on a source of another command type; only the backflush flag is copied beyond
            // the base data.
            PumpValveClusterCommand_FilterBackFlushType castSrc = (PumpValveClusterCommand_FilterBackFlushType)src;
            this.FilterBackFlushOn = castSrc.FilterBackFlushOn;
        }

        /// <summary>
        /// Delegate function to let base class do class specific copy operations.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer( serObj );

            Serializer.PumpValveClusterCommand_FilterBackFlushType serObjTyped = (Serializer.PumpValveClusterCommand_FilterBackFlushType)serObj;

            this.FilterBackFlushOn = BusinessObject.FromSerBool( serObjTyped.FilterBackFlushOn );
        }


        /// <summary>
        /// Delegate function to let base class do class specific copy operations.
        /// </summary>
        protected override void OnCopyToSerializer( object serObj )
        {
            base.OnCopyToSerializer( serObj );

            Serializer.PumpValveClusterCommand_FilterBackFlushType serObjTyped = (Serializer.PumpValveClusterCommand_FilterBackFlushType)serObj;

            serObjTyped.FilterBackFlushOn = this.FilterBackFlushOn;
        }

    }
}
