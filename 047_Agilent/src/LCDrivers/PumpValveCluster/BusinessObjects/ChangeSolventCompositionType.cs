/*
 * Holds a timetable entry's solvent composition for a pump with up to four channels. PercentA is
 * derived rather than set: the setters for B, C, D and the channel count each call UpdatePercentA,
 * which works out A from the configured channel count and clamps it at zero. That recalculation is
 * skipped when ContainsInfrastructureData is true, and A is then taken as-is from whatever is
 * copied in. Copies from another entry, a serializer object or a pump-module entry set B, C and D
 * first and A last. GetParameter builds a display string that depends on the channel count.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed class ChangeSolventCompositionType : TimeTableEntryBaseType, ITTChangeSolventComposition
    {
        #region Backing fields 

        /// <summary>
        /// Only changed through the private PercentA setter, so it is either recomputed from B, C
        /// and D or copied in for infrastructure data.
        /// </summary>
        double m_percentA;

        double m_percentB;

        double m_percentC;

        double m_percentD;

        /// <summary>
        /// The unit, format and mask strings are excluded from reports and limit checks by their
        /// properties' attributes. OnCopyFrom copies them, but the serializer methods do not carry
        /// them.
        /// </summary>
        string m_percentAUnit;

        string m_percentAFormatString;

        string m_percentAInputMask;

        string m_percentBUnit;

        string m_percentBFormatString;

        string m_percentBInputMask;

        string m_percentCUnit;

        string m_percentCFormatString;

        string m_percentCInputMask;

        string m_percentDUnit;

        string m_percentDFormatString;

        string m_percentDInputMask;

        /// <summary>
        /// Starts at 0, so the first configuration read recomputes PercentA through the setter
        /// unless the configuration also reports 0.
        /// </summary>
        int m_numberOfPumpChannels;

        #endregion 

        #region Constructor and init method

        /// <summary>
        /// The channel count must be read before PercentA is computed. The explicit UpdatePercentA
        /// call covers the case where the count matches the default 0, because the setter would
        /// then skip the recalculation.
        /// </summary>
        void Init()
        {
            UpdateConfigBackingFields();
            UpdatePercentA();
        }

        /// <summary>
        /// Init reads Root.Configuration, so it runs after the base constructor, which is given
        /// root.
        /// </summary>
        public ChangeSolventCompositionType(PumpValveClusterMethod root, MethodPart.DataType type) : base(root, type)
        {
            Init();
        }

        /// <summary>
        /// Takes the same path as the other constructor: the base receives the bound and default
        /// entries first, then Init derives the channel count and PercentA.
        /// </summary>
        public ChangeSolventCompositionType(PumpValveClusterMethod root, ChangeSolventCompositionType lower, ChangeSolventCompositionType upper,
                                            ChangeSolventCompositionType fullDefault, ChangeSolventCompositionType defaultData) :
            base(root, lower, upper, fullDefault, defaultData)
        {
            Init();
        }

        #endregion

        #region External change handling

        void UpdateConfigBackingFields()
        {
            // The cast throws InvalidCastException if the root's configuration is not a
            // PumpValveClusterConfig.
            PumpValveClusterConfig pcc = (PumpValveClusterConfig)Root.Configuration;
            NumberOfPumpChannels = pcc.SupportedPumpCapabilities.NumberOfPumpChannels;
        }

        protected override void OnConfigChange()
        {
            // The base handling runs first. Refreshing the channel count then recalculates
            // PercentA only if the count actually changed.
            base.OnConfigChange();

            UpdateConfigBackingFields();
        }

        #endregion

        #region ctor methods

        int NumberOfPumpChannels
        {
            get
            {
                return m_numberOfPumpChannels;
            }
            set
            {
                // The equality guard stops repeated configuration notifications from recalculating
                // A when the channel count is the same.
                if(m_numberOfPumpChannels != value)
                {
                    m_numberOfPumpChannels = value;
                    this.UpdatePercentA();
                }
            }
        }

        private void UpdatePercentA()
        {
            // For infrastructure data, A is left at the value the copy methods assigned and is not
            // derived.
            if (ContainsInfrastructureData == false)
            {
                // update percentA with truncation. PA = 100.0 - (PB + PC + PD), with min 0.0
                int noOfChannels = NumberOfPumpChannels;
                double val;
                // Examples: with 4 channels and B=20, C=30, D=10, A=40. With 4 channels and B=70,
                // C=40, D=0, the raw value is -10, which is clamped to 0. With 2 channels and
                // B=35, A=65, and C and D are ignored. With 3, 1 or 0 channels, A is always 100
                // whatever B is.
                switch (noOfChannels)
                {
                    case 4:
                        {
                            val = (100.0 - (PercentB + PercentC + PercentD));
                            break;
                        }
                    case 2:
                        {
                            val = (100.0 - PercentB);
                            break;
                        }
                    case 3:
                    default:
                        val = 100.0;
                        break;
                }
                // Only the lower bound is applied, so a negative sum of B, C and D gives A above
                // 100. A NaN result fails the >= test and becomes 0.
                PercentA = (val >= 0.0) ? val : 0.0;
            }
        }
                
        #endregion        

        #region Percent Properties

        public double PercentA
        {
            get
            {
                return m_percentA;
            }

            // The private setter means outside code cannot set A directly; only recalculation and
            // the copy paths inside this class write it.
            private set
            {
                if (m_percentA != value)
                {
                    m_percentA = value;
                    OnPropertyChanged("PercentA");
                }
            }
        }

        public double PercentB
        {
            get
            {
                return m_percentB;
            }

            // PercentB's change event is raised before A is recalculated, so a handler for
            // PercentB still sees the old PercentA.
            set
            {
                if (m_percentB != value)
                {
                    m_percentB = value;
                    OnPropertyChanged("PercentB");
                    this.UpdatePercentA();
                }
            }
        }

        public double PercentC
        {
            get
            {
                return m_percentC;
            }

            // As with B, each change to C triggers a recalculation of A. In the 2-channel and
            // 3-channel cases that recalculation does not use C.
            set
            {
                if (m_percentC != value)
                {
                    m_percentC = value;
                    OnPropertyChanged("PercentC");
                    this.UpdatePercentA();
                }
            }
        }

        public double PercentD
        {
            get
            {
                return m_percentD;
            }
            // As with B, each change to D triggers a recalculation of A, but only the 4-channel
            // case uses D.
            set
            {
                if (m_percentD != value)
                {
                    m_percentD = value;
                    OnPropertyChanged("PercentD");
                    this.UpdatePercentA();
                }
            }
        }
        #endregion

        #region Percent Helper Properties

        /// <summary>
        /// Every helper property follows one pattern: it stores the string and raises a change
        /// event only when the new value differs. No validation is done.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PercentA_Unit
        {
            get
            {
                return m_percentAUnit;
            }

            set
            {
                if (m_percentAUnit != value)
                {
                    m_percentAUnit = value;
                    OnPropertyChanged("PercentA_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PercentA_FormatString
        {
            get
            {
                return m_percentAFormatString;
            }

            set
            {
                if (m_percentAFormatString != value)
                {
                    m_percentAFormatString = value;
                    OnPropertyChanged("PercentA_FormatString");
                }
            }
        }        

        [NoLimitCheck(true)]        
        [IncludeIntoReport(false)]
        public string PercentA_InputMask
        {
            get
            {
                return m_percentAInputMask;
            }

            set
            {
                if (m_percentAInputMask != value)
                {
                    m_percentAInputMask = value;
                    OnPropertyChanged("PercentA_InputMask");
                }
            }
        }

        [NoLimitCheck(true)]        
        [IncludeIntoReport(false)]
        public string PercentB_Unit
        {
            get
            {
                return m_percentBUnit;
            }

            set
            {
                if (m_percentBUnit != value)
                {
                    m_percentBUnit = value;
                    OnPropertyChanged("PercentB_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PercentB_FormatString
        {
            get
            {
                return m_percentBFormatString;
            }

            set
            {
                if (m_percentBFormatString != value)
                {
                    m_percentBFormatString = value;
                    OnPropertyChanged("PercentB_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PercentB_InputMask
        {
            get
            {
                return m_percentBInputMask;
            }

            set
            {
                if (m_percentBInputMask != value)
                {
                    m_percentBInputMask = value;
                    OnPropertyChanged("PercentB_InputMask");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PercentC_Unit
        {
            get
            {
                return m_percentCUnit;
            }

            set
            {
                if (m_percentCUnit != value)
                {
                    m_percentCUnit = value;
                    OnPropertyChanged("PercentC_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PercentC_FormatString
        {
            get
            {
                return m_percentCFormatString;
            }

            set
            {
                if (m_percentCFormatString != value)
                {
                    m_percentCFormatString = value;
                    OnPropertyChanged("PercentC_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]        
        public string PercentC_InputMask
        {
            get
            {
                return m_percentCInputMask;
            }

            set
            {
                if (m_percentCInputMask != value)
                {
                    m_percentCInputMask = value;
                    OnPropertyChanged("PercentC_InputMask");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PercentD_Unit
        {
            get
            {
                return m_percentDUnit;
            }

            set
            {
                if (m_percentDUnit != value)
                {
                    m_percentDUnit = value;
                    OnPropertyChanged("PercentD_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PercentD_FormatString
        {
            get
            {
                return m_percentDFormatString;
            }

            set
            {
                if (m_percentDFormatString != value)
                {
                    m_percentDFormatString = value;
                    OnPropertyChanged("PercentD_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]        
        public string PercentD_InputMask
        {
            get
            {
                return m_percentDInputMask;
            }

            set
            {
                if (m_percentDInputMask != value)
                {
                    m_percentDInputMask = value;
                    OnPropertyChanged("PercentD_InputMask");
                }
            }
        }
        #endregion

        #region TimeTableEntryBaseType implementation

        /// <summary>
        /// The serializer type shares this class's name but lives in the Serializer namespace.
        /// OnCopyFromSerializer and OnCopyToSerializer cast the object they receive to that type.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType();
        }

        /// <summary>
        /// The cast throws if src is a different business-object type. B, C and D are assigned one
        /// at a time, and each assignment recalculates A using this entry's channel count. A
        /// therefore passes through intermediate values and may raise several change events before
        /// the copy finishes.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ChangeSolventCompositionType pump = (ChangeSolventCompositionType)src;

            this.PercentB = pump.PercentB;
            this.PercentC = pump.PercentC;
            this.PercentD = pump.PercentD;

            // Outside infrastructure data, A was already recomputed by the three assignments
            // above, so the source's A is not needed.
            if (ContainsInfrastructureData)
            {
                this.PercentA = pump.PercentA;
            }

            // The display strings are copied whatever the value of ContainsInfrastructureData.
            this.PercentA_FormatString = pump.PercentA_FormatString;
            this.PercentA_InputMask = pump.PercentA_InputMask;
            this.PercentA_Unit = pump.PercentA_Unit;
            this.PercentB_FormatString = pump.PercentB_FormatString;
            this.PercentB_InputMask = pump.PercentB_InputMask;
            this.PercentB_Unit = pump.PercentB_Unit;
            this.PercentC_FormatString = pump.PercentC_FormatString;
            this.PercentC_InputMask = pump.PercentC_InputMask;
            this.PercentC_Unit = pump.PercentC_Unit;
            this.PercentD_FormatString = pump.PercentD_FormatString;
            this.PercentD_InputMask = pump.PercentD_InputMask;
            this.PercentD_Unit = pump.PercentD_Unit;
        }

        /// <summary>
        /// Uses the same order as OnCopyFrom: B, C and D go through FromSerDouble and recalculate
        /// A, and the serialized A is applied only for infrastructure data.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType ser = (Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType)serObj;

            this.PercentB = BusinessObject.FromSerDouble(ser.PercentB);
            this.PercentC = BusinessObject.FromSerDouble(ser.PercentC);
            this.PercentD = BusinessObject.FromSerDouble(ser.PercentD);

            if (ContainsInfrastructureData)
            {
                this.PercentA = BusinessObject.FromSerDouble(ser.PercentA);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType ser = (Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType)serObj;
            // A is written even when it is derived. Reading it back ignores it unless
            // ContainsInfrastructureData is set, so the restored A comes from B, C and D.
            ser.PercentA = this.PercentA;            
            ser.PercentB = this.PercentB;
            ser.PercentC = this.PercentC;
            ser.PercentD = this.PercentD;
        }

        /// <summary>
        /// The channel count is read fresh from the configuration here rather than from the cached
        /// field. A count of 3, or any count other than 1, 2 or 4, returns an empty string.
        /// </summary>
        protected override string GetParameter()
        {
            string val = "";            
            int noOfChannels = ((PumpValveClusterConfig)Root.Configuration).SupportedPumpCapabilities.NumberOfPumpChannels;
            switch (noOfChannels)
            {
                case 1:
                    // The "##0.0" format always shows one decimal place, for example 65 gives
                    // "65.0" and 0.5 gives "0.5". The units follow the values in the argument
                    // list, so the resource string's placeholders must match that order.
                    val = String.Format(PumpValveClusterMethodResources.TT_ChangeSolventCompositionType_Parameter_1_Channel,
                        PercentA.ToString("##0.0"),
                        PercentA_Unit);
                    break;

                case 2:
                    val = String.Format(PumpValveClusterMethodResources.TT_ChangeSolventCompositionType_Parameter_2_Channel,
                        PercentA.ToString("##0.0"),
                        PercentB.ToString("##0.0"),
                        PercentA_Unit,
                        PercentB_Unit);
                    break;

                case 4:
                    // The format receives all four values first and then all four units, in A, B,
                    // C, D order.
                    val = String.Format(PumpValveClusterMethodResources.TT_ChangeSolventCompositionType_Parameter_4_Channel,
                        PercentA.ToString("##0.0"),
                        PercentB.ToString("##0.0"),
                        PercentC.ToString("##0.0"),
                        PercentD.ToString("##0.0"),
                        PercentA_Unit,
                        PercentB_Unit,
                        PercentC_Unit,
                        PercentD_Unit);
                    break;
            }
            return val;
        }

        #endregion
        
        #region Interface Implementation        

        /// <summary>
        /// Follows the same pattern as OnCopyFrom, but also takes Time and leaves the display
        /// strings alone. The cast-free parameter means the source is the pump-module entry type.
        /// </summary>
        internal void CopyFromPumpMethod(Agilent.LCDrivers.Pump.BusinessObjects.ChangeSolventCompositionType source)
        {
            this.Time = source.Time;
            this.PercentB = source.PercentB;
            this.PercentC = source.PercentC;
            this.PercentD = source.PercentD;

            if (ContainsInfrastructureData)
            {
                this.PercentA = source.PercentA;
            }
        }

        /// <summary>
        /// PercentA is not written to dest; only Time, B, C and D are transferred.
        /// </summary>
        internal void CopyToPumpMethod(Agilent.LCDrivers.Pump.BusinessObjects.ChangeSolventCompositionType dest)
        {
            dest.Time = this.Time;
            dest.PercentB = this.PercentB;
            dest.PercentC = this.PercentC;
            dest.PercentD = this.PercentD;
        }

        #endregion //Interface Implementation
    }
}
