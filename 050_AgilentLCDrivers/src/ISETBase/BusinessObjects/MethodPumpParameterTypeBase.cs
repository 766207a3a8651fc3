using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.LCBaseBO.Resources;

namespace Agilent.LCDrivers.ISETBase.BusinessObjects
{
    /// <summary>
    /// Data structure of MethodPumpParameterType
    /// </summary>
    public abstract partial class MethodPumpParameterTypeBase : MethodPart, IMethodPumpParameterType
    {
        #region attributes

        /// <summary>
        /// Pressure, both compressibilities and their display values, units, format strings and
        /// input masks are read through these helpers, so they have to exist before any property is
        /// touched.
        /// </summary>
        private DisplayValueHelper m_pressureHelper;
        private CompressiblityValueHelper m_compressibility1Helper;
        private CompressiblityValueHelper m_compressibility2Helper;
        /// <summary>
        /// Each Specified flag is kept apart from its value, so a value can be present without
        /// counting as set, and the flags travel together with the values in every copy path.
        /// </summary>
        private bool m_pressureSpecified;
        private bool m_compressibility1Specified;
        private bool m_compressibility2Specified;
        /// <summary>
        /// Stored directly rather than through a helper, so this value has no unit, display value,
        /// format string or input mask.
        /// </summary>
        private int m_timetableCurveValue;
        private bool m_timetableCurveValueSpecified;

        #endregion


        #region constructor and destructor

        /// <summary>
        /// Constructor without characterizationRecord
        /// </summary>
        /// <param name="root">Binding root</param>
        /// <param name="type">tpye</param>
        protected MethodPumpParameterTypeBase(LCMethodBaseType root, DataType type)
            : base(root, type)
        {
            // Runs after the base constructor, so any base code that reads Pressure or the
            // compressibilities before this point would find the helpers unset.
            Init();
        }

        /// <summary>
        /// Constructor with characterizationRecord
        /// </summary>
        /// <param name="root">Binding root</param>
        /// <param name="lower">The lower limit BINGO value</param>
        /// <param name="upper">The upper limit BINGO value</param>
        /// <param name="fullDefault">The default value</param>
        /// <param name="defaultValue">The new set value</param>
        protected MethodPumpParameterTypeBase(LCMethodBaseType root, MethodPumpParameterTypeBase lower, MethodPumpParameterTypeBase upper, MethodPumpParameterTypeBase fullDefault, MethodPumpParameterTypeBase defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
            // Same setup as the plain constructor, run after the base has taken the lower, upper,
            // default and new-set instances.
            Init();
        }

        #endregion


        #region public properties

        /// <summary>
        /// Property for getting or setting the Pressure
        /// </summary>
        public double Pressure
        {
            get
            {
                return m_pressureHelper.Value;
            }
            set
            {
                // Goes through the helper, so Pressure and Pressure_DisplayValue read the same
                // stored value in two forms.
                m_pressureHelper.Value = value;
            }
        }

        /// <summary>
        /// Property for getting or setting Specified of Pressure
        /// </summary>
        public bool PressureSpecified
        {
            get
            {
                return m_pressureSpecified;
            }
            // Private, so outside code can only change this flag by copying from another object, a
            // serializer object or a description.
            private set
            {
                // Raises a change notification only when the flag actually flips, so copying an
                // equal value stays silent.
                if (m_pressureSpecified != value)
                {
                    m_pressureSpecified = value;
                    this.OnPropertyChanged("PressureSpecified");
                }
            }
        }

        /// <summary>
        /// Property for getting or setting the Pressure_DisplayValue
        /// </summary>
        [IncludeIntoReport(false)] [NoLimitCheck(true)]
        public double Pressure_DisplayValue
        {
            get
            {
                return m_pressureHelper.DisplayValue;
            }
            set
            {
                // Writing the display value changes Pressure as well, because both go through the
                // same helper.
                m_pressureHelper.DisplayValue = value;
            }
        }

        /// <summary>
        /// Property for getting or setting the Compressibility1
        /// </summary>
        public double Compressibility1
        {
            get
            {
                return m_compressibility1Helper.Value;
            }
            set
            {
                m_compressibility1Helper.Value = value;
            }
        }

        /// <summary>
        /// Property for getting or setting the Compressibility1_DisplayValue
        /// </summary>
        [IncludeIntoReport(false)] [NoLimitCheck(true)]
        public double Compressibility1_DisplayValue
        {
            get
            {
                return m_compressibility1Helper.DisplayValue;
            }
            set
            {
                // Writing the display value changes Compressibility1 too, since both share one
                // helper.
                m_compressibility1Helper.DisplayValue = value;
            }
        }

