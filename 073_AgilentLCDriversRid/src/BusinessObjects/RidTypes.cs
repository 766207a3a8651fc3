/*
 * Business objects for the four RID device commands and their conversion to and from the matching
 * serializer objects. The purge and recycling valve commands keep a three-state switch mode, while
 * the serializer has only an on flag plus a time-specified flag, so reading and writing translate
 * between the two forms. Their time-specified properties are derived from the mode and announce a
 * change whenever the mode changes. The heater command copies one on/off flag, and the balance
 * command carries no data, only its serializer type.
 */
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using HostSerialize = Agilent.LCDrivers.Rid.Serializer;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    #region Commands
    public sealed class RidCommand_SwitchPurgeValveType : CommandBaseType, ICommandSwitchPurgeValve
    {
        private ValveSwitchModeEnum switchMode;
        private double purgeTimeField;

        public RidCommand_SwitchPurgeValveType(RidConfig configuration) : base(configuration)
        {
        }

        public ValveSwitchModeEnum SwitchMode
        {
            get
            {
                return switchMode;
            }
            set
            {
                // The setter raises a change only when the value actually differs, so assigning
                // the current mode again notifies nobody.
                if ((switchMode != value))
                {
                    switchMode = value;
                    OnPropertyChanged("SwitchMode");
                }
            }
        }

        public double PurgeTime
        {
            get
            {
                return purgeTimeField;
            }
            set
            {
                if ((purgeTimeField != value))
                {
                    purgeTimeField = value;
                    OnPropertyChanged("PurgeTime");
                }
            }
        }

        /// <summary>
        /// Derived, not stored: true only in the timed mode, which is why it has no setter and gets
        /// its change notice through OnPropertyChanged.
        /// </summary>
        public bool PurgeTimeSpecified
        {
            get
            {
                return SwitchMode == ValveSwitchModeEnum.ActiveForSpecifiedTime;
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // Re-raises for the derived flag after a mode change. The nested call passes a
            // different name, so the cascade stops after one step.
            if (propertyName == "SwitchMode")
            {
                OnPropertyChanged("PurgeTimeSpecified");
            }
        }

        protected override object CreateSerializerObject()
        {
            return new HostSerialize.RidCommand_SwitchPurgeValveType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // src must be the same command type, or the cast throws InvalidCastException.
            RidCommand_SwitchPurgeValveType bo = (RidCommand_SwitchPurgeValveType)src;
            SwitchMode = bo.SwitchMode;
            PurgeTime = bo.PurgeTime;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            HostSerialize.RidCommand_SwitchPurgeValveType ser = (HostSerialize.RidCommand_SwitchPurgeValveType)serObj;
            ValveSwitchModeEnum swm;
            // Off wins over the time flag: with SwitchOn false the mode is Inactive even if a
            // purge time is marked specified. On with a time gives the timed mode, and on without
            // one gives ActiveForever.
            if (ser.SwitchOn)
            {
                if (ser.PurgeTimeSpecified)
                {
                    swm = ValveSwitchModeEnum.ActiveForSpecifiedTime;
                }
                else
                {
                    swm = ValveSwitchModeEnum.ActiveForever;
                }
            }
            else
            {
                swm = ValveSwitchModeEnum.Inactive;
            }
            SwitchMode = FromSerEnum<ValveSwitchModeEnum>(swm);
            // The time is read only in the timed mode, and in the other modes PurgeTime keeps
            // whatever value it already had.
            if (PurgeTimeSpecified)
            {
                PurgeTime = FromSerDouble(ser.PurgeTime, ser.PurgeTimeSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            HostSerialize.RidCommand_SwitchPurgeValveType ser = (HostSerialize.RidCommand_SwitchPurgeValveType)serObj;

            // This is the inverse of the read. Inactive writes off with no time, ActiveForever
            // writes on with no time, and the timed mode writes on with the time marked specified,
            // so reading back yields the same mode.
            ser.SwitchOn = (SwitchMode != ValveSwitchModeEnum.Inactive);
            ser.PurgeTimeSpecified = (SwitchMode == ValveSwitchModeEnum.ActiveForSpecifiedTime);
            // The time is written in every mode, and the specified flag set above is what marks it
            // as meaningful.
            ser.PurgeTime = PurgeTime;
        }
    }

    /// <summary>
    /// Uses the same three-state mapping as the purge valve command, with RecycleTime and
    /// RecycleTimeSpecified in place of the purge fields.
    /// </summary>
    public sealed class RidCommand_SwitchRecyclingValveType : CommandBaseType, ICommandSwitchRecyclingValve
    {
        private ValveSwitchModeEnum switchMode;
        private double recycleTimeField;
        public RidCommand_SwitchRecyclingValveType(RidConfig configuration) : base(configuration)
        {
        }

        public ValveSwitchModeEnum SwitchMode
        {
            get
            {
                return switchMode;
            }
            set
            {
                if ((switchMode != value))
                {
                    switchMode = value;
                    OnPropertyChanged("SwitchMode");
                }
            }
        }

        public double RecycleTime
        {
            get
            {
                return recycleTimeField;
            }
            set
            {
                if ((recycleTimeField != value))
                {
                    recycleTimeField = value;
                    OnPropertyChanged("RecycleTime");
                }
            }
        }

        public bool RecycleTimeSpecified
        {
            get
            {
                return SwitchMode == ValveSwitchModeEnum.ActiveForSpecifiedTime;
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // As for the purge valve, a mode change also announces the derived
            // RecycleTimeSpecified flag.
            if (propertyName == "SwitchMode")
            {
                OnPropertyChanged("RecycleTimeSpecified");
            }
        }

        protected override object CreateSerializerObject()
        {
            return new HostSerialize.RidCommand_SwitchRecyclingValveType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            RidCommand_SwitchRecyclingValveType bo = (RidCommand_SwitchRecyclingValveType)src;
            SwitchMode = bo.SwitchMode;
            RecycleTime = bo.RecycleTime;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            HostSerialize.RidCommand_SwitchRecyclingValveType ser = (HostSerialize.RidCommand_SwitchRecyclingValveType)serObj;
            ValveSwitchModeEnum swm;
            // Off gives Inactive regardless of the time flag. On with a time gives the timed mode,
            // and on without one gives ActiveForever.
            if (ser.SwitchOn)
            {
                if (ser.RecycleTimeSpecified)
                {
                    swm = ValveSwitchModeEnum.ActiveForSpecifiedTime;
                }
                else
                {
                    swm = ValveSwitchModeEnum.ActiveForever;
                }
            }
            else
            {
                swm = ValveSwitchModeEnum.Inactive;
            }
            SwitchMode = FromSerEnum<ValveSwitchModeEnum>(swm);
            // RecycleTime changes only in the timed mode and otherwise keeps its previous value.
            if (RecycleTimeSpecified)
            {
                RecycleTime = FromSerDouble(ser.RecycleTime, ser.RecycleTimeSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            HostSerialize.RidCommand_SwitchRecyclingValveType ser = (HostSerialize.RidCommand_SwitchRecyclingValveType)serObj;
            
            ser.SwitchOn = (SwitchMode != ValveSwitchModeEnum.Inactive);
            // The time is always written, but it is marked specified only in the timed mode.
            ser.RecycleTimeSpecified = (SwitchMode == ValveSwitchModeEnum.ActiveForSpecifiedTime);
            ser.RecycleTime = RecycleTime;
        }
    }

    /// <summary>
    /// Carries one on/off flag, copied directly between business and serializer objects.
    /// </summary>
    public sealed class RidCommand_SwitchHeaterType : CommandBaseType, ICommandSwitchHeater
    {
        private bool switchOnField;
        public RidCommand_SwitchHeaterType(RidConfig configuration) : base(configuration)
        {
        }

        public bool SwitchOn
        {
            get
            {
                return switchOnField;
            }
            set
            {
                if ((switchOnField != value))
                {
                    switchOnField = value;
                    this.OnPropertyChanged("SwitchOn");
                }
            }
        }
        protected override object CreateSerializerObject()
        {
            return new HostSerialize.RidCommand_SwitchHeaterType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            RidCommand_SwitchHeaterType bo = (RidCommand_SwitchHeaterType)src;
            SwitchOn = bo.SwitchOn;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            HostSerialize.RidCommand_SwitchHeaterType ser = (HostSerialize.RidCommand_SwitchHeaterType)serObj;
            SwitchOn = FromSerBool(ser.SwitchOn);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            HostSerialize.RidCommand_SwitchHeaterType ser = (HostSerialize.RidCommand_SwitchHeaterType)serObj;
            ser.SwitchOn = SwitchOn;
        }

    }
    /// <summary>
    /// Has no fields of its own and differs from the base command only in which serializer object
    /// it creates.
    /// </summary>
    public sealed class RidCommand_BalanceType : CommandBaseType, ICommandBalance
    {
        public RidCommand_BalanceType(RidConfig configuration) : base(configuration)
        {
        }

        protected override object CreateSerializerObject()
        {
            return new HostSerialize.RidCommand_BalanceType();
        }
    }

    #endregion
}
