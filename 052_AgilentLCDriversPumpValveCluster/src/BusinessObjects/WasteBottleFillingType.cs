/*
 * Holds the fill status of the waste bottle: current and maximum filling in absolute units, a fill
 * percentage derived from them, and unit, format and input-mask strings for displaying those three
 * values. Setters store a value only when it differs from the old one, and then notify. The
 * OnPropertyChanged override adds a BottleFillingPercent notification whenever either absolute
 * filling changes. A nested BottleSolventLimitStateType carries the not-ready and error flags, is
 * the same type the solvent bottle uses, and is copied along with the fillings in each copy path.
 * Unlike the solvent bottle, this part has no channel or valve positions, no solvent name and no
 * copy-from-pump method.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.Serializer;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed class WasteBottleFillingType : StatusPart, IWasteBottleFilling
    {
        #region private members 

       
        /// <summary>
        /// Current filling and capacity; their ratio gives BottleFillingPercent.
        /// </summary>
        private double m_bottleFillingAbsolute;
        private double m_bottleMaxFillingAbsolute;
        /// <summary>
        /// Created once in the constructor and never replaced, so references obtained from
        /// BottleLimitState stay the live instance.
        /// </summary>
        private readonly BottleSolventLimitStateType m_bottleLimitState;

        /// <summary>
        /// Display metadata for the three values. Only OnCopyFrom transfers these strings; the
        /// serializer methods leave them untouched.
        /// </summary>
        private string m_bottleFillingAbsoluteUnit;
        private string m_bottleFillingAbsoluteFormatString;
        private string m_bottleFillingAbsoluteInputMask;

        private string m_bottleMaxFillingAbsoluteUnit;
        private string m_bottleMaxFillingAbsoluteFormatString;
        private string m_bottleMaxFillingAbsoluteInputMask;

        private string m_bottleFillingPercentUnit;
        private string m_bottleFillingPercentFormatString;
        private string m_bottleFillingPercentInputMask;
        #endregion //private members

        #region c'tor

        public WasteBottleFillingType(PumpValveClusterStatus root)
            : base(root)
        {
            // The nested state is built on the same root, then registered with the base part.
            m_bottleLimitState = new BottleSolventLimitStateType(root);
            RegisterNestedObject(m_bottleLimitState);
        }

        /// <summary>
        /// defaultData becomes this part's Default, and the nested state receives its limit state.
        /// defaultData must not be null.
        /// </summary>
        public WasteBottleFillingType(PumpValveClusterStatus root, WasteBottleFillingType defaultData)
            : base(root, defaultData)
        {
            // Unlike the solvent-bottle class, this constructor reaches the default's nested state
            // through the public BottleLimitState property.
            m_bottleLimitState = new BottleSolventLimitStateType(root, defaultData.BottleLimitState);
            RegisterNestedObject(m_bottleLimitState);
        }
        #endregion //c'tor

        #region public properties

        public double BottleFillingAbsolute
        {
            get { return m_bottleFillingAbsolute; }
            set
            {
                // Exact double comparison: any different value notifies, and OnPropertyChanged
                // then also announces BottleFillingPercent.
                if (value != m_bottleFillingAbsolute)
                {
                    m_bottleFillingAbsolute = value;
                    OnPropertyChanged("BottleFillingAbsolute");
                }
            }
        }
        public double BottleMaxFillingAbsolute
        {
            get { return m_bottleMaxFillingAbsolute; }
            set
            {
                if (value != m_bottleMaxFillingAbsolute)
                {
                    m_bottleMaxFillingAbsolute = value;
                    OnPropertyChanged("BottleMaxFillingAbsolute");
                }
            }
        }
        /// <summary>
        /// Computed on every read from the two fields. Example: a filling of 1.5 and a maximum of
        /// 6.0 give 1.5 / 6.0 * 100 = 25.0. A maximum of 0.0 returns 0.0 instead of dividing.
        /// Nothing clamps the result, so an overfull bottle reads above 100.
        /// </summary>
        public double BottleFillingPercent
        {
            get
            {
                if (m_bottleMaxFillingAbsolute != 0.0)
                    return (m_bottleFillingAbsolute / m_bottleMaxFillingAbsolute * 100.0);
                else
                    return 0.0;
            }
        }
        public BottleSolventLimitStateType BottleLimitState 
		{
            get { return m_bottleLimitState; } 
		}
        
        /// <summary>
        /// Explicit interface implementation that returns the same nested instance under the
        /// interface type.
        /// </summary>
        IBottleSolventLimitState IWasteBottleFilling.BottleLimitState 
		{
            get { return m_bottleLimitState; } 
		}

        /// <summary>
        /// Like the other display strings, this one is marked NoLimitCheck(true) and
        /// IncludeIntoReport(false) and is stored as given, null included. Comparison uses string
        /// value equality, so changing null to an empty string still notifies.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFillingAbsolute_Unit
        {
            get { return m_bottleFillingAbsoluteUnit; }
            set
            {
                if (m_bottleFillingAbsoluteUnit != value)
                {
                    m_bottleFillingAbsoluteUnit = value;
                    OnPropertyChanged("BottleFillingAbsolute_Unit");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFillingAbsolute_FormatString
        {
            get { return m_bottleFillingAbsoluteFormatString; }
            set
            {
                if (m_bottleFillingAbsoluteFormatString != value)
                {
                    m_bottleFillingAbsoluteFormatString = value;
                    OnPropertyChanged("BottleFillingAbsolute_FormatString");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFillingAbsolute_InputMask
        {
            get { return m_bottleFillingAbsoluteInputMask; }
            set
            {
                if (m_bottleFillingAbsoluteInputMask != value)
                {
                    m_bottleFillingAbsoluteInputMask = value;
                    OnPropertyChanged("BottleFillingAbsolute_InputMask");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFillingPercent_Unit
        {
            get { return m_bottleFillingPercentUnit; }
            set
            {
                if (m_bottleFillingPercentUnit != value)
                {
                    m_bottleFillingPercentUnit = value;
                    OnPropertyChanged("BottleFillingPercent_Unit");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFillingPercent_FormatString
        {
            get { return m_bottleFillingPercentFormatString; }
            set
            {
                if (m_bottleFillingPercentFormatString != value)
                {
                    m_bottleFillingPercentFormatString = value;
                    OnPropertyChanged("BottleFillingPercent_FormatString");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleFillingPercent_InputMask
        {
            get { return m_bottleFillingPercentInputMask; }
            set
            {
                if (m_bottleFillingPercentInputMask != value)
                {
                    m_bottleFillingPercentInputMask = value;
                    OnPropertyChanged("BottleFillingPercent_InputMask");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleMaxFillingAbsolute_Unit
        {
            get { return m_bottleMaxFillingAbsoluteUnit; }
            set
            {
                if (m_bottleMaxFillingAbsoluteUnit != value)
                {
                    m_bottleMaxFillingAbsoluteUnit = value;
                    OnPropertyChanged("BottleMaxFillingAbsolute_Unit");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleMaxFillingAbsolute_FormatString
        {
            get { return m_bottleMaxFillingAbsoluteFormatString; }
            set
            {
                if (m_bottleMaxFillingAbsoluteFormatString != value)
                {
                    m_bottleMaxFillingAbsoluteFormatString = value;
                    OnPropertyChanged("BottleMaxFillingAbsolute_FormatString");
                }
            }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string BottleMaxFillingAbsolute_InputMask
        {
            get { return m_bottleMaxFillingAbsoluteInputMask; }
            set
            {
                if (m_bottleMaxFillingAbsoluteInputMask != value)
                {
                    m_bottleMaxFillingAbsoluteInputMask = value;
                    OnPropertyChanged("BottleMaxFillingAbsolute_InputMask");
                }
            }
        }



        #endregion //public properties

		// Mapping methods
        protected override  void OnPropertyChanged(string propertyName)
        {
            //dependent properties
            base.OnPropertyChanged (propertyName);
            // A change to either absolute filling also raises BottleFillingPercent. The nested
            // call uses a name that matches neither test, so it passes through the base once and
            // ends.
            if (propertyName == "BottleFillingAbsolute" || propertyName == "BottleMaxFillingAbsolute")
                OnPropertyChanged("BottleFillingPercent");
        }

        protected override object CreateSerializerObject()
        {
            // Creates the serializer-side class of the same name, which OnCopyToSerializer later
            // casts to.
            return new Agilent.LCDrivers.PumpValveCluster.Serializer.WasteBottleFillingType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Throws InvalidCastException for a source of another type, and by then the base copy
            // has already run.
            WasteBottleFillingType srcData = (WasteBottleFillingType)src;

            BottleFillingAbsolute = srcData.BottleFillingAbsolute;
            BottleMaxFillingAbsolute = srcData.BottleMaxFillingAbsolute;
            // Copies into the existing nested state instead of sharing the source's instance.
            m_bottleLimitState.CopyFrom(srcData.BottleLimitState);

            // The display strings are copied after the values, each through its setter, so each
            // changed string raises its own notification.
            BottleFillingAbsolute_FormatString = srcData.BottleFillingAbsolute_FormatString;
            BottleFillingAbsolute_InputMask = srcData.BottleFillingAbsolute_InputMask;
            BottleFillingAbsolute_Unit = srcData.BottleFillingAbsolute_Unit;

            BottleFillingPercent_FormatString = srcData.BottleFillingPercent_FormatString;
            BottleFillingPercent_InputMask = srcData.BottleFillingPercent_InputMask;
            BottleFillingPercent_Unit = srcData.BottleFillingPercent_Unit;

            BottleMaxFillingAbsolute_FormatString = srcData.BottleMaxFillingAbsolute_FormatString;
            BottleMaxFillingAbsolute_InputMask = srcData.BottleMaxFillingAbsolute_InputMask;
            BottleMaxFillingAbsolute_Unit = srcData.BottleMaxFillingAbsolute_Unit;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.PumpValveCluster.Serializer.WasteBottleFillingType source = (Agilent.LCDrivers.PumpValveCluster.Serializer.WasteBottleFillingType)serObj;

            // Only the two fillings and the limit state are read; the display strings keep their
            // current values.
            BottleFillingAbsolute = BusinessObject.FromSerDouble(source.BottleFillingAbsolute);
            BottleMaxFillingAbsolute = BusinessObject.FromSerDouble(source.BottleMaxFillingAbsolute);
            // Fills the existing nested state from the serialized one instead of replacing it.
            BusinessObject.FromSerObject(BottleLimitState, source.BottleLimitState);
        }
        
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.PumpValveCluster.Serializer.WasteBottleFillingType target = (Agilent.LCDrivers.PumpValveCluster.Serializer.WasteBottleFillingType)serObj;

            target.BottleFillingAbsolute = BottleFillingAbsolute;
            target.BottleMaxFillingAbsolute = BottleMaxFillingAbsolute;

            // The nested state is converted to its own serializer object. BottleFillingPercent is
            // not written, since it is derived from the two values above.
            target.BottleLimitState = BusinessObject.ToSerObject<Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventLimitStateType>(BottleLimitState);
        }
    }
}