        /// <summary>
        /// Property for getting or setting the Compressibility1Label correspond to Compress A unit
        /// </summary>
        [NoLimitCheck(true)] [IncludeIntoReport(false)] 
        public string Compressibility1Label
        {
            get
            {
                // The label depends on whether the second compressibility is in use. The A-unit
                // label is shown only when Compressibility2Specified is set; otherwise the plain
                // compressibility label is shown.
                if (Compressibility2Specified)
                {
                    return PumpMethodResources.Property_CompressA_CompressibilityValueSet;
                }
                else
                {
                    return PumpMethodResources.String_Compressibility;
                }
            }
        }

        /// <summary>
        /// Property for getting or setting Specified of Compressibility1
        /// </summary>
        public bool Compressibility1Specified
        {
            get
            {
                return m_compressibility1Specified;
            }
            // Private for the same reason as PressureSpecified. It changes only through the copy
            // methods.
            private set
            {
                if (m_compressibility1Specified != value)
                {
                    m_compressibility1Specified = value;
                    this.OnPropertyChanged("Compressibility1Specified");
                }
            }
        }

        /// <summary>
        /// Property for getting or setting the Compressibility2
        /// </summary>
        public double Compressibility2
        {
            get
            {
                return m_compressibility2Helper.Value;
            }
            set
            {
                m_compressibility2Helper.Value = value;
            }
        }

        /// <summary>
        /// Property for getting or setting the Compressibility2_DisplayValue
        /// </summary>
        [IncludeIntoReport(false)] [NoLimitCheck(true)]
        public double Compressibility2_DisplayValue
        {
            get
            {
                return m_compressibility2Helper.DisplayValue;
            }
            set
            {
                // Writing the display value changes Compressibility2 too, since both share one
                // helper.
                m_compressibility2Helper.DisplayValue = value;
            }
        }
        
        /// <summary>
        /// Property for getting or setting Specified of Compressibility2
        /// </summary>
        public bool Compressibility2Specified
        {
            get
            {
                return m_compressibility2Specified;
            }
            // Private, like the other Specified flags. A change here also raises the
            // Compressibility1Label notification through OnPropertyChanged.
            private set
            {
                if (m_compressibility2Specified != value)
                {
                    m_compressibility2Specified = value;
                    this.OnPropertyChanged("Compressibility2Specified");
                }
            }
        }

        /// <summary>
        /// Property for getting or setting the TimetableCurveValue
        /// </summary>
        [IncludeIntoReport(false)] [NoLimitCheck(true)]
        public int TimetableCurveValue
        {
            get
            {
                return m_timetableCurveValue;
            }
            set
            {
                // The notification is skipped when the same value is written again.
                if (m_timetableCurveValue != value)
                {
                    m_timetableCurveValue = value;
                    OnPropertyChanged("TimetableCurveValue");
                }
            }
        }

        /// <summary>
        /// Property for getting or setting Specified of TimetableCurveValue
        /// </summary>
        public bool TimetableCurveValueSpecified
        {
            get
            {
                return m_timetableCurveValueSpecified;
            }
            // Unlike the other Specified flags this setter is public, so callers may switch the
            // timetable curve value on or off directly.
            set
            {
                if (m_timetableCurveValueSpecified != value)
                {
                    m_timetableCurveValueSpecified = value;
                    OnPropertyChanged("TimetableCurveValueSpecified");
                }
            }
        }

        #region direct properties
        /// <summary>
        /// Property for getting or setting the Compressibility1_FormatString
        /// </summary>
        [NoLimitCheck(true)] [IncludeIntoReport(false)]
        public string Compressibility1_FormatString
        {
            get
            {
                // The value comes from the helper. The empty setter below discards whatever is
                // assigned.
                return m_compressibility1Helper.FormatString;
            }
            set
            {
                // this is here only to please reflection
            }
        }
        /// <summary>
        /// Property for getting or setting the Compressibility1_InputMask
        /// </summary>
        [NoLimitCheck(true)] [IncludeIntoReport(false)]
        public string Compressibility1_InputMask
        {
            get
            {
                return m_compressibility1Helper.InputMask;
            }
            set
            {
                // this is here only to please reflection
            }
        }
        /// <summary>
        /// Property for getting or setting the Compressibility1_Unit
        /// </summary>
        [NoLimitCheck(true)] [IncludeIntoReport(false)]
        public string Compressibility1_Unit
        {
            get
            {
                return m_compressibility1Helper.Unit;
            }
            set
            {
                // this is here only to please reflection
            }
        }

