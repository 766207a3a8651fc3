namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    using Agilent.LCDrivers.Pump.BusinessObjects;
    
    using Agilent.DriverBase.DriverBaseBO;


    /// <summary>
    /// Status part describing the filling of a solvent bottle.
    /// </summary>
    
    public sealed class BottleFillingType : StatusPart, IBottleFillingType
    {

        /// <summary>
        /// Backing store for BottleFillingAbsolute property.
        /// </summary>
        private double bottleFillingAbsoluteField;

        /// <summary>
        /// Backing store for BottleMaxFillingAbsolute property.
        /// </summary>
        private double bottleMaxFillingAbsoluteField;

        /// <summary>
        /// Backing store for BottleSolventLimitState property.
        /// </summary>
        private Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.BottleSolventLimitStateType bottleSolventLimitStateField;

        /// <summary>
        /// Backing store for SolventName property.
        /// </summary>
        private string solventNameField;

        /// <summary>
        /// Backing store for BottleFillingAbsolute_Unit property.
        /// </summary>
        private string bottleFillingAbsolute_UnitField;

        /// <summary>
        /// Backing store for BottleFillingAbsolute_FormatString property.
        /// </summary>
        private string bottleFillingAbsolute_FormatStringField;

        /// <summary>
        /// Backing store for BottleFillingAbsolute_InputMask property.
        /// </summary>
        private string bottleFillingAbsolute_InputMaskField;

        /// <summary>
        /// Backing store for BottleFillingPercent_Unit property.
        /// </summary>
        private string bottleFillingPercent_UnitField;

        /// <summary>
        /// Backing store for BottleFillingPercent_FormatString property.
        /// </summary>
        private string bottleFillingPercent_FormatStringField;

        /// <summary>
        /// Backing store for BottleFillingPercent_InputMask property.
        /// </summary>
        private string bottleFillingPercent_InputMaskField;

        /// <summary>
        /// Backing store for BottleMaxFillingAbsolute_Unit property.
        /// </summary>
        private string bottleMaxFillingAbsolute_UnitField;

        /// <summary>
        /// Backing store for BottleMaxFillingAbsolute_FormatString property.
        /// </summary>
        private string bottleMaxFillingAbsolute_FormatStringField;

        /// <summary>
        /// Backing store for BottleMaxFillingAbsolute_InputMask property.
        /// </summary>
        private string bottleMaxFillingAbsolute_InputMaskField;

        /// <summary>
        /// Initializes a new instance of the PrepPumpCluster.BottleFillingType class.
        /// </summary>
        /// <param name="root">The root object of this object.</param>
        public BottleFillingType(PrepPumpClusterStatus root) : base(root)
        {
            // The nested limit state shares this object's root. It is created once and never
            // replaced, because the property exposes only a getter.
            this.bottleSolventLimitStateField = new BottleSolventLimitStateType(root);
            
            // The nested object is registered with the base class right after it is created, so
            // the base class is aware of it for its whole lifetime.
            this.RegisterNestedObject(this.bottleSolventLimitStateField);
        }
        
        /// <summary>
        /// Initializes a new instance of the PrepPumpCluster.BottleFillingType class.
        /// </summary>
        /// <param name="root">The root object of this object.</param>
        /// <param name="defaultData">Initalisation data object.</param>
        public BottleFillingType(PrepPumpClusterStatus root, BottleFillingType defaultData): base(root, defaultData)
        {
            // defaultData is dereferenced here, so it must not be null. The nested object receives
            // the same root and the nested default data.
            this.bottleSolventLimitStateField = new BottleSolventLimitStateType(root, defaultData.BottleSolventLimitState);
            
            this.RegisterNestedObject(this.bottleSolventLimitStateField);
        }
        
        /// <summary>
        /// Gets or sets the BottleFillingAbsolute property. 
        /// </summary>
        public double BottleFillingAbsolute
        {
            get
            {
                return this.bottleFillingAbsoluteField;
            }
            set
            {
                // The equality guard suppresses notifications when the value does not change.
                // Because NaN never equals itself, assigning NaN always raises a notification.
                if (this.bottleFillingAbsoluteField != value)
                {
                    this.bottleFillingAbsoluteField = value;
                    this.OnPropertyChanged("BottleFillingAbsolute");
                }
            }
        }

        /// <summary>
        /// Gets the BottleFillingPercent property. 
        /// </summary>
        public double BottleFillingPercent
        {
            get
            {
                // A maximum of zero returns 0 instead of dividing. Floating-point division by zero
                // would give Infinity or NaN, and that would reach the display. A NaN maximum
                // still passes this test, because NaN compares unequal to 0.
                if(0 != this.bottleMaxFillingAbsoluteField)
                {
                    // Worked example: an absolute filling of 250 with a maximum of 1000 gives 250
                    // / 1000 * 100 = 25. The 100f literal is widened to double, so the calculation
                    // runs in double precision. The result is not clamped. A filling above the
                    // maximum gives more than 100, and a negative filling gives a negative
                    // percentage.
                    return this.bottleFillingAbsoluteField / this.bottleMaxFillingAbsoluteField * 100f;
                }
                else
                {
                    return 0f;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the BottleMaxFillingAbsolute property. 
        /// </summary>
        public double BottleMaxFillingAbsolute
        {
            get
            {
                return this.bottleMaxFillingAbsoluteField;
            }
            set
            {
                // The same guard applies here. A change also triggers the percentage notification
                // through the OnPropertyChanged override.
                if (this.bottleMaxFillingAbsoluteField != value)
                {
                    this.bottleMaxFillingAbsoluteField = value;
                    this.OnPropertyChanged("BottleMaxFillingAbsolute");
                }
            }
        }

        /// <summary>
        /// Gets or sets the SolventName property. 
        /// </summary>
        public string SolventName
        {
            get
            {
                return this.solventNameField;
            }
            set
            {
                // String != compares by value, so assigning an equal string with a different
                // reference raises no notification. Null is handled without an exception.
                if (this.solventNameField != value)
                {
                    this.solventNameField = value;
                    this.OnPropertyChanged("SolventName");
                }
            }
        }
        
        /// <summary>
        /// Gets the nested BottleSolventLimitState.
        /// </summary>
        public BottleSolventLimitStateType BottleSolventLimitState
        {
            get
            {
                return this.bottleSolventLimitStateField;
            }
        }

        /// <summary>
        /// Gets the  nested BottleSolventLimitState.
        /// </summary>
        IBottleSolventLimitStateType IBottleFillingType.BottleSolventLimitState
        {
            get
            {
                // This returns the same instance as the public property, typed as the interface.
                return this.BottleSolventLimitState;
            }
        }

        /// <summary>
        /// Gets or sets the unit string of the BottleFillingAbsolute_Unit property.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFillingAbsolute_Unit
        {
            get
            {
                return this.bottleFillingAbsolute_UnitField;
            }
            set
            {
                if (this.bottleFillingAbsolute_UnitField != value)
                {
                    this.bottleFillingAbsolute_UnitField = value;
                    this.OnPropertyChanged("BottleFillingAbsolute_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the format string of the BottleFillingAbsolute_FormatString property.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFillingAbsolute_FormatString
        {
            get
            {
                return this.bottleFillingAbsolute_FormatStringField;
            }
            set
            {
                if (this.bottleFillingAbsolute_FormatStringField != value)
                {
                    this.bottleFillingAbsolute_FormatStringField = value;
                    this.OnPropertyChanged("BottleFillingAbsolute_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets or sets the input mask of the BottleFillingAbsolute_InputMask property.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFillingAbsolute_InputMask
        {
            get
            {
                return this.bottleFillingAbsolute_InputMaskField;
            }
            set
            {
                if (this.bottleFillingAbsolute_InputMaskField != value)
                {
                    this.bottleFillingAbsolute_InputMaskField = value;
                    this.OnPropertyChanged("BottleFillingAbsolute_InputMask");
                }
            }
        }

        /// <summary>
        /// Gets or sets the unit string of the BottleFillingPercent_Unit property.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFillingPercent_Unit
        {
            get
            {
                return this.bottleFillingPercent_UnitField;
            }
            set
            {
                if (this.bottleFillingPercent_UnitField != value)
                {
                    this.bottleFillingPercent_UnitField = value;
                    this.OnPropertyChanged("BottleFillingPercent_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the format string of the BottleFillingPercent_FormatString property.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFillingPercent_FormatString
        {
            get
            {
                return this.bottleFillingPercent_FormatStringField;
            }
            set
            {
                if (this.bottleFillingPercent_FormatStringField != value)
                {
                    this.bottleFillingPercent_FormatStringField = value;
                    this.OnPropertyChanged("BottleFillingPercent_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets or sets the input mask of the BottleFillingPercent_InputMask property.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFillingPercent_InputMask
        {
            get
            {
                return this.bottleFillingPercent_InputMaskField;
            }
            set
            {
                if (this.bottleFillingPercent_InputMaskField != value)
                {
                    this.bottleFillingPercent_InputMaskField = value;
                    this.OnPropertyChanged("BottleFillingPercent_InputMask");
                }
            }
        }

        /// <summary>
        /// Gets or sets the unit string of the BottleMaxFillingAbsolute_Unit property.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleMaxFillingAbsolute_Unit
        {
            get
            {
                return this.bottleMaxFillingAbsolute_UnitField;
            }
            set
            {
                if (this.bottleMaxFillingAbsolute_UnitField != value)
                {
                    this.bottleMaxFillingAbsolute_UnitField = value;
                    this.OnPropertyChanged("BottleMaxFillingAbsolute_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the format string of the BottleMaxFillingAbsolute_FormatString property.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleMaxFillingAbsolute_FormatString
        {
            get
            {
                return this.bottleMaxFillingAbsolute_FormatStringField;
            }
            set
            {
                if (this.bottleMaxFillingAbsolute_FormatStringField != value)
                {
                    this.bottleMaxFillingAbsolute_FormatStringField = value;
                    this.OnPropertyChanged("BottleMaxFillingAbsolute_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets or sets the input mask of the BottleMaxFillingAbsolute_InputMask property.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleMaxFillingAbsolute_InputMask
        {
            get
            {
                return this.bottleMaxFillingAbsolute_InputMaskField;
            }
            set
            {
                if (this.bottleMaxFillingAbsolute_InputMaskField != value)
                {
                    this.bottleMaxFillingAbsolute_InputMaskField = value;
                    this.OnPropertyChanged("BottleMaxFillingAbsolute_InputMask");
                }
            }
        }

        /// <summary>
        /// Called when a property value changes.
        /// </summary>
        /// <param name="propertyName">The propertyname describes the property that has changed.</param>
        /// <remarks>Also signals a change of BottleFillingPercent when one of its source values changes.</remarks>
        protected override void OnPropertyChanged(string propertyName)
        {
            // The base notification runs first, so listeners see the source property change before
            // the derived percentage change.
            base.OnPropertyChanged(propertyName);
            
            // BottleFillingPercent has no setter and no backing field, so its change notification
            // has to be raised here whenever one of its two sources changes. The recursive call
            // ends because "BottleFillingPercent" does not match this condition.
            if(propertyName == "BottleFillingAbsolute" || propertyName == "BottleMaxFillingAbsolute")
            {
                this.OnPropertyChanged("BottleFillingPercent");
            }
        }
        
        /// <summary>
        /// Creates a new serializer object to be used in serialization operations.
        /// </summary>
        /// <returns>Returns a new instance of a serializer object.</returns>
        protected override object CreateSerializerObject()
        {
            // A fresh serializer instance is returned on each call, so no state is shared between
            // serialization operations.
            return new LCDrivers.PrepPumpCluster.Serializer.BottleFillingType();
        }
        
        /// <summary>
        /// Copies the values of the given object into this object.
        /// </summary>
        /// <param name="src">The object to copy from.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is any other business object type, so
            // callers must pass the same type.
            BottleFillingType source = (BottleFillingType)src;
            
            // Each assignment goes through the property setter. Setting both the filling and the
            // maximum can therefore raise the BottleFillingPercent notification twice, and only
            // for values that actually changed.
            this.BottleFillingAbsolute = source.BottleFillingAbsolute;
            this.BottleMaxFillingAbsolute = source.BottleMaxFillingAbsolute;
            // The values are copied into the existing nested instance rather than replacing it.
            // This keeps the object that was registered in the constructor, since the property has
            // no setter.
            this.BottleSolventLimitState.CopyFrom(source.BottleSolventLimitState);
            this.SolventName = source.SolventName;
            this.BottleFillingAbsolute_FormatString = source.BottleFillingAbsolute_FormatString;
            this.BottleFillingAbsolute_InputMask = source.BottleFillingAbsolute_InputMask;
            this.BottleFillingAbsolute_Unit = source.BottleFillingAbsolute_Unit;
            this.BottleFillingPercent_FormatString = source.BottleFillingPercent_FormatString;
            this.BottleFillingPercent_InputMask = source.BottleFillingPercent_InputMask;
            this.BottleFillingPercent_Unit = source.BottleFillingPercent_Unit;
            this.BottleMaxFillingAbsolute_FormatString = source.BottleMaxFillingAbsolute_FormatString;
            this.BottleMaxFillingAbsolute_InputMask = source.BottleMaxFillingAbsolute_InputMask;
            this.BottleMaxFillingAbsolute_Unit = source.BottleMaxFillingAbsolute_Unit;

        }
        
        /// <summary>
        /// Copies values from the given serializer object into this object.
        /// </summary>
        /// <param name="serObj">The serializer object to copy the values from.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The cast throws InvalidCastException if serObj is not the serializer type created by
            // CreateSerializerObject.
            LCDrivers.PrepPumpCluster.Serializer.BottleFillingType source = (LCDrivers.PrepPumpCluster.Serializer.BottleFillingType)serObj;
            
            // Values pass through the setters, so loading serialized data raises change
            // notifications just like a normal assignment.
            this.BottleFillingAbsolute = BusinessObject.FromSerDouble(source.BottleFillingAbsolute);
            this.BottleMaxFillingAbsolute = BusinessObject.FromSerDouble(source.BottleMaxFillingAbsolute);
            // The serialized nested state is written into the existing nested instance, which
            // again keeps the registered object.
            BusinessObject.FromSerObject(this.BottleSolventLimitState, source.BottleSolventLimitState);
            this.SolventName = BusinessObject.FromSerString(source.SolventName);
        }
        
        /// <summary>
        /// Copies the values of this object to the given serializer object.
        /// </summary>
        /// <param name="serObj">The serializer object to copy the values into.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            LCDrivers.PrepPumpCluster.Serializer.BottleFillingType target = (LCDrivers.PrepPumpCluster.Serializer.BottleFillingType)serObj;

            // Doubles are assigned directly, while the string below goes through ToSerString.
            target.BottleFillingAbsolute = this.BottleFillingAbsolute;
            target.BottleMaxFillingAbsolute = this.BottleMaxFillingAbsolute;
            // A new serializer object is built for the nested state on each call, rather than
            // reusing one held by the target.
            target.BottleSolventLimitState = BusinessObject.ToSerObject<Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleSolventLimitStateType>(this.BottleSolventLimitState);
            target.SolventName = BusinessObject.ToSerString(this.SolventName);

        }
    }
}
