/*
 * Holds one time-table step of a pump method that sets the shares of solvent channels A to D. A is
 * derived as the remainder to 100 from B, C and D. The channel count comes from the device
 * capabilities in the pump configuration; Init reads it at construction, and OnConfigChange reads
 * it again each time it runs. Changing B, C, D or the channel count recomputes A, unless the entry
 * holds infrastructure data, in which case A is copied from the source or serializer object.
 * GetParameter builds a display string for 1, 2 or 4 channels.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public sealed class ChangeSolventCompositionType : TimeTableEntryBaseType, ITTChangeSolventComposition
    {
        #region backing fields for mandatory data
        /// <summary>
        /// Derived share for channel A. UpdatePercentA writes it, or the copy methods write it for
        /// infrastructure data. Starts at 0 until Init runs.
        /// </summary>
        private double m_percentA = 0;
        private double m_percentB = 0;
        private double m_percentC = 0;
        private double m_percentD = 0;
        #endregion

        #region backing fields for units
        /// <summary>
        /// Each channel has a unit, a format string and an input mask. They are copied by
        /// OnCopyFrom and used for display by GetParameter, but not serialized.
        /// </summary>
        private string m_percentAUnit;
        private string m_percentAFormatString;
        private string m_percentAInputMask;

        private string m_percentBUnit;
        private string m_percentBFormatString;
        private string m_percentBInputMask;

        private string m_percentCUnit;
        private string m_percentCFormatString;
        private string m_percentCInputMask;

        private string m_percentDUnit;
        private string m_percentDFormatString;
        private string m_percentDInputMask;

        #endregion

        #region minimum sharable backing fields
        /// <summary>
        /// Channel count from the device capabilities. Only 2 and 4 change how A is derived, and 1,
        /// 2 and 4 each have their own display format.
        /// </summary>
        private int m_numberOfPumpChannels = 0;
        #endregion

        #region initialization, configuration handling

        /// <summary>
        /// Reads the configuration first so the count is set, then recomputes A explicitly. If the
        /// count stays at the initial 0, the setter sees no change and would otherwise leave A at 0
        /// rather than 100.
        /// </summary>
        void Init()
        {
            UpdateConfigBackingFields();

            UpdatePercentA();
        }

        /// <summary>
        /// Creates invalid object (default) 
        /// </summary>
        public ChangeSolventCompositionType(PumpMethod root, DataType type)
            : base(root, type)
        {
            Init();
        }

        /// <summary>
        /// Passes the bound and default instances unchanged to the base, then runs Init like the
        /// other constructor.
        /// </summary>
        public ChangeSolventCompositionType(
            PumpMethod root,
            ChangeSolventCompositionType lower,
            ChangeSolventCompositionType upper,
            ChangeSolventCompositionType fullDefault,
            ChangeSolventCompositionType defaultData)
            : base(
            root,
            lower,
            upper,
            fullDefault,
            defaultData)
        {
            Init();
        }

        /// <summary>
        /// Assigns through the property, so a count that differs from the current one recomputes A
        /// at once.
        /// </summary>
        private void UpdateConfigBackingFields()
        {
            PumpConfig Config = (PumpConfig)Root.Configuration;

            NumberOfPumpChannels = Config.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels;
        }

        /// <summary>
        /// Calls the base first, then refreshes the channel count, so a device with a different
        /// number of channels recomputes A immediately.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();

            UpdateConfigBackingFields();
        }
        #endregion

        #region methods to support dependecies

        /// <summary>
        /// Private. A different value triggers a recompute of A; the same value does nothing.
        /// </summary>
        int NumberOfPumpChannels
        {
            get { return m_numberOfPumpChannels; }
            set
            {
                if (m_numberOfPumpChannels != value)
                {
                    m_numberOfPumpChannels = value;
                    UpdatePercentA();
                }
            }
        }

        /// <summary>
        /// Updates the PercentA member with a value containing the remaining percent to 100%
        /// </summary>
        private void UpdatePercentA()
        {
            // Informational parameter -> only update if no instructions contain this TimeTableEntry
            if (false == ContainsInfrastructureData)
            {
                int NumOfChannels = NumberOfPumpChannels;


                double rest;
                // Only the 4- and 2-channel cases subtract. For example, B 25, C 15 and D 10 on 4
                // channels give A = 50, and B 35 on 2 channels gives 65. Any other count,
                // including 1 and 3, gives 100 and ignores B to D.
                switch ( NumOfChannels )
                {
                    case 4:
                        rest = 100 - (PercentB + PercentC + PercentD);
                        break;
                    case 2:
                        rest = 100 - PercentB;
                        break;
                    default:
                        rest = 100;
                        break;
                }

                // A negative remainder is stored as 0. For example, B + C + D = 110 on 4 channels
                // gives -10, so A becomes 0.
                PercentA = (rest >= 0) ? rest : 0;
            }
        }

        #endregion

        #region properties for mandatory data
        /// <summary>
        /// Public getter, private setter, so only UpdatePercentA and OnCopyFrom change A through
        /// here. Exact comparison avoids a notification when the value is unchanged.
        /// </summary>
        public double PercentA
        {
            get { return m_percentA; }
            private set
            {
                if (m_percentA != value)
                {
                    m_percentA = value;
                    OnPropertyChanged("PercentA");
                    
                }
            }
        }

        /// <summary>
        /// Notifies its own change before recomputing A, so observers see PercentB change first and
        /// PercentA second.
        /// </summary>
        public double PercentB
        {
            get { return m_percentB; }
            set
            {
                if (m_percentB != value)
                {
                    m_percentB = value;
                    OnPropertyChanged("PercentB");
                    UpdatePercentA();
                }
            }
        }

        /// <summary>
        /// Counts toward A only when the channel count is 4.
        /// </summary>
        public double PercentC
        {
            get { return m_percentC; }
            set
            {
                if (m_percentC != value)
                {
                    m_percentC = value;
                    OnPropertyChanged("PercentC");
                    UpdatePercentA();
                }
            }
        }

        public double PercentD
        {
            get { return m_percentD; }
            set
            {
                if (m_percentD != value)
                {
                    m_percentD = value;
                    OnPropertyChanged("PercentD");
                    UpdatePercentA();
                }
            }
        }

        #endregion

        #region properties for units
        /// <summary>
        /// Plain notifying property. It feeds GetParameter and OnCopyFrom but is not part of the
        /// serializer object.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PercentA_Unit
        {
            get { return m_percentAUnit; }
            set
            {
                if (m_percentAUnit != value)
                {
                    m_percentAUnit = value;
                    OnPropertyChanged("PercentA_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PercentA_FormatString
        {
            // Used as the format in PercentA.ToString. If it is null, the general numeric format
            // applies.
            get { return m_percentAFormatString; }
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
            get { return m_percentAInputMask; }
            set
            {
                if (m_percentAInputMask != value)
                {
                    m_percentAInputMask = value;
                    OnPropertyChanged("PercentA_InputMask");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PercentB_Unit
        {
            get { return m_percentBUnit; }
            set
            {
                if (m_percentBUnit != value)
                {
                    m_percentBUnit = value;
                    OnPropertyChanged("PercentB_Unit");
                }
            }
        }


        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PercentB_FormatString
        {
            get { return m_percentBFormatString; }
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
            get { return m_percentBInputMask; }
            set
            {
                if (m_percentBInputMask != value)
                {
                    m_percentBInputMask = value;
                    OnPropertyChanged("PercentB_InputMask");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PercentC_Unit
        {
            get { return m_percentCUnit; }
            set
            {
                if (m_percentCUnit != value)
                {
                    m_percentCUnit = value;
                    OnPropertyChanged("PercentC_Unit");
                }
            }
        }


        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PercentC_FormatString
        {
            get { return m_percentCFormatString; }
            set
            {
                if (m_percentCFormatString != value)
                {
                    m_percentCFormatString = value;
                    OnPropertyChanged("PercentC_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PercentC_InputMask
        {
            get { return m_percentCInputMask; }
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
            get { return m_percentDUnit; }
            set
            {
                if (m_percentDUnit != value)
                {
                    m_percentDUnit = value;
                    OnPropertyChanged("PercentD_Unit");
                }
            }
        }


        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PercentD_FormatString
        {
            get { return m_percentDFormatString; }
            set
            {
                if (m_percentDFormatString != value)
                {
                    m_percentDFormatString = value;
                    OnPropertyChanged("PercentD_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PercentD_InputMask
        {
            get { return m_percentDInputMask; }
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

        #region implementation of BusinessObjectBase

        /// <summary>
        /// Creates the serializer-side object that the two serializer copy methods cast their
        /// argument to.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ChangeSolventCompositionType();
        }

        /// <summary>
        /// Copies B, C and D through their setters, each of which recomputes A unless this entry is
        /// infrastructure data. In that case, A must be taken from the source because no recompute
        /// happens. The channel count is not copied; it stays as read from this object's own
        /// configuration.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            ChangeSolventCompositionType t = (ChangeSolventCompositionType)src;

            PercentB = t.PercentB;
            PercentC = t.PercentC;
            PercentD = t.PercentD;

            if (ContainsInfrastructureData)
            {
                PercentA = t.PercentA;
            }

            // Display settings are copied after the values and do not affect A.
            PercentA_FormatString = t.PercentA_FormatString;
            PercentA_InputMask = t.PercentA_InputMask;
            PercentA_Unit = t.PercentA_Unit;

            PercentB_FormatString = t.PercentB_FormatString;
            PercentB_InputMask = t.PercentB_InputMask;
            PercentB_Unit = t.PercentB_Unit;

            PercentC_FormatString = t.PercentC_FormatString;
            PercentC_InputMask = t.PercentC_InputMask;
            PercentC_Unit = t.PercentC_Unit;

            PercentD_FormatString = t.PercentD_FormatString;
            PercentD_InputMask = t.PercentD_InputMask;
            PercentD_Unit = t.PercentD_Unit;
        }

        /// <summary>
        /// Follows the same rules as OnCopyFrom, but the stored A is written straight to
        /// m_percentA. As a result, no OnPropertyChanged call is made for PercentA on this path.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.ChangeSolventCompositionType t = (Serializer.ChangeSolventCompositionType)serObj;

            PercentB = FromSerDouble(t.PercentB);
            PercentC = FromSerDouble(t.PercentC);
            PercentD = FromSerDouble(t.PercentD);

            if (ContainsInfrastructureData)
            {
                m_percentA = FromSerDouble(t.PercentA);
            }
        }

        /// <summary>
        /// Writes all four values, including the derived A, as they stand now.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.ChangeSolventCompositionType t = (Serializer.ChangeSolventCompositionType)serObj;

            t.PercentA = PercentA;
            t.PercentB = PercentB;
            t.PercentC = PercentC;
            t.PercentD = PercentD;
        }

        /// <summary>
        /// Passes the formatted values first and the units after them, in channel order. Counts
        /// other than 1, 2 and 4, including 3 and 0, return an empty string.
        /// </summary>
        protected override string GetParameter()
        {
            string ret = "";

            switch (NumberOfPumpChannels)
            {
                // The 1-channel string receives only A and its unit. A is 100 here unless it was
                // copied from infrastructure data.
                case 1:
                    ret = String.Format(PumpMethodResources.TT_ChangeSolventCompositionType_Parameter_1_Channel,
                                        PercentA.ToString(PercentA_FormatString),
                                        PercentA_Unit);
                    break;
                case 2:
                    ret = String.Format(PumpMethodResources.TT_ChangeSolventCompositionType_Parameter_2_Channel,
                                        PercentA.ToString(PercentA_FormatString),
                                        PercentB.ToString(PercentB_FormatString),
                                        PercentA_Unit,
                                        PercentB_Unit);
                    break;
                case 4:
                    ret = String.Format(PumpMethodResources.TT_ChangeSolventCompositionType_Parameter_4_Channel,
                                        PercentA.ToString(PercentA_FormatString),
                                        PercentB.ToString(PercentB_FormatString),
                                        PercentC.ToString(PercentC_FormatString),
                                        PercentD.ToString(PercentD_FormatString),
                                        PercentA_Unit,
                                        PercentB_Unit,
                                        PercentC_Unit,
                                        PercentD_Unit);
                    break;
            }
            return ret;
        }


        #endregion
    }
}