        /// <summary>
        /// Property for getting or setting the Compressibility2_FormatString
        /// </summary>
        [NoLimitCheck(true)] [IncludeIntoReport(false)]
        public string Compressibility2_FormatString
        {
            get
            {
                return m_compressibility2Helper.FormatString;
            }
            set
            {
                // this is here only to please reflection
            }
        }
        /// <summary>
        /// Property for getting or setting the Compressibility2_InputMask
        /// </summary>
        [NoLimitCheck(true)] [IncludeIntoReport(false)]
        public string Compressibility2_InputMask
        {
            get
            {
                return m_compressibility2Helper.InputMask;
            }
            set
            {
                // this is here only to please reflection
            }
        }
        /// <summary>
        /// Property for getting or setting the Compressibility2_Unit
        /// </summary>
        [NoLimitCheck(true)] [IncludeIntoReport(false)]
        public string Compressibility2_Unit
        {
            get
            {
                return m_compressibility2Helper.Unit;
            }
            set
            {
                // this is here only to please reflection
            }
        }

        /// <summary>
        /// Property for getting or setting the Pressure_FormatString
        /// </summary>
        [NoLimitCheck(true)] [IncludeIntoReport(false)]
        public string Pressure_FormatString
        {
            get
            {
                return m_pressureHelper.FormatString;
            }
            set
            {
                // this is here only to please reflection
            }
        }
        /// <summary>
        /// Property for getting or setting the Pressure_InputMask
        /// </summary>
        [NoLimitCheck(true)] [IncludeIntoReport(false)]
        public string Pressure_InputMask
        {
            get
            {
                return m_pressureHelper.InputMask;
            }
            set
            {
                // this is here only to please reflection
            }
        }
        /// <summary>
        /// Property for getting or setting the Pressure_Unit
        /// </summary>
        [NoLimitCheck(true)] [IncludeIntoReport(false)]
        public string Pressure_Unit
        {
            get
            {
                return m_pressureHelper.Unit;
            }
            set
            {
                // this is here only to please reflection
            }
        }
        #endregion

        #endregion



        #region methods implementing MethodPart
        /// <summary>
        /// Create serializer instance
        /// </summary>
        /// <returns>serializer object</returns>
        protected override object CreateSerializerObject()
        {
            // Each instance maps to one Serializer.PumpParameterType, which the serializer copy
            // methods below cast to.
            return new Serializer.PumpParameterType();
        }

        /// <summary>
        /// Implementation copy from src function
        /// </summary>
        /// <param name="src">source businessobject</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base copy runs first, and the cast below throws if src is not a
            // MethodPumpParameterTypeBase.
            base.OnCopyFrom(src);

            MethodPumpParameterTypeBase bo = (MethodPumpParameterTypeBase) src;

            // Each value is written before its Specified flag. A listener reacting to the flag
            // change therefore already sees the new value.
            this.Compressibility1 = bo.Compressibility1;
            this.Compressibility1Specified = bo.Compressibility1Specified;
            this.Compressibility2 = bo.Compressibility2;
            this.Compressibility2Specified = bo.Compressibility2Specified;
            this.Pressure = bo.Pressure;
            this.PressureSpecified = bo.PressureSpecified;
            this.TimetableCurveValue = bo.TimetableCurveValue;
            this.TimetableCurveValueSpecified = bo.TimetableCurveValueSpecified;

            // These targets have empty setters, so these assignments leave the helpers' format
            // strings, masks and units as they were.
            this.Compressibility1_FormatString = bo.Compressibility1_FormatString;
            this.Compressibility1_InputMask = bo.Compressibility1_InputMask;
            this.Compressibility1_Unit = bo.Compressibility1_Unit;

            this.Compressibility2_FormatString = bo.Compressibility2_FormatString;
            this.Compressibility2_InputMask = bo.Compressibility2_InputMask;
            this.Compressibility2_Unit = bo.Compressibility2_Unit;
        }

        /// <summary>
        /// Copy data from serializer
        /// </summary>
        /// <param name="serObj">serilizer object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // The cast throws if serObj is not a Serializer.PumpParameterType, which is the type
            // CreateSerializerObject returns.
            Serializer.PumpParameterType pParam = (Serializer.PumpParameterType)serObj;

