namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using Serializer = Agilent.LCDrivers.PumpValveCluster.Serializer;

    /// <summary>
    /// This class describes the status of a solvent element
    /// </summary>
    public sealed class StatusSolventElementType : StatusPart, IStatusSolventElement
    {
        #region Member Variables

        /// <summary>
        /// This and the following fields are written only through their properties, so that every
        /// change is announced.
        /// </summary>
        private int pumpChannelField;

        private int internalSSVPositionField;

        private int valvePositionField;

        private string solventNameField;

        private bool multiplexedField;

        private bool usedField;

        /// <summary>
        /// Percentage of solvent currently in use.
        /// </summary>
        private double percentageField;

        /// <summary>
        /// This is the field which holds the value of the unit
        /// </summary>
        private string percentage_UnitField;

        /// <summary>
        /// This is the field which holds the value of the format
        /// </summary>
        private string percentage_FormatStringField;

        /// <summary>
        /// This is the field which holds the value of the InputMask
        /// </summary>
        private string percentage_InputMaskField;
        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the StatusSolventElementType class
        /// </summary>
        /// <param name="root">Points to the root status object</param>
        public StatusSolventElementType(PumpValveClusterStatus root)
            : base(root)
        {
        }

        /// <summary>
        /// Initializes a new instance of the StatusSolventElementType class
        /// </summary>
        /// <param name="root">Points to the root status object</param>
        /// <param name="defaultData">Default data for this element</param>
        public StatusSolventElementType(PumpValveClusterStatus root, StatusSolventElementType defaultData)
            : base(root)
        {
        }
        #endregion

        #region Interface Elements

        /// <summary>
        /// This setter and the others below it notify only on a real change.
        /// </summary>
        public int PumpChannel
        {
            get
            {
                return this.pumpChannelField;
            }
            set
            {
                // This check-then-notify pattern is shared by every setter: listeners hear only
                // real changes, so copying an identical object raises no events. Keep the name
                // passed to OnPropertyChanged equal to the property name, since listeners match on
                // that string.
                if ((this.pumpChannelField != value))
                {
                    this.pumpChannelField = value;
                    this.OnPropertyChanged("PumpChannel");
                }
            }
        }

        public int InternalSSVPosition
        {
            get
            {
                return this.internalSSVPositionField;
            }
            set
            {
                if ((this.internalSSVPositionField != value))
                {
                    this.internalSSVPositionField = value;
                    this.OnPropertyChanged("InternalSSVPosition");
                }
            }
        }

        public int ValvePosition
        {
            get
            {
                return this.valvePositionField;
            }
            set
            {
                if ((this.valvePositionField != value))
                {
                    this.valvePositionField = value;
                    this.OnPropertyChanged("ValvePosition");
                }
            }
        }

        /// <summary>
        /// SolventName for this solvent channel.
        /// </summary>
        public string SolventName
        {
            get
            {
                return this.solventNameField;
            }
            set
            {
                // String != compares by value, so an identical name raises nothing, but switching
                // between null and an empty string does count as a change and notifies.
                if ((this.solventNameField != value))
                {
                    this.solventNameField = value;
                    this.OnPropertyChanged("SolventName");
                }
            }
        }

        /// <summary>
        /// Whether the solvent is multiplexed.
        /// </summary>
        public bool Multiplexed
        {
            get
            {
                return this.multiplexedField;
            }
            set
            {
                if ((this.multiplexedField != value))
                {
                    this.multiplexedField = value;
                    this.OnPropertyChanged("Multiplexed");
                }
            }
        }

        /// <summary>
        /// Whether this solvent channel is used.
        /// </summary>
        public bool Used
        {
            get
            {
                return this.usedField;
            }
            set
            {
                if ((this.usedField != value))
                {
                    this.usedField = value;
                    this.OnPropertyChanged("Used");
                }
            }
        }

        /// <summary>
        /// Percentage of solvent currently in use.
        /// </summary>
        public double Percentage
        {
            get
            {
                return this.percentageField;
            }
            set
            {
                // Doubles are compared exactly, so any tiny difference raises a notification, and
                // because NaN never equals itself, assigning NaN raises "Percentage" on every set,
                // even when it is already NaN.
                if ((this.percentageField != value))
                {
                    this.percentageField = value;
                    this.OnPropertyChanged("Percentage");
                }
            }
        }

        #region NumericType Percentage
        /// <summary>
        /// This is the property which holds the value of the unit 
        /// of variable Percentage which is marked as NumericType
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Percentage_Unit
        {
            get
            {
                return this.percentage_UnitField;
            }
            set
            {
                if ((this.percentage_UnitField != value))
                {
                    this.percentage_UnitField = value;
                    this.OnPropertyChanged("Percentage_Unit");
                }
            }
        }

        /// <summary>
        /// This is the property which holds the value of the format 
        /// of variable Percentage which is marked as NumericType
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Percentage_FormatString
        {
            get
            {
                return this.percentage_FormatStringField;
            }
            set
            {
                if ((this.percentage_FormatStringField != value))
                {
                    this.percentage_FormatStringField = value;
                    this.OnPropertyChanged("Percentage_FormatString");
                }
            }
        }

        /// <summary>
        /// This is the property which holds the value of the InputMask 
        /// of variable Percentage which is marked as NumericType
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Percentage_InputMask
        {
            get
            {
                return this.percentage_InputMaskField;
            }
            set
            {
                if ((this.percentage_InputMaskField != value))
                {
                    this.percentage_InputMaskField = value;
                    this.OnPropertyChanged("Percentage_InputMask");
                }
            }
        }
        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// This method creates a new serializer and returns it for use
        /// </summary>
        /// <returns>Returns a reference to the serializer</returns>
        protected override object CreateSerializerObject()
        {
            // This object's type must be the one OnCopyToSerializer and OnCopyFromSerializer cast
            // to; returning any other type makes those casts throw.
            return new Serializer.StatusSolventElementType();
        }

        /// <summary>
        /// Copies the variables from one source to this one
        /// </summary>
        /// <param name="src">Reference to the other source</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Copy the variables from the base class
            base.OnCopyFrom(src);

            // Concrete copy functionality
            Agilent.LCDrivers.PumpValveCluster.BusinessObjects.StatusSolventElementType target = (Agilent.LCDrivers.PumpValveCluster.BusinessObjects.StatusSolventElementType)src;
            // The copy goes through the setters rather than the fields, so only the values that
            // actually differ raise change notifications. A source of any other business object
            // type fails at the cast above with an InvalidCastException before anything is copied.
            this.PumpChannel = target.PumpChannel;
            this.InternalSSVPosition = target.InternalSSVPosition;
            this.ValvePosition = target.ValvePosition;
            this.SolventName = target.SolventName;
            this.Multiplexed = target.Multiplexed;
            this.Percentage = target.Percentage;
            this.Used = target.Used;
            // Unit, format string and input mask are copied here but are not part of the
            // serialized form, so after a round trip through the serializer they keep whatever
            // values this instance already held.
            this.Percentage_FormatString = target.Percentage_FormatString;
            this.Percentage_InputMask = target.Percentage_InputMask;
            this.Percentage_Unit = target.Percentage_Unit;
        }

        /// <summary>
        /// Copies the variables from the serializer to this business object
        /// </summary>
        /// <param name="serObj">Points to the serialized object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // Copy the variables from the base class
            base.OnCopyFromSerializer(serObj);

            // Concrete conversion functionality
            Serializer.StatusSolventElementType src = (Serializer.StatusSolventElementType)serObj;
            // The integer and flag values are taken over as stored. The name, percentage and Used
            // go through the BusinessObject conversion helpers, which map the serialized
            // representation back to business values.
            this.PumpChannel = src.PumpChannel;
            this.InternalSSVPosition = src.InternalSSVPosition;
            this.ValvePosition = src.ValvePosition;
            // This assigns through the setter, so loading an unchanged status from the device
            // raises no SolventName event.
            this.SolventName = BusinessObject.FromSerString(src.SolventName);
            this.Multiplexed = src.Multiplexed;
            this.Percentage = BusinessObject.FromSerDouble(src.Percentage);
            // Only the Percentage values come from the serializer; Percentage_Unit,
            // Percentage_FormatString and Percentage_InputMask are left untouched here.
            this.Used = BusinessObject.FromSerBool(src.Used);
        }

        /// <summary>
        /// Copies the variables from this business object to the serializer
        /// </summary>
        /// <param name="serObj">Points to the serialized object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            // Copy the variables from the base class
            base.OnCopyToSerializer(serObj);

            // Concrete conversion functionality
            Serializer.StatusSolventElementType target = (Serializer.StatusSolventElementType)serObj;
            // This writes the same seven values that OnCopyFromSerializer reads back, so a round
            // trip keeps them. The three Percentage display properties are not written.
            target.PumpChannel = this.PumpChannel;
            target.InternalSSVPosition = this.InternalSSVPosition;
            target.ValvePosition = this.ValvePosition;
            // The name goes through ToSerString, the counterpart of the FromSerString call used
            // when reading.
            target.SolventName = Agilent.DriverBase.DriverBaseBO.BusinessObject.ToSerString(this.SolventName);
            target.Percentage = this.Percentage;
            target.Used = this.Used;
            target.Multiplexed = this.Multiplexed;
        }
        #endregion
    }
}
