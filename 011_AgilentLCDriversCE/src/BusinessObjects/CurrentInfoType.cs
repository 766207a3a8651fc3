namespace Agilent.LCDrivers.CE.BusinessObjects
{
    using DBBO = Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Business object type module for BO type CurrentInfoType. 
    /// <list type="bullet">
    /// <description>Preconditions:
    /// There are no preconditions to satisfy in order to use properties included in the module.
    /// </description>
    /// <item>
    /// <term>Selector:</term>
    /// <description>Used to select subsets of instances contained in collections. The selector structure matches the business object structure.</description>
    /// </item>
    /// <item>
    /// <term>Scope:</term>
    /// <description>Generic type to store instances of this business object type. Defined by means of an aggregation relationship of the business object structure.</description>
    /// </item>
    /// </list>
    /// </summary>
    public sealed class CurrentInfoType : LimitSetpointInfoType, ICurrentInfo
    {
        /// <summary>
        /// The leak current adds one value to the inherited setpoint and limits. Of its members,
        /// only LeakCurrentValue is serialized; its unit, format and mask strings are carried only
        /// by OnCopyFrom.
        /// </summary>
        private double leakCurrentValueField;
        private string leakCurrentValue_UnitField;
        private string leakCurrentValue_FormatStringField;
        private string leakCurrentValue_InputMaskField;

        /// <summary>
        /// Initializes a new instance of the <see cref="CurrentInfoType"/> class.
        /// </summary>
        /// <param name="root">The root reference</param>
        public CurrentInfoType(CEStatus root)
            : base(root)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CurrentInfoType"/> class.
        /// </summary>
        /// <param name="root">The root reference</param>
        /// <param name="defaultData">The default object to use</param>
        public CurrentInfoType(CEStatus root, CurrentInfoType defaultData)
            : base(root, defaultData)
        {
        }

        /// <summary>
        /// Gets or sets the <see cref="LeakCurrentValue"/> property of <see cref="CurrentInfoType"/>.
        /// </summary>
        public double LeakCurrentValue
        {
            get
            {
                return this.leakCurrentValueField;
            }

            set
            {
                // The leak value uses the same change-only notification as the inherited doubles,
                // with plain double inequality.
                if (this.leakCurrentValueField != value)
                {
                    this.leakCurrentValueField = value;
                    this.OnPropertyChanged("LeakCurrentValue");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="LeakCurrentValue_Unit"/> property of <see cref="CurrentInfoType"/>.
        /// </summary>
        [DBBO.NoLimitCheck(true)]
        [DBBO.IncludeIntoReport(false)]
        public string LeakCurrentValue_Unit
        {
            get
            {
                return this.leakCurrentValue_UnitField;
            }

            set
            {
                if (this.leakCurrentValue_UnitField != value)
                {
                    this.leakCurrentValue_UnitField = value;
                    this.OnPropertyChanged("LeakCurrentValue_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="LeakCurrentValue_FormatString"/> property of <see cref="CurrentInfoType"/>.
        /// </summary>
        [DBBO.NoLimitCheck(true)]
        [DBBO.IncludeIntoReport(false)]
        public string LeakCurrentValue_FormatString
        {
            get
            {
                return this.leakCurrentValue_FormatStringField;
            }

            set
            {
                if (this.leakCurrentValue_FormatStringField != value)
                {
                    this.leakCurrentValue_FormatStringField = value;
                    this.OnPropertyChanged("LeakCurrentValue_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="LeakCurrentValue_InputMask"/> property of <see cref="CurrentInfoType"/>.
        /// </summary>
        [DBBO.NoLimitCheck(true)]
        [DBBO.IncludeIntoReport(false)]
        public string LeakCurrentValue_InputMask
        {
            get
            {
                return this.leakCurrentValue_InputMaskField;
            }

            set
            {
                if (this.leakCurrentValue_InputMaskField != value)
                {
                    this.leakCurrentValue_InputMaskField = value;
                    this.OnPropertyChanged("LeakCurrentValue_InputMask");
                }
            }
        }

        /// <summary>
        /// Create the serializer object for serialization 
        /// </summary>
        /// <returns>Serialization object</returns>
        protected override object CreateSerializerObject()
        {
            // This serializer object must also satisfy the base class cast to the serializer's
            // LimitSetpointInfoType, because the base copy runs on the same object before the leak
            // value is handled here.
            return new Agilent.LCDrivers.CE.Serializer.CurrentInfoType();
        }

        /// <summary>
        /// Copy business object into this instance. 
        /// </summary>
        /// <param name="src">Source business object.</param>
        protected override void OnCopyFrom(DBBO.IBusinessObject src)
        {
            // The base call copies the setpoint, both limits and their display strings first. This
            // override then adds only the leak-current members.
            base.OnCopyFrom(src);
            // A plain LimitSetpointInfoType source, or a voltage or power record, passes the base
            // cast but throws at this cast.
            CurrentInfoType obj = (CurrentInfoType)src;
            this.LeakCurrentValue = obj.LeakCurrentValue;
            this.LeakCurrentValue_Unit = obj.LeakCurrentValue_Unit;
            this.LeakCurrentValue_FormatString = obj.LeakCurrentValue_FormatString;
            this.LeakCurrentValue_InputMask = obj.LeakCurrentValue_InputMask;
        }

        /// <summary>
        /// Copy from serializer object. 
        /// </summary>
        /// <param name="serObj">The source serializer object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.CE.Serializer.CurrentInfoType obj = (Agilent.LCDrivers.CE.Serializer.CurrentInfoType)serObj;
            // The base copy restores the setpoint and limits first. Only the leak value is added
            // here.
            this.LeakCurrentValue = DBBO.BusinessObject.FromSerDouble(obj.LeakCurrentValue);
        }

        /// <summary>
        /// Copy into serializer object.
        /// </summary>
        /// <param name="serObj">The destination serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.CE.Serializer.CurrentInfoType obj = (Agilent.LCDrivers.CE.Serializer.CurrentInfoType)serObj;
            // Only the numeric leak value is stored. Its unit, format and mask strings are not
            // persisted.
            obj.LeakCurrentValue = this.LeakCurrentValue;
        }
    }
}
