/*
 * Holds one time-table step of a quick-mix pump method that sets the shares of up to four virtual
 * solvent channels. Solvent 1 is never entered directly: it is derived as the remainder to 100
 * from solvents 2 to 4. Both constructors run Init, which reads the channel count and solvent
 * names from the QuickMix setup of the owning PumpMethod through UpdateQuickMixSetup. After that,
 * every change to solvents 2 to 4 or to the channel count recomputes solvent 1, unless the entry
 * holds infrastructure data; in that case solvent 1 is copied from the source or serializer
 * object. GetParameter turns the channel count, values, units and names into a display string.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public sealed class ChangeQuickMixSolventCompositionType : TimeTableEntryBaseType, ITTChangeQuickMixSolventComposition
    {
        #region backing fields for mandatory data

        /// <summary>
        /// Derived share for solvent 1. UpdatePercentSolvent1 writes it, or the copy methods write
        /// it, and they do so only when ContainsInfrastructureData is true. Starts at 0 until Init
        /// runs the first recompute.
        /// </summary>
        private double m_percentSolvent1 = 0;
        private double m_percentSolvent2 = 0;
        private double m_percentSolvent3 = 0;
        private double m_percentSolvent4 = 0;
        /// <summary>
        /// Solvent names are taken by position from the virtual channel descriptions. They start as
        /// null, and a name keeps its previous value when a later setup has fewer descriptions than
        /// its index.
        /// </summary>
        private String m_solventName1;
        private String m_solventName2;
        private String m_solventName3;
        private String m_solventName4;

        #endregion

        #region backing fields for units

        /// <summary>
        /// Each channel has a unit, a numeric format string and an input mask. GetParameter uses
        /// the unit and format string, and OnCopyFrom copies all three, but none of them go through
        /// the serializer object.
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

        #endregion

        #region minimum sharable backing fields

        /// <summary>
        /// Number of virtual solvent channels. It is 0 while no QuickMix setup is specified. It
        /// selects the remainder formula in UpdatePercentSolvent1 and the resource string in
        /// GetParameter.
        /// </summary>
        private int m_numberOfPumpChannels = 0;

        #endregion

        #region initialization, configuration handling

        /// <summary>
        /// Runs the setup update first so the channel count is known, then recomputes solvent 1
        /// explicitly. When the count stays at its initial 0, the NumberOfPumpChannels setter sees
        /// no change and does not recompute. Without this call, PercentSolvent1 would then stay 0
        /// instead of 100.
        /// </summary>
        void Init()
        {
            UpdateQuickMixSetup(((PumpMethod)Root).QuickMix.Setup.GetVirtualChannelDescriptions());

            UpdatePercentSolvent1();
        }

        /// <summary>
        /// Creates invalid object (default) 
        /// </summary>
        public ChangeQuickMixSolventCompositionType(PumpMethod root, DataType type)
            : base(root, type)
        {
            Init();
        }


        /// <summary>
        /// Passes the lower, upper, full-default and default instances unchanged to the base. Like
        /// the other constructor, it ends with Init so solvent 1 and the names are set before the
        /// object is used.
        /// </summary>
        public ChangeQuickMixSolventCompositionType(
            PumpMethod root,
            ChangeQuickMixSolventCompositionType lower,
            ChangeQuickMixSolventCompositionType upper,
            ChangeQuickMixSolventCompositionType fullDefault,
            ChangeQuickMixSolventCompositionType defaultData)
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
        /// Updates the required backing fields (number of solvents and solvent names)
        /// from the given quickmix setup.
        /// Raises the notification events at quickmix setup changes.
        /// </summary>
        internal void UpdateQuickMixSetup(List<QuickMixSolventSetup.VirtualChannelDescription> virtualChannelDescriptions)
        {
            // The channel count is read only when both QuickMix and its Setup are specified, and
            // otherwise falls to 0. A count of 0 makes GetParameter return an empty string and
            // gives solvent 1 a value of 100. The setter recomputes solvent 1 whenever the count
            // changes.
            if (((PumpMethod)Root).QuickMixSpecified && ((PumpMethod)Root).QuickMix.SetupSpecified)
            {
                NumberOfPumpChannels = ((PumpMethod)Root).QuickMix.Setup.GetNumberVirtualSolventChannels();
            }
            else
            {
                NumberOfPumpChannels = 0;
            }

            // Names are assigned by index for at most four descriptions. Extra descriptions are
            // ignored, and names beyond the list's length are left as they were. Each name setter
            // calls OnPropertyChanged only when the new name differs.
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

        #endregion

        #region methods to support dependecies

        /// <summary>
        /// Private. Assigning a different count recomputes solvent 1 at once, so the remainder
        /// matches the new set of active channels. Assigning the same count does nothing.
        /// </summary>
        private int NumberOfPumpChannels
        {
            get { return m_numberOfPumpChannels; }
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
        /// Updates the PercentSolvent1 member with a value containing the remaining percent to 100%
        /// </summary>
        private void UpdatePercentSolvent1()
        {
            // Informational parameter -> only update if no instructions contain this TimeTableEntry
            if (false == ContainsInfrastructureData)
            {
                int NumOfChannels = NumberOfPumpChannels;


                double rest;
                // Only channels that exist are subtracted. With 4 channels and 30, 20 and 10 for
                // solvents 2 to 4, the rest is 100 - 60 = 40; with 2 channels and solvent 2 at 30,
                // it is 70. Counts of 0, 1 or above 4 give 100, and values held for channels
                // beyond the count are ignored.
                switch (NumOfChannels)
                {
                    case 4:
                        rest = 100 - (PercentSolvent2 + PercentSolvent3 + PercentSolvent4);
                        break;
                    case 3:
                        rest = 100 - (PercentSolvent2 + PercentSolvent3);
                        break;
                    case 2:
                        rest = 100 - PercentSolvent2;
                        break;
                    default:
                        rest = 100;
                        break;
                }

                // A negative remainder is clamped to 0. For example, on 3 channels with solvents 2
                // and 3 at 60 and 50, the rest is -10, so 0 is stored. The four values then sum to
                // more than 100.
                PercentSolvent1 = (rest >= 0) ? rest : 0;
            }
        }

        #endregion

        #region properties for mandatory data

        /// <summary>
        /// Public getter, private setter, so outside code cannot enter solvent 1. It changes only
        /// through UpdatePercentSolvent1 or the copy methods.
        /// </summary>
        public double PercentSolvent1
        {
            get { return m_percentSolvent1; }
            private set
            {
                // Uses exact double comparison, so recomputing the same remainder makes no
                // OnPropertyChanged call.
                if (m_percentSolvent1 != value)
                {
                    m_percentSolvent1 = value;
                    OnPropertyChanged("PercentSolvent1");

                }
            }
        }

        /// <summary>
        /// Editable share. It notifies its own change before recomputing solvent 1, so listeners
        /// see PercentSolvent2 change first and PercentSolvent1 second.
        /// </summary>
        public double PercentSolvent2
        {
            get { return m_percentSolvent2; }
            set
            {
                if (m_percentSolvent2 != value)
                {
                    m_percentSolvent2 = value;
                    OnPropertyChanged("PercentSolvent2");
                    UpdatePercentSolvent1();
                }
            }
        }

        /// <summary>
        /// Same pattern as PercentSolvent2. The value is subtracted only when the channel count is
        /// 3 or 4.
        /// </summary>
        public double PercentSolvent3
        {
            get { return m_percentSolvent3; }
            set
            {
                if (m_percentSolvent3 != value)
                {
                    m_percentSolvent3 = value;
                    OnPropertyChanged("PercentSolvent3");
                    UpdatePercentSolvent1();
                }
            }
        }

        /// <summary>
        /// Same pattern as PercentSolvent2. The value is subtracted only when the channel count is
        /// 4.
        /// </summary>
        public double PercentSolvent4
        {
            get { return m_percentSolvent4; }
            set
            {
                if (m_percentSolvent4 != value)
                {
                    m_percentSolvent4 = value;
                    OnPropertyChanged("PercentSolvent4");
                    UpdatePercentSolvent1();
                }
            }
        }

        /// <summary>
        /// Read-only from outside. Only UpdateQuickMixSetup sets it, from the first channel
        /// description.
        /// </summary>
        public String SolventName1
        {
            get { return m_solventName1; }
            private set
            {
                if (m_solventName1 != value)
                {
                    m_solventName1 = value;
                    OnPropertyChanged("SolventName1");

                }
            }
        }

        public String SolventName2
        {
            get { return m_solventName2; }
            private set
            {
                if (m_solventName2 != value)
                {
                    m_solventName2 = value;
                    OnPropertyChanged("SolventName2");

                }
            }
        }

        public String SolventName3
        {
            get { return m_solventName3; }
            private set
            {
                if (m_solventName3 != value)
                {
                    m_solventName3 = value;
                    OnPropertyChanged("SolventName3");

                }
            }
        }

        public String SolventName4
        {
            get { return m_solventName4; }
            private set
            {
                if (m_solventName4 != value)
                {
                    m_solventName4 = value;
                    OnPropertyChanged("SolventName4");

                }
            }
        }

        #endregion

        #region properties for units

        /// <summary>
        /// Plain notifying property. GetParameter and OnCopyFrom use it, but it is neither written
        /// to nor read from the serializer object.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PercentSolvent1_Unit
        {
            get { return m_percentSolvent1Unit; }
            set
            {
                if (m_percentSolvent1Unit != value)
                {
                    m_percentSolvent1Unit = value;
                    OnPropertyChanged("PercentSolvent1_Unit");
                }
            }
        }

        /// <summary>
        /// If left null, PercentSolvent1.ToString(null) in GetParameter falls back to the general
        /// numeric format.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PercentSolvent1_FormatString
        {
            get { return m_percentSolvent1FormatString; }
            set
            {
                if (m_percentSolvent1FormatString != value)
                {
                    m_percentSolvent1FormatString = value;
                    OnPropertyChanged("PercentSolvent1_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PercentSolvent1_InputMask
        {
            get { return m_percentSolvent1InputMask; }
            set
            {
                if (m_percentSolvent1InputMask != value)
                {
                    m_percentSolvent1InputMask = value;
                    OnPropertyChanged("PercentSolvent1_InputMask");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PercentSolvent2_Unit
        {
            get { return m_percentSolvent2Unit; }
            set
            {
                if (m_percentSolvent2Unit != value)
                {
                    m_percentSolvent2Unit = value;
                    OnPropertyChanged("PercentSolvent2_Unit");
                }
            }
        }


        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PercentSolvent2_FormatString
        {
            get { return m_percentSolvent2FormatString; }
            set
            {
                if (m_percentSolvent2FormatString != value)
                {
                    m_percentSolvent2FormatString = value;
                    OnPropertyChanged("PercentSolvent2_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PercentSolvent2_InputMask
        {
            get { return m_percentSolvent2InputMask; }
            set
            {
                if (m_percentSolvent2InputMask != value)
                {
                    m_percentSolvent2InputMask = value;
                    OnPropertyChanged("PercentSolvent2_InputMask");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PercentSolvent3_Unit
        {
            get { return m_percentSolvent3Unit; }
            set
            {
                if (m_percentSolvent3Unit != value)
                {
                    m_percentSolvent3Unit = value;
                    OnPropertyChanged("PercentSolvent3_Unit");
                }
            }
        }


        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PercentSolvent3_FormatString
        {
            get { return m_percentSolvent3FormatString; }
            set
            {
                if (m_percentSolvent3FormatString != value)
                {
                    m_percentSolvent3FormatString = value;
                    OnPropertyChanged("PercentSolvent3_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PercentSolvent3_InputMask
        {
            get { return m_percentSolvent3InputMask; }
            set
            {
                if (m_percentSolvent3InputMask != value)
                {
                    m_percentSolvent3InputMask = value;
                    OnPropertyChanged("PercentSolvent3_InputMask");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PercentSolvent4_Unit
        {
            get { return m_percentSolvent4Unit; }
            set
            {
                if (m_percentSolvent4Unit != value)
                {
                    m_percentSolvent4Unit = value;
                    OnPropertyChanged("PercentSolvent4_Unit");
                }
            }
        }


        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PercentSolvent4_FormatString
        {
            get { return m_percentSolvent4FormatString; }
            set
            {
                if (m_percentSolvent4FormatString != value)
                {
                    m_percentSolvent4FormatString = value;
                    OnPropertyChanged("PercentSolvent4_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PercentSolvent4_InputMask
        {
            get { return m_percentSolvent4InputMask; }
            set
            {
                if (m_percentSolvent4InputMask != value)
                {
                    m_percentSolvent4InputMask = value;
                    OnPropertyChanged("PercentSolvent4_InputMask");
                }
            }
        }

        #endregion

        #region implementation of BusinessObjectBase

        /// <summary>
        /// Creates the serializer-side counterpart that OnCopyToSerializer and OnCopyFromSerializer
        /// cast their argument to.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ChangeQuickMixSolventCompositionType();
        }

        /// <summary>
        /// Copies solvents 2 to 4 through their setters, and each setter recomputes solvent 1 when
        /// this entry is not infrastructure data. When it is, the recompute is skipped, so the
        /// source's solvent 1 must be copied explicitly. The channel count and names are not
        /// copied; they stay as derived from this object's own root.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            ChangeQuickMixSolventCompositionType t = (ChangeQuickMixSolventCompositionType)src;

            // Each setter may trigger a recompute, so solvent 1 passes through intermediate
            // values. Copying 30, 20 and 10 onto a fresh 4-channel entry moves it from 100 to 70
            // to 50 to 40.
            PercentSolvent2 = t.PercentSolvent2;
            PercentSolvent3 = t.PercentSolvent3;
            PercentSolvent4 = t.PercentSolvent4;

            if (ContainsInfrastructureData)
            {
                PercentSolvent1 = t.PercentSolvent1;
            }

            // Units, format strings and input masks are copied after the values. They play no part
            // in the remainder.
            PercentSolvent1_FormatString = t.PercentSolvent1_FormatString;
            PercentSolvent1_InputMask = t.PercentSolvent1_InputMask;
            PercentSolvent1_Unit = t.PercentSolvent1_Unit;

            PercentSolvent2_FormatString = t.PercentSolvent2_FormatString;
            PercentSolvent2_InputMask = t.PercentSolvent2_InputMask;
            PercentSolvent2_Unit = t.PercentSolvent2_Unit;

            PercentSolvent3_FormatString = t.PercentSolvent3_FormatString;
            PercentSolvent3_InputMask = t.PercentSolvent3_InputMask;
            PercentSolvent3_Unit = t.PercentSolvent3_Unit;

            PercentSolvent4_FormatString = t.PercentSolvent4_FormatString;
            PercentSolvent4_InputMask = t.PercentSolvent4_InputMask;
            PercentSolvent4_Unit = t.PercentSolvent4_Unit;
        }

        /// <summary>
        /// Mirrors OnCopyFrom for the serializer object: solvents 2 to 4 drive the recompute, and
        /// the stored solvent 1 is taken only for infrastructure data. Units, format strings and
        /// masks are not restored on this path.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.ChangeQuickMixSolventCompositionType t = (Serializer.ChangeQuickMixSolventCompositionType)serObj;

            PercentSolvent2 = FromSerDouble(t.PercentSolvent2);
            PercentSolvent3 = FromSerDouble(t.PercentSolvent3);
            PercentSolvent4 = FromSerDouble(t.PercentSolvent4);

            if (ContainsInfrastructureData)
            {
                PercentSolvent1 = FromSerDouble(t.PercentSolvent1);
            }
        }

        /// <summary>
        /// Writes all four values, including the derived solvent 1, so the serialized form carries
        /// the remainder as it stands at that moment.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.ChangeQuickMixSolventCompositionType t = (Serializer.ChangeQuickMixSolventCompositionType)serObj;

            t.PercentSolvent1 = PercentSolvent1;
            t.PercentSolvent2 = PercentSolvent2;
            t.PercentSolvent3 = PercentSolvent3;
            t.PercentSolvent4 = PercentSolvent4;
        }

        /// <summary>
        /// Picks a resource string by channel count and passes the values, then the units, then the
        /// names, each in channel order. The placeholder indexes in each string refer to that
        /// argument order. Any other count, such as 0 without a QuickMix setup, returns an empty
        /// string.
        /// </summary>
        protected override string GetParameter()
        {
            string ret = "";

            switch (NumberOfPumpChannels)
            {
                // For one channel, solvent 1 is 100 unless it was copied from infrastructure data,
                // because the recompute takes the default branch for this count.
                case 1:
                    ret = String.Format(PumpMethodResources.TT_ChangeQuickMixSolventCompositionType_Parameter_1_Channel,
                                        PercentSolvent1.ToString(PercentSolvent1_FormatString),
                                        PercentSolvent1_Unit,
                                        SolventName1);
                    break;
                case 2:
                    ret = String.Format(PumpMethodResources.TT_ChangeQuickMixSolventCompositionType_Parameter_2_Channel,
                                        PercentSolvent1.ToString(PercentSolvent1_FormatString),
                                        PercentSolvent2.ToString(PercentSolvent2_FormatString),
                                        PercentSolvent1_Unit,
                                        PercentSolvent2_Unit,
                                        SolventName1,
                                        SolventName2);
                    break;
                case 3:
                    ret = String.Format(PumpMethodResources.TT_ChangeQuickMixSolventCompositionType_Parameter_3_Channel,
                                        PercentSolvent1.ToString(PercentSolvent1_FormatString),
                                        PercentSolvent2.ToString(PercentSolvent2_FormatString),
                                        PercentSolvent3.ToString(PercentSolvent3_FormatString),
                                        PercentSolvent1_Unit,
                                        PercentSolvent2_Unit,
                                        PercentSolvent3_Unit,
                                        SolventName1,
                                        SolventName2,
                                        SolventName3);
                    break;
                case 4:
                    // Twelve arguments: four formatted values at indexes 0 to 3, four units at 4
                    // to 7 and four names at 8 to 11.
                    ret = String.Format(PumpMethodResources.TT_ChangeQuickMixSolventCompositionType_Parameter_4_Channel,
                                        PercentSolvent1.ToString(PercentSolvent1_FormatString),
                                        PercentSolvent2.ToString(PercentSolvent2_FormatString),
                                        PercentSolvent3.ToString(PercentSolvent3_FormatString),
                                        PercentSolvent4.ToString(PercentSolvent4_FormatString),
                                        PercentSolvent1_Unit,
                                        PercentSolvent2_Unit,
                                        PercentSolvent3_Unit,
                                        PercentSolvent4_Unit,
                                        SolventName1,
                                        SolventName2,
                                        SolventName3,
                                        SolventName4);
                    break;
            }

            return ret;
        }

        #endregion
    }
}