            // The serializer values pass through FromSerDouble and FromSerInt, while the Specified
            // flags are taken as they stand.
            this.Compressibility1 = FromSerDouble(pParam.Compressibility1);
            this.Compressibility1Specified = pParam.Compressibility1Specified;
            this.Compressibility2 = FromSerDouble(pParam.Compressibility2);
            this.Compressibility2Specified = pParam.Compressibility2Specified;
            this.Pressure = FromSerDouble(pParam.Pressure);
            this.PressureSpecified = pParam.PressureSpecified;
            this.TimetableCurveValue = FromSerInt(pParam.TimetableCurveValue);
            this.TimetableCurveValueSpecified = pParam.TimetableCurveValueSpecified;
        }

        /// <summary>
        /// Copy data to serializer
        /// </summary>
        /// <param name="serObj">serilizer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.PumpParameterType pParam = (Serializer.PumpParameterType)serObj;

            // Values are written without conversion. The serializer's Specified flags carry
            // whether each value is set.
            pParam.Compressibility1 = this.Compressibility1;
            pParam.Compressibility1Specified = this.Compressibility1Specified;
            pParam.Compressibility2 = this.Compressibility2;
            pParam.Compressibility2Specified = this.Compressibility2Specified;
            pParam.Pressure = this.Pressure;
            pParam.PressureSpecified = this.PressureSpecified;
            pParam.TimetableCurveValue = this.TimetableCurveValue;
            pParam.TimetableCurveValueSpecified = this.TimetableCurveValueSpecified;
        }

        /// <summary>
        /// Overrides OnPropertyChanged so we can intercept specific property changes
        /// </summary>
        /// <param name="propertyName">propertyName that we are changed</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            // The base notification goes out first, then any derived notifications.
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                // Compressibility1Label has no stored field and depends on
                // Compressibility2Specified. A change to that flag is reported as a label change
                // too, so bound displays re-read the label.
                case "Compressibility2Specified":
                    this.OnPropertyChanged("Compressibility1Label");
                    break;
            }
        }
        #endregion methods implementing MethodPart

        #region protected methods
        /// <summary>
        /// Called when config changed.
        /// </summary>
        /// <summary>
        /// Creates the pressure and compressibility helpers; both constructors call it once the
        /// root and its configuration are set.
        /// </summary>
        private void Init()
        {
            m_pressureHelper = OnGetPressureDisplayValueHelper();
            m_compressibility1Helper = new CompressiblityValueHelper(Root.Configuration, this, "Compressibility1");
            m_compressibility2Helper = new CompressiblityValueHelper(Root.Configuration, this, "Compressibility2");
            m_pressureHelper.Init(OnPropertyChanged);
            m_compressibility1Helper.Init(OnPropertyChanged);
            m_compressibility2Helper.Init(OnPropertyChanged);
        }

        protected override void OnConfigChange()
        {
            base.OnConfigChange();

            // Only the pressure helper is told about configuration changes. The compressibility
            // helpers take their unit text from UpdateManufacturer instead.
            m_pressureHelper.NotifyConfigChanged();
        }

        /// <summary>
        /// Method for translate value
        /// </summary>
        /// <param name="pumpParameterType">pumpParameterType</param>
        internal void CopyFromDescriptions(PumpParameterType pumpParameterType)
        {

            // Same order as OnCopyFrom, with each value first and then its flag.
            this.Compressibility1 = pumpParameterType.Compressibility1;
            this.Compressibility1Specified = pumpParameterType.Compressibility1Specified;
            this.Compressibility2 = pumpParameterType.Compressibility2;
            this.Compressibility2Specified = pumpParameterType.Compressibility2Specified; 
            this.Pressure = pumpParameterType.Pressure;
            this.PressureSpecified = pumpParameterType.PressureSpecified; 
            this.TimetableCurveValue = pumpParameterType.TimetableCurveValue;
            this.TimetableCurveValueSpecified = pumpParameterType.TimetableCurveValueSpecified;
            
            // Runs after all values and flags are in place, so the units are set up from the
            // finished state.
            this.SetupUnits();
        }

        /// <summary>
        /// UpdateManufacturer updates the manufacturer strings on the helper objects. UpdateManufacturer 
        /// will update the unit display strings if the manufacturer is set.
        /// </summary>
        /// <param name="manufacturer">manufacturer</param>
        internal void UpdateManufacturer(string manufacturer)
        {
            // The manufacturer string is passed to both compressibility helpers. The pressure
            // helper is not given it.
            m_compressibility1Helper.UpdateManufacturer(manufacturer);
            m_compressibility2Helper.UpdateManufacturer(manufacturer);

            // The default, lower-limit and upper-limit instances get the same update only when
            // this object holds no infrastructure data. The call then repeats on each of them
            // under the same check. These instances are cast to MethodPumpParameterTypeBase, so
            // that cast throws if they are of another type.
            if (!this.ContainsInfrastructureData)
            {
                ((MethodPumpParameterTypeBase)this.Default).UpdateManufacturer(manufacturer);
                ((MethodPumpParameterTypeBase)this.LowerLimit).UpdateManufacturer(manufacturer);
                ((MethodPumpParameterTypeBase)this.UpperLimit).UpdateManufacturer(manufacturer);
            }
        }

        #endregion

        #region abstract protected methods

        /// <summary>
        /// Function for getting the display value helper of the pressure
        /// </summary>
        /// <returns>pressure display value helper</returns>
        protected abstract DisplayValueHelper OnGetPressureDisplayValueHelper();

        #endregion

    }
}
