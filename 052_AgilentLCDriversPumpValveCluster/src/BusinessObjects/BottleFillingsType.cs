/*
 * Holds the status of one solvent bottle in the pump valve cluster: its current and maximum
 * filling, the fill percentage derived from them, the pump channel, valve and internal SSV
 * positions that locate it, a multiplexed flag, and unit, format and input-mask strings for
 * displaying the three filling values. Each settable property stores a new value only when it
 * differs from the old one, and then raises a change notification. The OnPropertyChanged override
 * adds a BottleFillingPercent notification whenever either absolute filling changes. A nested
 * BottleSolventLimitStateType is created in the constructor and kept for the object's life, and
 * each copy path (from another instance, from a pump IBottleFillings, and from or to a serializer
 * object) forwards to it. The solvent name is never stored; it is looked up in the cluster
 * configuration from the three position values each time it is read.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.PumpValveCluster.Serializer;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed class BottleFillingsType : StatusPart, IBottleFillings
    {
        #region private members 

        /// <summary>
        /// Pump channel, internal SSV position and valve position together form the key that
        /// SolventName uses to find the solvent configuration, so changing any of them changes the
        /// reported name.
        /// </summary>
        private int m_pumpChannel;
        private int m_internalSSVPosition;
        private int m_valvePosition;

        /// <summary>
        /// Current filling and capacity, both in absolute units; BottleFillingPercent is their
        /// ratio.
        /// </summary>
        private double m_bottleFillingAbsolute;
        private double m_bottleMaxFillingAbsolute;

        /// <summary>
        /// Readonly: it is created once in the constructor and registered as a nested object, so a
        /// reference returned by BottleSolventLimitState stays the live instance.
        /// </summary>
        private readonly BottleSolventLimitStateType m_bottleSolventLimitState;
        private bool m_multiplexed;

        /// <summary>
        /// Display metadata for the three filling values. Only OnCopyFrom transfers these strings;
        /// the serializer mapping methods neither read nor write them.
        /// </summary>
        private string m_bottleFillingAbsoluteUnit;
        private string m_bottleFillingAbsoluteFormatString;
        private string m_bottleFillingAbsoluteInputMask;
       
        private string m_bottleFillingPercentUnit;
        private string m_bottleFillingPercentFormatString;
        private string m_bottleFillingPercentInputMask;
       
        private string m_bottleMaxFillingAbsoluteUnit;
        private string m_bottleMaxFillingAbsoluteFormatString;
        private string m_bottleMaxFillingAbsoluteInputMask;
        #endregion //private members

        #region c'tor

        /// <summary>
        /// Builds the nested limit state on the same root, then registers it with the base part.
        /// </summary>
        public BottleFillingsType(PumpValveClusterStatus root)
            : base(root)
        {
            m_bottleSolventLimitState = new BottleSolventLimitStateType(root);
            RegisterNestedObject(m_bottleSolventLimitState);
        }

        /// <summary>
        /// defaultData is dereferenced to reach its nested limit state, so it must not be null.
        /// That nested state becomes the default for this instance's own nested state.
        /// </summary>
        public BottleFillingsType(PumpValveClusterStatus root, BottleFillingsType defaultData)
            : base(root, defaultData)
        {
            m_bottleSolventLimitState = new BottleSolventLimitStateType(root, defaultData.m_bottleSolventLimitState);
            RegisterNestedObject(m_bottleSolventLimitState);
        }
        #endregion //c'tor

        #region public properties
        public int PumpChannel
        {
            get { return m_pumpChannel; }
            set
            {
                // An equal value returns without notifying, so writing the same channel again
                // raises no event.
                if (m_pumpChannel != value)
                {
                    m_pumpChannel = value;
                    OnPropertyChanged("PumpChannel");
                }
            }
        }
        public int InternalSSVPosition
        {
            get { return m_internalSSVPosition; }
            set
            {
                if (m_internalSSVPosition != value)
                {
                    m_internalSSVPosition = value;
                    OnPropertyChanged("InternalSSVPosition");
                }
            }
        }
        public int ValvePosition
        {
            get { return m_valvePosition; }
            set
            {
                if (m_valvePosition != value)
                {
                    m_valvePosition = value;
                    OnPropertyChanged("ValvePosition");
                }
            }
        }
        /// <summary>
        /// Computed on every read and never cached. Root.Configuration is cast to
        /// IPumpValveClusterConfig, which throws InvalidCastException if it is some other type. The
        /// configuration is then searched by channel, valve position and SSV position, and when no
        /// entry matches the result is an empty string, not null.
        /// </summary>
        public string SolventName     
        {
            get
            {
                IPumpValveClusterConfig config = (IPumpValveClusterConfig)Root.Configuration;
                ISolventConfiguration solvCfg = config.FindSolventConfig(PumpChannel, ValvePosition, InternalSSVPosition);                
                if (solvCfg != null)
                    return solvCfg.SolventName;
                else
                    return string.Empty;
            }
        }


        public double BottleFillingAbsolute
        {
            get { return m_bottleFillingAbsolute; }
            set
            {
                // Plain double comparison: any different value notifies, and OnPropertyChanged
                // then also announces BottleFillingPercent.
                if (m_bottleFillingAbsolute != value)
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
                if (m_bottleMaxFillingAbsolute != value)
                {
                    m_bottleMaxFillingAbsolute = value;
                    OnPropertyChanged("BottleMaxFillingAbsolute");
                }
            }
        }
        /// <summary>
        /// Derived from the two absolute fillings, with no setter and no field of its own. Example:
        /// a filling of 250 and a maximum of 1000 give 250 / 1000 * 100 = 25.0. A maximum of
        /// exactly 0.0 returns 0.0 instead of dividing. Nothing clamps the result, so a filling
        /// above the maximum reads more than 100.
        /// </summary>
        public double BottleFillingPercent
        {
            get 
            {
                if(m_bottleMaxFillingAbsolute!=0.0)
                    return (m_bottleFillingAbsolute / m_bottleMaxFillingAbsolute*100.0) ;
                else 
                    return 0.0;    
            }
        }

        /// <summary>
        /// Always returns the same instance, the one assigned in the constructor.
        /// </summary>
        public BottleSolventLimitStateType BottleSolventLimitState
        {
            get { return m_bottleSolventLimitState; }
        }

        /// <summary>
        /// Explicit interface implementation that hands out the same nested object, typed as
        /// IBottleSolventLimitState.
        /// </summary>
        IBottleSolventLimitState IBottleFillings.BottleSolventLimitState
        {
            get { return BottleSolventLimitState; }
        }
       
        public bool Multiplexed
        {
            get { return m_multiplexed; }
            set
            {
                if (m_multiplexed != value)
                {
                    m_multiplexed = value;
                    OnPropertyChanged("Multiplexed");
                }
            }
        }

        /// <summary>
        /// All nine display strings follow one pattern. Each is marked NoLimitCheck(true) and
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
            // After the base notification, a change to either absolute filling also raises
            // BottleFillingPercent, because that value is computed from both. The nested call
            // carries a name that matches neither test, so it goes through the base once and
            // stops.
            if (propertyName == "BottleFillingAbsolute" || propertyName == "BottleMaxFillingAbsolute")
                OnPropertyChanged("BottleFillingPercent");
        }

        protected override object CreateSerializerObject()
        {
            // Returns the serializer-side class of the same name, not this business object.
            return new Agilent.LCDrivers.PumpValveCluster.Serializer.BottleFillingsType();
        }

        /// <summary>
        /// Copies only the filling values and the limit state from a pump bottle; positions,
        /// Multiplexed and the display strings keep their values. Each assignment goes through a
        /// setter, so only values that differ raise notifications.
        /// </summary>
        public void OnCopyFromPump(Agilent.LCDrivers.Pump.BusinessObjects.IBottleFillings source)
        {
            BottleFillingAbsolute = source.BottleFillingAbsolute;
            BottleMaxFillingAbsolute = source.BottleMaxFillingAbsolute;
            BottleSolventLimitState.OnCopyFromPump(source.BottleSolventLimitState);
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Explicit cast: a source of any other type throws InvalidCastException, and by then
            // the base copy has already run.
            BottleFillingsType srcData = (BottleFillingsType)src;

            BottleFillingAbsolute = srcData.BottleFillingAbsolute;
            BottleMaxFillingAbsolute = srcData.BottleMaxFillingAbsolute;
            // Copies into this object's own nested state instead of taking the source's reference.
            m_bottleSolventLimitState.CopyFrom(srcData.m_bottleSolventLimitState);

            // Copying the positions also changes what SolventName returns, so the name itself
            // needs no copy.
            PumpChannel = srcData.PumpChannel;
            InternalSSVPosition = srcData.InternalSSVPosition;
            ValvePosition = srcData.ValvePosition;
            Multiplexed = srcData.Multiplexed;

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

            // The cast throws if the serializer object is of another type.
            Agilent.LCDrivers.PumpValveCluster.Serializer.BottleFillingsType source = (Agilent.LCDrivers.PumpValveCluster.Serializer.BottleFillingsType)serObj;

            // Only the fillings, the nested state, the positions and Multiplexed are read back;
            // the display strings keep their current values.
            BottleFillingAbsolute = BusinessObject.FromSerDouble(source.BottleFillingAbsolute);
            BottleMaxFillingAbsolute = BusinessObject.FromSerDouble(source.BottleMaxFillingAbsolute);
            BusinessObject.FromSerObject(BottleSolventLimitState, source.BottleSolventLimitState);

            PumpChannel = (source.PumpChannel);
            InternalSSVPosition = (source.InternalSSVPosition);
            ValvePosition = (source.ValvePosition);
            Multiplexed = (source.Multiplexed);
        }
        
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.PumpValveCluster.Serializer.BottleFillingsType target = (Agilent.LCDrivers.PumpValveCluster.Serializer.BottleFillingsType)serObj;

            // BottleFillingPercent is not written, because this class recomputes it from these two
            // values after reading.
            target.BottleFillingAbsolute = BottleFillingAbsolute;
            target.BottleMaxFillingAbsolute = BottleMaxFillingAbsolute;

            target.BottleSolventLimitState = BusinessObject.ToSerObject<Agilent.LCDrivers.PumpValveCluster.Serializer.BottleSolventLimitStateType>(BottleSolventLimitState);

            target.PumpChannel = (PumpChannel);
            target.InternalSSVPosition = (InternalSSVPosition);
            target.ValvePosition = (ValvePosition);
            // SolventName is written as it is looked up at this moment. OnCopyFromSerializer does
            // not read it back, since it is recomputed from the positions.
            target.SolventName = BusinessObject.ToSerString(SolventName);
            target.Multiplexed = (Multiplexed);
        }
    }
}
