
/*
 * Represents a flush command whose one setting is a Duration, which defaults to 5. The command
 * also carries a unit, a format string and an input mask, and all three are marked as left out of
 * reports. Each property setter raises PropertyChanged only when the value really changes.
 * OnCopyFrom copies all four values from another flush command. The serializer round trip carries
 * only Duration, going through the serializer object that CreateSerializerObject creates.
 */
namespace Agilent.LCDrivers.CE.BusinessObjects
{
    public sealed class CECommand_Flush : Agilent.DriverBase.DriverBaseBO.CommandBaseType, Agilent.LCDrivers.CE.BusinessObjects.ICommandFlush
    {
        public CECommand_Flush(CEConfig config)
            : base(config)
        {
        }
        /// <summary>
        /// OnCopyToSerializer and OnCopyFromSerializer cast their argument to this serializer type,
        /// so any other object would make those casts throw InvalidCastException.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.CE.Serializer.CECommand_Flush();
        }

        /// <summary>
        /// The default flush length is 5, in the unit named by Duration_Unit, and no range check is
        /// made here.
        /// </summary>
        private double durationField = 5;
    
        private string duration_UnitField;
    
        private string duration_FormatStringField;
    
        private string duration_InputMaskField;
    
        public double Duration
        {
            get
            {
                return this.durationField;
            }
            set
            {
                // The check before the assignment means that setting an equal value, such as 5 on
                // a new instance, raises no PropertyChanged event.
                if ((this.durationField != value))
                {
                    this.durationField = value;
                    this.OnPropertyChanged("Duration");
                }
            }
        }
    
        /// <summary>@@<IncludeIntoReport>false</IncludeIntoReport></summary>
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string Duration_Unit
        {
            get
            {
                return this.duration_UnitField;
            }
            set
            {
                if ((this.duration_UnitField != value))
                {
                    this.duration_UnitField = value;
                    this.OnPropertyChanged("Duration_Unit");
                }
            }
        }
    
        /// <summary>@@<IncludeIntoReport>false</IncludeIntoReport></summary>
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string Duration_FormatString
        {
            get
            {
                return this.duration_FormatStringField;
            }
            set
            {
                if ((this.duration_FormatStringField != value))
                {
                    this.duration_FormatStringField = value;
                    this.OnPropertyChanged("Duration_FormatString");
                }
            }
        }
    
        /// <summary>@@<IncludeIntoReport>false</IncludeIntoReport></summary>
        [Agilent.DriverBase.DriverBaseBO.IncludeIntoReportAttribute(false)]
        [Agilent.DriverBase.DriverBaseBO.NoLimitCheckAttribute(true)]
        public string Duration_InputMask
        {
            get
            {
                return this.duration_InputMaskField;
            }
            set
            {
                if ((this.duration_InputMaskField != value))
                {
                    this.duration_InputMaskField = value;
                    this.OnPropertyChanged("Duration_InputMask");
                }
            }
        }

        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            // The base copy runs first, and then the cast requires src to be a CECommand_Flush, or
            // it throws InvalidCastException.
            base.OnCopyFrom(src);

            CECommand_Flush oOrig = (CECommand_Flush)src;
            // Each assignment goes through its property setter, so only the values that differ
            // from this instance raise change notifications.
            Duration = oOrig.Duration;
            Duration_Unit = oOrig.Duration_Unit;
            Duration_FormatString = oOrig.Duration_FormatString;
            Duration_InputMask = oOrig.Duration_InputMask;
        }
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.CE.Serializer.CECommand_Flush ser = (Agilent.LCDrivers.CE.Serializer.CECommand_Flush)serObj;
            // Only Duration is read back, after conversion by FromSerDouble, so the unit, format
            // string and input mask keep their current values.
            Duration = Agilent.DriverBase.DriverBaseBO.BusinessObject.FromSerDouble(ser.Duration);
        }
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.CE.Serializer.CECommand_Flush ser = (Agilent.LCDrivers.CE.Serializer.CECommand_Flush)serObj;
            // Only Duration is written, so the three string properties are not part of the
            // serialized form.
            ser.Duration = Duration;
        }
    }
}
