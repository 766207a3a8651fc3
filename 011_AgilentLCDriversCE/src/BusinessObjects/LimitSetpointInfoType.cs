namespace Agilent.LCDrivers.CE.BusinessObjects
{
    using DBBO = Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Business object type module for BO type LimitSetpointInfoType. Contains properties of setpoints like <see cref="Value"/>.
    /// The actual limits are included in it.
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
    public abstract class LimitSetpointInfoType : DBBO.StatusPart, ILimitSetpointInfo
    {
        /// <summary>
        /// Value, MethodLimit and SystemLimit are the only members that travel through the
        /// serializer; the unit, format and mask strings below exist only on the business object
        /// and reach another instance solely through OnCopyFrom.
        /// </summary>
        private double valueField;
        private double methodLimitField;
        private double systemLimitField;
        private string value_UnitField;
        private string value_FormatStringField;
        private string value_InputMaskField;
        private string methodLimit_UnitField;
        private string methodLimit_FormatStringField;
        private string methodLimit_InputMaskField;
        private string systemLimit_UnitField;
        private string systemLimit_FormatStringField;
        private string systemLimit_InputMaskField;

        /// <summary>
        /// Initializes a new instance of the <see cref="LimitSetpointInfoType"/> class.
        /// </summary>
        /// <param name="root">The root reference</param>
        public LimitSetpointInfoType(CEStatus root)
            : base(root)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LimitSetpointInfoType"/> class.
        /// </summary>
        /// <param name="root">The root reference</param>
        /// <param name="defaultData">The default object to use</param>
        public LimitSetpointInfoType(CEStatus root, LimitSetpointInfoType defaultData)
            : base(root, defaultData)
        {
        }

        /// <summary>
        /// Gets or sets the <see cref="Value"/> property of <see cref="LimitSetpointInfoType"/>.
        /// </summary>
        public double Value
        {
            get
            {
                return this.valueField;
            }

            set
            {
                // The setter raises a change only when the stored double differs, so assigning the
                // same value again is silent. Because the comparison is plain inequality,
                // assigning NaN over NaN still raises a change every time.
                if (this.valueField != value)
                {
                    this.valueField = value;
                    this.OnPropertyChanged("Value");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="MethodLimit"/> property of <see cref="LimitSetpointInfoType"/>.
        /// </summary>
        public double MethodLimit
        {
            get
            {
                return this.methodLimitField;
            }

            set
            {
                // Same guard as Value: an unchanged limit raises no notification, and NaN always
                // counts as a change.
                if (this.methodLimitField != value)
                {
                    this.methodLimitField = value;
                    this.OnPropertyChanged("MethodLimit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="SystemLimit"/> property of <see cref="LimitSetpointInfoType"/>.
        /// </summary>
        public double SystemLimit
        {
            get
            {
                return this.systemLimitField;
            }

            set
            {
                // Same guard as Value: an unchanged limit raises no notification, and NaN always
                // counts as a change.
                if (this.systemLimitField != value)
                {
                    this.systemLimitField = value;
                    this.OnPropertyChanged("SystemLimit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="Value_Unit"/> property of <see cref="LimitSetpointInfoType"/>.
        /// </summary>
        [DBBO.NoLimitCheck(true)]
        [DBBO.IncludeIntoReport(false)]
        public string Value_Unit
        {
            get
            {
                return this.value_UnitField;
            }

            set
            {
                // The display strings use ordinal string inequality, so a change from null to
                // empty counts as a change and raises a notification.
                if (this.value_UnitField != value)
                {
                    this.value_UnitField = value;
                    this.OnPropertyChanged("Value_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="Value_FormatString"/> property of <see cref="LimitSetpointInfoType"/>.
        /// </summary>
        [DBBO.NoLimitCheck(true)]
        [DBBO.IncludeIntoReport(false)]
        public string Value_FormatString
        {
            get
            {
                return this.value_FormatStringField;
            }

            set
            {
                if (this.value_FormatStringField != value)
                {
                    this.value_FormatStringField = value;
                    this.OnPropertyChanged("Value_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="Value_InputMask"/> property of <see cref="LimitSetpointInfoType"/>.
        /// </summary>
        [DBBO.NoLimitCheck(true)]
        [DBBO.IncludeIntoReport(false)]
        public string Value_InputMask
        {
            get
            {
                return this.value_InputMaskField;
            }

            set
            {
                if (this.value_InputMaskField != value)
                {
                    this.value_InputMaskField = value;
                    this.OnPropertyChanged("Value_InputMask");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="MethodLimit_Unit"/> property of <see cref="LimitSetpointInfoType"/>.
        /// </summary>
        [DBBO.NoLimitCheck(true)]
        [DBBO.IncludeIntoReport(false)]
        public string MethodLimit_Unit
        {
            get
            {
                return this.methodLimit_UnitField;
            }

            set
            {
                if (this.methodLimit_UnitField != value)
                {
                    this.methodLimit_UnitField = value;
                    this.OnPropertyChanged("MethodLimit_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="MethodLimit_FormatString"/> property of <see cref="LimitSetpointInfoType"/>.
        /// </summary>
        [DBBO.NoLimitCheck(true)]
        [DBBO.IncludeIntoReport(false)]
        public string MethodLimit_FormatString
        {
            get
            {
                return this.methodLimit_FormatStringField;
            }

            set
            {
                if (this.methodLimit_FormatStringField != value)
                {
                    this.methodLimit_FormatStringField = value;
                    this.OnPropertyChanged("MethodLimit_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="MethodLimit_InputMask"/> property of <see cref="LimitSetpointInfoType"/>.
        /// </summary>
        [DBBO.NoLimitCheck(true)]
        [DBBO.IncludeIntoReport(false)]
        public string MethodLimit_InputMask
        {
            get
            {
                return this.methodLimit_InputMaskField;
            }

            set
            {
                if (this.methodLimit_InputMaskField != value)
                {
                    this.methodLimit_InputMaskField = value;
                    this.OnPropertyChanged("MethodLimit_InputMask");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="SystemLimit_Unit"/> property of <see cref="LimitSetpointInfoType"/>.
        /// </summary>
        [DBBO.NoLimitCheck(true)]
        [DBBO.IncludeIntoReport(false)]
        public string SystemLimit_Unit
        {
            get
            {
                return this.systemLimit_UnitField;
            }

            set
            {
                if (this.systemLimit_UnitField != value)
                {
                    this.systemLimit_UnitField = value;
                    this.OnPropertyChanged("SystemLimit_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="SystemLimit_FormatString"/> property of <see cref="LimitSetpointInfoType"/>.
        /// </summary>
        [DBBO.NoLimitCheck(true)]
        [DBBO.IncludeIntoReport(false)]
        public string SystemLimit_FormatString
        {
            get
            {
                return this.systemLimit_FormatStringField;
            }

            set
            {
                if (this.systemLimit_FormatStringField != value)
                {
                    this.systemLimit_FormatStringField = value;
                    this.OnPropertyChanged("SystemLimit_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="SystemLimit_InputMask"/> property of <see cref="LimitSetpointInfoType"/>.
        /// </summary>
        [DBBO.NoLimitCheck(true)]
        [DBBO.IncludeIntoReport(false)]
        public string SystemLimit_InputMask
        {
            get
            {
                return this.systemLimit_InputMaskField;
            }

            set
            {
                if (this.systemLimit_InputMaskField != value)
                {
                    this.systemLimit_InputMaskField = value;
                    this.OnPropertyChanged("SystemLimit_InputMask");
                }
            }
        }

        /// <summary>
        /// Copy business object into this instance. 
        /// </summary>
        /// <param name="src">Source business object.</param>
        protected override void OnCopyFrom(DBBO.IBusinessObject src)
        {
            // The base copy runs first, so anything it does on the shared status part happens
            // before these properties are overwritten. Each assignment goes through its setter, so
            // only the members that actually differ raise change notifications.
            base.OnCopyFrom(src);
            // The direct cast throws InvalidCastException when src is not a LimitSetpointInfoType.
            // In practice the caller must pass a sibling of the same record kind.
            LimitSetpointInfoType obj = (LimitSetpointInfoType)src;
            this.Value = obj.Value;
            this.MethodLimit = obj.MethodLimit;
            this.SystemLimit = obj.SystemLimit;
            // The unit, format and mask strings are copied here, because the serializer paths
            // below never carry them.
            this.Value_Unit = obj.Value_Unit;
            this.Value_FormatString = obj.Value_FormatString;
            this.Value_InputMask = obj.Value_InputMask;
            this.MethodLimit_Unit = obj.MethodLimit_Unit;
            this.MethodLimit_FormatString = obj.MethodLimit_FormatString;
            this.MethodLimit_InputMask = obj.MethodLimit_InputMask;
            this.SystemLimit_Unit = obj.SystemLimit_Unit;
            this.SystemLimit_FormatString = obj.SystemLimit_FormatString;
            this.SystemLimit_InputMask = obj.SystemLimit_InputMask;
        }

        /// <summary>
        /// Copy from serializer object. 
        /// </summary>
        /// <param name="serObj">The source serializer object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The cast requires the serializer object created by the concrete subclass, which must
            // derive from the serializer's LimitSetpointInfoType. Otherwise it throws.
            Agilent.LCDrivers.CE.Serializer.LimitSetpointInfoType obj = (Agilent.LCDrivers.CE.Serializer.LimitSetpointInfoType)serObj;
            // Only the three numeric values are read back from the stored form. The display
            // strings keep whatever this instance already held.
            this.Value = DBBO.BusinessObject.FromSerDouble(obj.Value);
            this.MethodLimit = DBBO.BusinessObject.FromSerDouble(obj.MethodLimit);
            this.SystemLimit = DBBO.BusinessObject.FromSerDouble(obj.SystemLimit);
        }

        /// <summary>
        /// Copy into serializer object.
        /// </summary>
        /// <param name="serObj">The destination serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.CE.Serializer.LimitSetpointInfoType obj = (Agilent.LCDrivers.CE.Serializer.LimitSetpointInfoType)serObj;
            // The values are written raw, with no limit check or clamping, so a Value above
            // MethodLimit or SystemLimit is stored exactly as it is.
            obj.Value = this.Value;
            obj.MethodLimit = this.MethodLimit;
            obj.SystemLimit = this.SystemLimit;
        }
    }
}
