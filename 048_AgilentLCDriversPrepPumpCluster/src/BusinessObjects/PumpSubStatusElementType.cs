namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// This class holds the status data for Pump Channel
    /// </summary>
    public sealed class PumpSubStatusElementType : StatusPart, IPumpSubStatusElementType
    {
        PurgeStatusType purgeStatusField;
        BottleFillingType bottleFillingField;
        int pumpChannelField;
        double flowField;
        double pressureField;
        double maxPressureMethodLimitField;
        double maxPressureSystemLimitField;
        double rippleField;

        public PumpSubStatusElementType(PrepPumpClusterStatus root)
            : base(root)
        {
            // The nested purge and bottle filling objects are created once per element and never
            // replaced; the copy and serialization methods copy into them.
            this.purgeStatusField = new PurgeStatusType(root);
            this.bottleFillingField = new BottleFillingType(root);
            // Registering lets the base class treat the nested objects as part of this element.
            RegisterNestedObject(this.purgeStatusField);
            RegisterNestedObject(this.bottleFillingField);
        }

        public PumpSubStatusElementType(PrepPumpClusterStatus root, PumpSubStatusElementType defaultData)
            : base(root, defaultData)
        {
            // The nested objects do not receive defaultData; only this element passes it to the
            // base class.
            this.purgeStatusField = new PurgeStatusType(root);
            this.bottleFillingField = new BottleFillingType(root);

            RegisterNestedObject(this.purgeStatusField);
            RegisterNestedObject(this.bottleFillingField);
        }


        /// <summary>
        /// Gets or Sets Channel for which data is stored.
        /// </summary>
        public int PumpChannel
        {
            get { return this.pumpChannelField; }
            set
            {
                // Notifications are raised only on a real change. Because NaN never equals itself,
                // assigning NaN to a double property below raises a notification every time.
                if (this.pumpChannelField != value)
                {
                    this.pumpChannelField = value;
                    OnPropertyChanged("PumpChannel");
                }
            }
        }

        /// <summary>
        /// Gets the display name for the channel
        /// </summary>
        public string PumpChannel_DisplayName
        {
            // This is derived from the configuration and has no backing field; OnPropertyChanged
            // raises its notification whenever PumpChannel changes. It throws InvalidCastException
            // if the configuration is not a PrepPumpClusterConfig.
            get { return ((PrepPumpClusterConfig)(Root.Configuration)).GetChannelShortName(this.PumpChannel);}
            
        }

        /// <summary>
        /// Gets or Sets last flow set on pump.
        /// </summary>
        public double Flow
        {
            get { return this.flowField; }
            set
            {
                if (this.flowField != value)
                {
                    this.flowField = value;
                    OnPropertyChanged("Flow");
                }
            }
        }

        /// <summary>
        /// Gets or Sets current outlet pressure.
        /// </summary>
        public double Pressure
        {
            get { return this.pressureField; }
            set
            {
                if (this.pressureField != value)
                {
                    this.pressureField = value;
                    OnPropertyChanged("Pressure");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the max pressure limit.
        /// </summary>
        public double MaxPressureMethodLimit
        {
            get { return this.maxPressureMethodLimitField; }
            set
            {
                if (this.maxPressureMethodLimitField != value)
                {
                    this.maxPressureMethodLimitField = value;
                    OnPropertyChanged("MaxPressureMethodLimit");
                }
            }
        }

        /// <summary>
        /// Gets or Sets the max pressure system limit.
        /// </summary>
        public double MaxPressureSystemLimit
        {
            get { return this.maxPressureSystemLimitField; }
            set
            {
                if (this.maxPressureSystemLimitField != value)
                {
                    this.maxPressureSystemLimitField = value;
                    OnPropertyChanged("MaxPressureSystemLimit");
                }
            }
        }

        /// <summary>
        /// Gets or Sets ripple.
        /// </summary>
        public double Ripple
        {
            get { return this.rippleField; }
            set
            {
                if (this.rippleField != value)
                {
                    this.rippleField = value;
                    OnPropertyChanged("Ripple");
                }
            }
        }

        /// <summary>
        /// Gets purge status.
        /// </summary>
        public PurgeStatusType PurgeStatus
        {
            get { return this.purgeStatusField; }
        }
        IPurgeStatusType IPumpSubStatusElementType.PurgeStatus
        {
            get { return PurgeStatus; }
        }

        /// <summary>
        /// Gets bottle filling status.
        /// </summary>
        public BottleFillingType BottleFilling
        {
            get { return this.bottleFillingField; }
        }
        IBottleFillingType IPumpSubStatusElementType.BottleFilling
        {
            get { return BottleFilling; }
        }

    /// <summary>
        /// Gets or Sets unit for flow.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string Flow_Unit
        {
            get { return flow_UnitField; }
            set
            {
                if (flow_UnitField != value)
                {
                    flow_UnitField = value;
                    OnPropertyChanged("Flow_Unit");
                }
            }
        }
   
    /// <summary>
        /// Gets or Sets flow format string.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string Flow_FormatString
        {
            get { return flow_FormatStringField; }
            set
            {
                if (flow_FormatStringField != value)
                {
                    flow_FormatStringField = value;
                    OnPropertyChanged("Flow_FormatString");
                }
            }
        }
        private string flow_FormatStringField;

    /// <summary>
        /// Gets or Sets flow inputmask.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string Flow_InputMask
        {
            get { return flow_InputMaskField; }
            set
            {
                if (flow_InputMaskField != value)
                {
                    flow_InputMaskField = value;
                    OnPropertyChanged("Flow_InputMask");
                }
            }
        }
        private string flow_InputMaskField;
        private string flow_UnitField;

            /// <summary>
        /// Gets or Sets unit for pressure. This property will not be serialized.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string Pressure_Unit
        {
            // This property exists for UI puroposes only. It is computed dynamically.
            get { return ConversionHelper.GetConfiguredPressureUnit((PrepPumpClusterConfig)(Root.Configuration)); }
            #pragma warning disable 693
             // The setter is empty but has to exist, because OnCopyFrom assigns this property. A
             // written value is discarded, and the getter reads the configuration again each time.
             set { }
            #pragma warning restore 693
        }

            /// <summary>
        /// Gets or Sets format string for pressure. This property will not be serialized.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string Pressure_FormatString
        {
            // This property exists for UI puroposes only. It is computed dynamically.
            get { return ConversionHelper.GetConfiguredPressureUnitFormat(this, "Pressure", (PrepPumpClusterConfig)(Root.Configuration)); }
            #pragma warning disable 693
            set { }
            #pragma warning restore 693
        }

            /// <summary>
        /// Gets or Sets input mask for pressure. This property will not be serialized.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string Pressure_InputMask
        {
            // This property exists for UI puroposes only. It is computed dynamically.
            get { return ConversionHelper.GetConfiguredPressureUnitInputMask(this, "Pressure", (PrepPumpClusterConfig)(Root.Configuration)); }
            #pragma warning disable 693
            set { }
            #pragma warning restore 693
        }

            /// <summary>
        /// Gets or Sets pressure. This property will not be serialized.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public double Pressure_DisplayValue
        {
            // This property exists for UI puroposes only. It is computed dynamically.
            get { return ConversionHelper.PressureStandardToConfiguredUnit(this.Pressure, (PrepPumpClusterConfig)(Root.Configuration)); }
            // A display value is converted back to the standard unit and stored in Pressure, so
            // the Pressure change notification fires and the stored value stays in the standard
            // unit.
            set { this.Pressure = ConversionHelper.PressureConfiguredUnitToStandard(value, (PrepPumpClusterConfig)(Root.Configuration)); }
        }

            /// <summary>
        /// Gets or Sets unit for pressure. This property will not be serialized.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string MaxPressureSystemLimit_Unit
        {
            // This property exists for UI puroposes only. It is computed dynamically.
            get { return ConversionHelper.GetConfiguredPressureUnit((PrepPumpClusterConfig)(Root.Configuration)); }
            #pragma warning disable 693
            set { }
            #pragma warning restore 693
        }

            /// <summary>
        /// Gets or Sets format string for pressure. This property will not be serialized.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string MaxPressureSystemLimit_FormatString
        {
            // This property exists for UI puroposes only. It is computed dynamically.
            get { return ConversionHelper.GetConfiguredPressureUnitFormat(this, "MaxPressureSystemLimit", (PrepPumpClusterConfig)(Root.Configuration)); }
            #pragma warning disable 693
            set { }
            #pragma warning restore 693
        }

            /// <summary>
        /// Gets or Sets input mask for pressure. This property will not be serialized.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string MaxPressureSystemLimit_InputMask
        {
            // This property exists for UI puroposes only. It is computed dynamically.
            get { return ConversionHelper.GetConfiguredPressureUnitInputMask(this, "MaxPressureSystemLimit", (PrepPumpClusterConfig)(Root.Configuration)); }
            #pragma warning disable 693
            set { }
            #pragma warning restore 693
        }

            /// <summary>
        /// Gets or Sets pressure. This property will not be serialized.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public double MaxPressureSystemLimit_DisplayValue
        {
            // This property exists for UI puroposes only. It is computed dynamically.
            get { return ConversionHelper.PressureStandardToConfiguredUnit(this.MaxPressureSystemLimit, (PrepPumpClusterConfig)(Root.Configuration)); }
            // As with Pressure, the limit is stored in the standard unit. A value typed in the
            // configured unit is converted before it is stored.
            set { this.MaxPressureSystemLimit = ConversionHelper.PressureConfiguredUnitToStandard(value, (PrepPumpClusterConfig)(Root.Configuration)); }
        }

            /// <summary>
        /// Gets or Sets unit for pressure. This property will not be serialized.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string MaxPressureMethodLimit_Unit
        {
            // This property exists for UI puroposes only. It is computed dynamically.
            get { return ConversionHelper.GetConfiguredPressureUnit((PrepPumpClusterConfig)(Root.Configuration)); }
            #pragma warning disable 693
             set { }
            #pragma warning restore 693
        }

            /// <summary>
        /// Gets or Sets format string for pressure. This property will not be serialized.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string MaxPressureMethodLimit_FormatString
        {
            // This property exists for UI puroposes only. It is computed dynamically.
            get { return ConversionHelper.GetConfiguredPressureUnitFormat(this, "MaxPressureMethodLimit", (PrepPumpClusterConfig)(Root.Configuration)); }
            #pragma warning disable 693
            set { }
            #pragma warning restore 693
        }

            /// <summary>
        /// Gets or Sets input mask for pressure. This property will not be serialized.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string MaxPressureMethodLimit_InputMask
        {
            // This property exists for UI puroposes only. It is computed dynamically.
            get { return ConversionHelper.GetConfiguredPressureUnitInputMask(this, "MaxPressureMethodLimit", (PrepPumpClusterConfig)(Root.Configuration)); }
            #pragma warning disable 693
            set { }
            #pragma warning restore 693
        }

            /// <summary>
        /// Gets or Sets pressure. This property will not be serialized.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public double MaxPressureMethodLimit_DisplayValue
        {
            // This property exists for UI puroposes only. It is computed dynamically.
            get { return ConversionHelper.PressureStandardToConfiguredUnit(this.MaxPressureMethodLimit, (PrepPumpClusterConfig)(Root.Configuration)); }
            // Same conversion as for the system limit. Reading the value back gives the stored
            // value converted into the configured unit again, which may differ slightly after the
            // round trip.
            set { this.MaxPressureMethodLimit = ConversionHelper.PressureConfiguredUnitToStandard(value, (PrepPumpClusterConfig)(Root.Configuration)); }
        }

        /// <summary>
        /// Gets or Sets unit for ripple.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string Ripple_Unit
        {
            get { return ripple_UnitField; }
            set
            {
                if (ripple_UnitField != value)
                {
                    ripple_UnitField = value;
                    OnPropertyChanged("Ripple_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or Sets ripple format string.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string Ripple_FormatString
        {
            get { return ripple_FormatStringField; }
            set
            {
                if (ripple_FormatStringField != value)
                {
                    ripple_FormatStringField = value;
                    OnPropertyChanged("Ripple_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets or Sets ripple inputmask.
        /// </summary>
        [NoLimitCheck]
        [IncludeIntoReport(false)]
        public string Ripple_InputMask
        {
            get { return ripple_InputMaskField; }
            set
            {
                if (ripple_InputMaskField != value)
                {
                    ripple_InputMaskField = value;
                    OnPropertyChanged("Ripple_InputMask");
                }
            }
        }
        private string ripple_UnitField;
        private string ripple_FormatStringField;
        private string ripple_InputMaskField;


        #region Notification methods

        /// <summary>
        /// "Raises INotifyPropertyChanged.PropertyChanged" event. It is safe to call this method
        /// in a separate thread even if logic to populate data is running in a different thread.
        /// This method can be overridden by child classes to define additional actions
        /// on property changes.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // PumpChannel_DisplayName depends on PumpChannel, so views need a notification for it
            // as well. The nested call ends there, because the derived name is not "PumpChannel".
            if (propertyName == "PumpChannel")
            {
                OnPropertyChanged("PumpChannel_DisplayName");
            }
        }



        #endregion


        #region Serializaztion methods

        /// <summary>
        /// Creates new serialized object.
        /// </summary>
        /// <returns>New Serialized object.</returns>
        protected override object CreateSerializerObject()
        {
            // Each status class builds its own serializer type, so the business and serializer
            // shapes must stay in step field by field.
            return new Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubStatusElementType();
        }

        /// <summary>
        /// Copies all properties from this object to another object.
        /// </summary>
        /// <param name="src">Source Object.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException if src is any other type, so copies only work
            // between elements of this class.
            PumpSubStatusElementType data = (PumpSubStatusElementType)src;
            // Each assignment goes through its setter, so only values that really differ raise
            // change notifications on this object.
            this.PumpChannel = data.PumpChannel;
            this.Flow = data.Flow;
            this.Pressure = data.Pressure;
            this.MaxPressureSystemLimit = data.MaxPressureSystemLimit;
            this.MaxPressureMethodLimit = data.MaxPressureMethodLimit;
            this.Ripple = data.Ripple;
            // The nested purge and bottle filling objects are copied into, not replaced, because
            // they are created once in the constructor and registered there; swapping the
            // instances would leave the registered ones out of date.
            this.PurgeStatus.CopyFrom(data.PurgeStatus);
            this.BottleFilling.CopyFrom(data.BottleFilling);
            this.Flow_FormatString = data.Flow_FormatString;
            this.Flow_InputMask = data.Flow_InputMask;
            this.Flow_Unit = data.Flow_Unit;
            // The six pressure unit, format and mask assignments reach empty setters, so they
            // change nothing; those values always come from the current configuration.
            this.Pressure_FormatString = data.Pressure_FormatString;
            this.Pressure_InputMask = data.Pressure_InputMask;
            this.Pressure_Unit = data.Pressure_Unit;
            this.MaxPressureSystemLimit_FormatString = data.MaxPressureSystemLimit_FormatString;
            this.MaxPressureSystemLimit_InputMask = data.MaxPressureSystemLimit_InputMask;
            this.MaxPressureSystemLimit_Unit = data.MaxPressureSystemLimit_Unit;
            this.MaxPressureMethodLimit_FormatString = data.MaxPressureMethodLimit_FormatString;
            this.MaxPressureMethodLimit_InputMask = data.MaxPressureMethodLimit_InputMask;
            this.MaxPressureMethodLimit_Unit = data.MaxPressureMethodLimit_Unit;
            this.Ripple_FormatString = data.Ripple_FormatString;
            this.Ripple_InputMask = data.Ripple_InputMask;
            this.Ripple_Unit = data.Ripple_Unit;
        }

        /// <summary>
        /// Copies all properties from a serialized object to this object.
        /// </summary>
        /// <param name="serObj">Serialized data object.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubStatusElementType serData = (Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubStatusElementType)serObj;
            // Only raw values and the nested objects are read back; the unit, format and mask
            // strings are not part of the serialized element.
            this.PumpChannel = BusinessObject.FromSerInt(serData.PumpChannel);
            // Pressures and limits are read and written here in the standard unit, not the
            // configured display unit.
            this.Flow = BusinessObject.FromSerDouble(serData.Flow);
            this.Pressure = BusinessObject.FromSerDouble(serData.Pressure);
            this.MaxPressureMethodLimit = BusinessObject.FromSerDouble(serData.MaxPressureMethodLimit);
            this.MaxPressureSystemLimit = BusinessObject.FromSerDouble(serData.MaxPressureSystemLimit);
            this.Ripple = BusinessObject.FromSerDouble(serData.Ripple);
            // As in OnCopyFrom, the serialized nested data is copied into the existing nested
            // instances.
            BusinessObject.FromSerObject(this.PurgeStatus, serData.PurgeStatus);
            BusinessObject.FromSerObject(this.BottleFilling, serData.BottleFilling);
        }

        /// <summary>
        ///   Copies all properties from this object to a serialized object.
        /// </summary>
        /// <param name="serObj">
        ///   The Serialized data object.
        /// </param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubStatusElementType serData = (Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubStatusElementType)serObj;
            // The written values are the stored standard unit values, so a change of the
            // configured pressure unit does not alter the serialized data.
            serData.PumpChannel = this.PumpChannel;
            serData.Flow = this.Flow;
            serData.Pressure = this.Pressure;
            serData.MaxPressureMethodLimit = this.MaxPressureMethodLimit;
            serData.MaxPressureSystemLimit = this.MaxPressureSystemLimit;
            serData.Ripple = this.Ripple;
            serData.PurgeStatus = BusinessObject.ToSerObject<Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeStatusType>(this.PurgeStatus);
            serData.BottleFilling = BusinessObject.ToSerObject<Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleFillingType>(this.BottleFilling);
        }

        #endregion

   }
}
