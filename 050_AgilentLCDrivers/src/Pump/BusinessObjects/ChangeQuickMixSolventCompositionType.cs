/*
 * A timetable entry that changes the solvent composition across up to four QuickMix virtual
 * channels. Percentages 2 to 4 are set directly. Percentage 1 is derived as the remainder of 100
 * for the current channel count and is only taken as stored when the object holds infrastructure
 * data. The channel count and solvent names come from the root PumpMethod's QuickMix setup: they
 * are read during construction and again whenever UpdateQuickMixSetup is called. Copying works
 * with another instance or with a Serializer.ChangeQuickMixSolventCompositionType, and
 * GetParameter renders the composition through a resource template chosen by channel count.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public sealed class ChangeQuickMixSolventCompositionType : TimeTableEntryBaseType, ITTChangeQuickMixSolventComposition
    {
        /// <summary>
        /// Percentages per channel; m_percentSolvent1 is normally the computed remainder, not user
        /// input.
        /// </summary>
        private double m_percentSolvent1;
        private double m_percentSolvent2;
        private double m_percentSolvent3;
        private double m_percentSolvent4;
        private string m_solventName1;
        private string m_solventName2;
        private string m_solventName3;
        private string m_solventName4;

        /// <summary>
        /// Per-channel display metadata used by GetParameter to format each percentage and print
        /// its unit.
        /// </summary>
        private string m_percentSolvent1Unit;
        private string m_percentSolvent1FormatString;
        private string m_percentSolvent1InputMask;

        private string m_percentSolvent2Unit;
        private string m_percentSolvent2FormatString;
        private string m_percentSolvent2InputMask;

        private string m_percentSolvent3Unit;
        private string m_percentSolvent3FormatString;
        private string m_percentSolvent3InputMask;

        private string m_percentSolvent4Unit;
        private string m_percentSolvent4FormatString;
        private string m_percentSolvent4InputMask;

        /// <summary>
        /// Number of virtual solvent channels. It is 0 when no QuickMix setup is specified and
        /// selects both the remainder formula and the parameter template.
        /// </summary>
        private int m_numberOfPumpChannels;

        /// <summary>
        /// Pulls the channel descriptions from the root's QuickMix setup. It then recomputes
        /// percentage 1 explicitly, because the channel-count setter only recalculates on a change,
        /// and a count that stays at 0 would leave percentage 1 at its initial 0 instead of 100.
        /// </summary>
        private void Init()
        {
            UpdateQuickMixSetup(((PumpMethod)Root).QuickMix.Setup.GetVirtualChannelDescriptions());
            UpdatePercentSolvent1();
        }

        public ChangeQuickMixSolventCompositionType(PumpMethod root, DataType type)
            : base(root, type)
        {
            Init();
        }

        public ChangeQuickMixSolventCompositionType(PumpMethod root, ChangeQuickMixSolventCompositionType lower, ChangeQuickMixSolventCompositionType upper, ChangeQuickMixSolventCompositionType fullDefault, ChangeQuickMixSolventCompositionType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            Init();
        }

        /// <summary>
        /// Refreshes the channel count and solvent names from the setup. Only the first four
        /// descriptions are used. Names beyond the list's length keep their previous values rather
        /// than being cleared.
        /// </summary>
        internal void UpdateQuickMixSetup(List<QuickMixSolventSetup.VirtualChannelDescription> virtualChannelDescriptions)
        {
            // Both QuickMix and its Setup must be specified, or the count falls back to 0.
            if (((PumpMethod)Root).QuickMixSpecified && ((PumpMethod)Root).QuickMix.SetupSpecified)
            {
                NumberOfPumpChannels = ((PumpMethod)Root).QuickMix.Setup.GetNumberVirtualSolventChannels();
            }
            else
            {
                NumberOfPumpChannels = 0;
            }

            if (virtualChannelDescriptions.Count > 0)
            {
                SolventName1 = virtualChannelDescriptions[0].Name;
            }
            if (virtualChannelDescriptions.Count > 1)
            {
                SolventName2 = virtualChannelDescriptions[1].Name;
            }
            if (virtualChannelDescriptions.Count > 2)
            {
                SolventName3 = virtualChannelDescriptions[2].Name;
            }
            if (virtualChannelDescriptions.Count > 3)
            {
                SolventName4 = virtualChannelDescriptions[3].Name;
            }
        }

        /// <summary>
        /// Private; any change recomputes percentage 1 so the remainder matches the new channel
        /// count.
        /// </summary>
        private int NumberOfPumpChannels
        {
            get
            {
                return m_numberOfPumpChannels;
            }
            set
            {
                if (m_numberOfPumpChannels != value)
                {
                    m_numberOfPumpChannels = value;
                    UpdatePercentSolvent1();
                }
            }
        }

        /// <summary>
        /// Sets percentage 1 to 100 minus the percentages of the other active channels. Example:
        /// with 4 channels and 30, 20 and 10, the result is 40. With 3 channels, percentage 4 is
        /// ignored. Any count other than 2, 3 or 4, including 0 and 1, gives 100.
        /// </summary>
        private void UpdatePercentSolvent1()
        {
            // Infrastructure data keeps percentage 1 as copied, so no recalculation happens.
            if (ContainsInfrastructureData == false)
            {
                double solvent1 = 0;
                switch (NumberOfPumpChannels)
                {
                    case 4:
                        solvent1 = 100 - (PercentSolvent2 + PercentSolvent3 + PercentSolvent4);
                        break;
                    case 3:
                        solvent1 = 100 - (PercentSolvent2 + PercentSolvent3);
                        break;
                    case 2:
                        solvent1 = 100 - PercentSolvent2;
                        break;
                    default:
                        solvent1 = 100;
                        break;
                }
                // A negative remainder is clamped to 0. For example, 2 channels with percentage 2
                // at 120 gives -20, which is stored as 0.
                PercentSolvent1 = solvent1 >= 0 ? solvent1 : 0;
            }
        }

        public double PercentSolvent1
        {
            get
            {
                return m_percentSolvent1;
            }

            // Private: only UpdatePercentSolvent1 or the infrastructure copy paths may set it.
            private set
            {
                if (m_percentSolvent1 != value)
                {
                    m_percentSolvent1 = value;
                    OnPropertyChanged(nameof(PercentSolvent1));
                }
            }
        }

        public double PercentSolvent2
        {
            get
            {
                return m_percentSolvent2;
            }

            set
            {
                if (m_percentSolvent2 != value)
                {
                    m_percentSolvent2 = value;
                    // The change is announced before the remainder is recomputed, so listeners see
                    // PercentSolvent2 first and then possibly PercentSolvent1.
                    OnPropertyChanged(nameof(PercentSolvent2));
                    UpdatePercentSolvent1();
                }
            }
        }

        public double PercentSolvent3
        {
            get
            {
                return m_percentSolvent3;
            }

            set
            {
                if (m_percentSolvent3 != value)
                {
                    m_percentSolvent3 = value;
                    OnPropertyChanged(nameof(PercentSolvent3));
                    UpdatePercentSolvent1();
                }
            }
        }

        public double PercentSolvent4
        {
            get
            {
                return m_percentSolvent4;
            }

            set
            {
                if (m_percentSolvent4 != value)
                {
                    m_percentSolvent4 = value;
                    OnPropertyChanged(nameof(PercentSolvent4));
                    UpdatePercentSolvent1();
                }
            }
        }

        public string SolventName1
        {
            get
            {
                return m_solventName1;
            }

            // Names are private; they come only from the QuickMix setup through
            // UpdateQuickMixSetup.
            private set
            {
                if (m_solventName1 != value)
                {
                    m_solventName1 = value;
                    OnPropertyChanged(nameof(SolventName1));
                }
            }
        }

        public string SolventName2
        {
            get
            {
                return m_solventName2;
            }

            private set
            {
                if (m_solventName2 != value)
                {
                    m_solventName2 = value;
                    OnPropertyChanged(nameof(SolventName2));
                }
            }
        }

        public string SolventName3
        {
            get
            {
                return m_solventName3;
            }

            private set
            {
                if (m_solventName3 != value)
                {
                    m_solventName3 = value;
                    OnPropertyChanged(nameof(SolventName3));
                }
            }
        }

        public string SolventName4
        {
            get
            {
                return m_solventName4;
            }

            private set
            {
                if (m_solventName4 != value)
                {
                    m_solventName4 = value;
                    OnPropertyChanged(nameof(SolventName4));
                }
            }
        }

        /// <summary>
        /// Excluded from reports and from limit checks, like the other metadata strings below.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PercentSolvent1_Unit
        {
            get
            {
                return m_percentSolvent1Unit;
            }

            set
            {
                if (m_percentSolvent1Unit != value)
                {
                    m_percentSolvent1Unit = value;
                    OnPropertyChanged(nameof(PercentSolvent1_Unit));
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PercentSolvent1_FormatString
        {
            get
            {
                return m_percentSolvent1FormatString;
            }

            set
            {
                if (m_percentSolvent1FormatString != value)
                {
                    m_percentSolvent1FormatString = value;
                    OnPropertyChanged(nameof(PercentSolvent1_FormatString));
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PercentSolvent1_InputMask
        {
            get
            {
                return m_percentSolvent1InputMask;
            }

            set
            {
                if (m_percentSolvent1InputMask != value)
                {
                    m_percentSolvent1InputMask = value;
                    OnPropertyChanged(nameof(PercentSolvent1_InputMask));
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PercentSolvent2_Unit
        {
            get
            {
                return m_percentSolvent2Unit;
            }

            set
            {
                if (m_percentSolvent2Unit != value)
                {
                    m_percentSolvent2Unit = value;
                    OnPropertyChanged(nameof(PercentSolvent2_Unit));
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PercentSolvent2_FormatString
        {
            get
            {
                return m_percentSolvent2FormatString;
            }

            set
            {
                if (m_percentSolvent2FormatString != value)
                {
                    m_percentSolvent2FormatString = value;
                    OnPropertyChanged(nameof(PercentSolvent2_FormatString));
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PercentSolvent2_InputMask
        {
            get
            {
                return m_percentSolvent2InputMask;
            }

            set
            {
                if (m_percentSolvent2InputMask != value)
                {
                    m_percentSolvent2InputMask = value;
                    OnPropertyChanged(nameof(PercentSolvent2_InputMask));
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PercentSolvent3_Unit
        {
            get
            {
                return m_percentSolvent3Unit;
            }

            set
            {
                if (m_percentSolvent3Unit != value)
                {
                    m_percentSolvent3Unit = value;
                    OnPropertyChanged(nameof(PercentSolvent3_Unit));
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PercentSolvent3_FormatString
        {
            get
            {
                return m_percentSolvent3FormatString;
            }

            set
            {
                if (m_percentSolvent3FormatString != value)
                {
                    m_percentSolvent3FormatString = value;
                    OnPropertyChanged(nameof(PercentSolvent3_FormatString));
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PercentSolvent3_InputMask
        {
            get
            {
                return m_percentSolvent3InputMask;
            }

            set
            {
                if (m_percentSolvent3InputMask != value)
                {
                    m_percentSolvent3InputMask = value;
                    OnPropertyChanged(nameof(PercentSolvent3_InputMask));
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PercentSolvent4_Unit
        {
            get
            {
                return m_percentSolvent4Unit;
            }

            set
            {
                if (m_percentSolvent4Unit != value)
                {
                    m_percentSolvent4Unit = value;
                    OnPropertyChanged(nameof(PercentSolvent4_Unit));
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PercentSolvent4_FormatString
        {
            get
            {
                return m_percentSolvent4FormatString;
            }

            set
            {
                if (m_percentSolvent4FormatString != value)
                {
                    m_percentSolvent4FormatString = value;
                    OnPropertyChanged(nameof(PercentSolvent4_FormatString));
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PercentSolvent4_InputMask
        {
            get
            {
                return m_percentSolvent4InputMask;
            }

            set
            {
                if (m_percentSolvent4InputMask != value)
                {
                    m_percentSolvent4InputMask = value;
                    OnPropertyChanged(nameof(PercentSolvent4_InputMask));
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.ChangeQuickMixSolventCompositionType();
        }

        /// <summary>
        /// The cast throws if src is another type. Percentages 2 to 4 go through their setters,
        /// each recomputing percentage 1 from this object's own channel count. Solvent names and
        /// channel count are not copied, because they come from this object's root setup.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            ChangeQuickMixSolventCompositionType srcTyped = (ChangeQuickMixSolventCompositionType)src;
            PercentSolvent2 = srcTyped.PercentSolvent2;
            PercentSolvent3 = srcTyped.PercentSolvent3;
            PercentSolvent4 = srcTyped.PercentSolvent4;

            // UpdatePercentSolvent1 does nothing for infrastructure data, so percentage 1 must be
            // copied explicitly here.
            if (ContainsInfrastructureData)
            {
                PercentSolvent1 = srcTyped.PercentSolvent1;
            }

            PercentSolvent1_FormatString = srcTyped.PercentSolvent1_FormatString;
            PercentSolvent1_InputMask = srcTyped.PercentSolvent1_InputMask;
            PercentSolvent1_Unit = srcTyped.PercentSolvent1_Unit;
            PercentSolvent2_FormatString = srcTyped.PercentSolvent2_FormatString;
            PercentSolvent2_InputMask = srcTyped.PercentSolvent2_InputMask;
            PercentSolvent2_Unit = srcTyped.PercentSolvent2_Unit;
            PercentSolvent3_FormatString = srcTyped.PercentSolvent3_FormatString;
            PercentSolvent3_InputMask = srcTyped.PercentSolvent3_InputMask;
            PercentSolvent3_Unit = srcTyped.PercentSolvent3_Unit;
            PercentSolvent4_FormatString = srcTyped.PercentSolvent4_FormatString;
            PercentSolvent4_InputMask = srcTyped.PercentSolvent4_InputMask;
            PercentSolvent4_Unit = srcTyped.PercentSolvent4_Unit;
        }

        /// <summary>
        /// Mirrors OnCopyFrom: setting percentages 2 to 4 recomputes percentage 1, and percentage 1
        /// is taken from the serialized data only for infrastructure data.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.ChangeQuickMixSolventCompositionType ser = (Serializer.ChangeQuickMixSolventCompositionType)serObj;

            PercentSolvent2 = FromSerDouble(ser.PercentSolvent2);
            PercentSolvent3 = FromSerDouble(ser.PercentSolvent3);
            PercentSolvent4 = FromSerDouble(ser.PercentSolvent4);

            if (ContainsInfrastructureData)
            {
                PercentSolvent1 = FromSerDouble(ser.PercentSolvent1);
            }
        }

        /// <summary>
        /// Percentage 1 is written even though it is normally derived, so the serialized form holds
        /// all four values.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.ChangeQuickMixSolventCompositionType ser = (Serializer.ChangeQuickMixSolventCompositionType)serObj;

            ser.PercentSolvent1 = PercentSolvent1;
            ser.PercentSolvent2 = PercentSolvent2;
            ser.PercentSolvent3 = PercentSolvent3;
            ser.PercentSolvent4 = PercentSolvent4;
        }


        /// <summary>
        /// Builds the display text from the resource template for the current channel count.
        /// Arguments come in a fixed order: the formatted percentages, then their units, then the
        /// solvent names. For example, with 2 channels that is six arguments. A channel count of 0
        /// or above 4 matches no case and returns the empty string.
        /// </summary>
        protected override string GetParameter()
        {
            string paramStr = "";
            switch (NumberOfPumpChannels)
            {
                case 1:
                    // Each percentage is formatted with its own FormatString; a null format falls
                    // back to the general numeric format.
                    paramStr = string.Format(PumpMethodResources.TT_ChangeQuickMixSolventCompositionType_Parameter_1_Channel, PercentSolvent1.ToString(PercentSolvent1_FormatString), PercentSolvent1_Unit, SolventName1);
                    break;
                case 2:
                    paramStr = string.Format(PumpMethodResources.TT_ChangeQuickMixSolventCompositionType_Parameter_2_Channel, PercentSolvent1.ToString(PercentSolvent1_FormatString), PercentSolvent2.ToString(PercentSolvent2_FormatString), PercentSolvent1_Unit, PercentSolvent2_Unit, SolventName1, SolventName2);
                    break;
                case 3:
                    paramStr = string.Format(PumpMethodResources.TT_ChangeQuickMixSolventCompositionType_Parameter_3_Channel, PercentSolvent1.ToString(PercentSolvent1_FormatString), PercentSolvent2.ToString(PercentSolvent2_FormatString), PercentSolvent3.ToString(PercentSolvent3_FormatString), PercentSolvent1_Unit, PercentSolvent2_Unit, PercentSolvent3_Unit, SolventName1, SolventName2, SolventName3);
                    break;
                case 4:
                    paramStr = string.Format(PumpMethodResources.TT_ChangeQuickMixSolventCompositionType_Parameter_4_Channel, PercentSolvent1.ToString(PercentSolvent1_FormatString), PercentSolvent2.ToString(PercentSolvent2_FormatString), PercentSolvent3.ToString(PercentSolvent3_FormatString), PercentSolvent4.ToString(PercentSolvent4_FormatString), PercentSolvent1_Unit, PercentSolvent2_Unit, PercentSolvent3_Unit, PercentSolvent4_Unit, SolventName1, SolventName2, SolventName3, SolventName4);
                    break;
            }
            return paramStr;
        }
    }
}
