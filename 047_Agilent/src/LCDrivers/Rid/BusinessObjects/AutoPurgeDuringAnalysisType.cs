/*
 * Holds a method's auto-purge settings: an on/off switch, a purge time and a wait after purge,
 * with a display unit, format string and input mask for each of the two times. Every setter raises
 * a property change only when the value really changes. The two "Specified" flags have no storage
 * of their own and mirror the switch, so they follow it in notifications and in serialization.
 * Copying between business objects carries all nine values, while the serializer round trip
 * carries only the switch and the two times.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Rid.Serializer;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    public sealed class AutoPurgeDuringAnalysisType : MethodPart, IAutoPurgeDuringAnalysis
    {
        /// <summary>
        /// Hands root and data type to the base class unchanged; all fields start at their language
        /// defaults (false, 0.0, null).
        /// </summary>
        public AutoPurgeDuringAnalysisType(RidMethod root, DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Takes the limit and default instances of the same type and passes them to the base
        /// unchanged, which is why the FullDefault cast further down is expected to succeed.
        /// </summary>
        public AutoPurgeDuringAnalysisType(RidMethod root,
                                    AutoPurgeDuringAnalysisType lower,
                                    AutoPurgeDuringAnalysisType upper,
                                    AutoPurgeDuringAnalysisType fullDefault,
                                    AutoPurgeDuringAnalysisType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        private bool m_autoPurgeOn;
        public bool AutoPurgeOn
        {
            get { return this.m_autoPurgeOn; }
            set
            {
                // Only a real change raises PropertyChanged, so assigning the value already held,
                // as copying often does, sends no notification.
                if (this.m_autoPurgeOn != value)
                {
                    this.m_autoPurgeOn = value;
                    this.OnPropertyChanged("AutoPurgeOn");
                }
            }
        }

        private double m_purgeTime;
        public double PurgeTime
        {
            get { return this.m_purgeTime; }
            set
            {
                if (this.m_purgeTime != value)
                {
                    this.m_purgeTime = value;
                    this.OnPropertyChanged("PurgeTime");
                }
            }
        }

        /// <summary>
        /// Computed from the switch rather than stored, so with AutoPurgeOn false the purge time
        /// counts as unspecified even when m_purgeTime holds a nonzero value.
        /// </summary>
        public bool PurgeTimeSpecified
        {
            get { return  AutoPurgeOn; }
        }

        private double m_waitAfterPurge;
        public double WaitAfterPurge
        {
            get { return this.m_waitAfterPurge; }
            set
            {
                if (this.m_waitAfterPurge != value)
                {
                    this.m_waitAfterPurge = value;
                    this.OnPropertyChanged("WaitAfterPurge");
                }
            }
        }

        /// <summary>
        /// Tied to the same switch as PurgeTimeSpecified, so the two flags are always equal.
        /// </summary>
        public bool WaitAfterPurgeSpecified
        {
            get { return  AutoPurgeOn; }
        }

        /// <summary>
        /// This property and the other unit, format string and input mask properties are display
        /// metadata. They are kept out of reports and limit checks, and only OnCopyFrom copies
        /// them; the serializer methods ignore them.
        /// </summary>
        private string m_purgeTimeUnit;
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PurgeTime_Unit
        {
            get { return this.m_purgeTimeUnit; }
            set
            {
                if (this.m_purgeTimeUnit != value)
                {
                    this.m_purgeTimeUnit = value;
                    this.OnPropertyChanged("PurgeTime_Unit");
                }
            }
        }
        private string m_purgeTimeFormatString;
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PurgeTime_FormatString
        {
            get { return this.m_purgeTimeFormatString; }
            set
            {
                if (this.m_purgeTimeFormatString != value)
                {
                    this.m_purgeTimeFormatString = value;
                    this.OnPropertyChanged("PurgeTime_FormatString");
                }
            }
        }
        private string m_purgeTimeInputMask;
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string PurgeTime_InputMask
        {
            get { return this.m_purgeTimeInputMask; }
            set
            {
                if (this.m_purgeTimeInputMask != value)
                {
                    this.m_purgeTimeInputMask = value;
                    this.OnPropertyChanged("PurgeTime_InputMask");
                }
            }
        }

        private string m_waitAfterPurgeUnit;
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string WaitAfterPurge_Unit
        {
            get { return this.m_waitAfterPurgeUnit; }
            set
            {
                if (this.m_waitAfterPurgeUnit != value)
                {
                    this.m_waitAfterPurgeUnit = value;
                    this.OnPropertyChanged("WaitAfterPurge_Unit");
                }
            }
        }
        private string m_waitAfterPurgeFormatString;
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string WaitAfterPurge_FormatString
        {
            get { return this.m_waitAfterPurgeFormatString; }
            set
            {
                if (this.m_waitAfterPurgeFormatString != value)
                {
                    this.m_waitAfterPurgeFormatString = value;
                    this.OnPropertyChanged("WaitAfterPurge_FormatString");
                }
            }
        }
        private string m_waitAfterPurgeInputMask;
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string WaitAfterPurge_InputMask
        {
            get { return this.m_waitAfterPurgeInputMask; }
            set
            {
                if (this.m_waitAfterPurgeInputMask != value)
                {
                    this.m_waitAfterPurgeInputMask = value;
                    this.OnPropertyChanged("WaitAfterPurge_InputMask");
                }
            }
        }

        /// <summary>
        /// The Specified flags have no setters, so this is where their changes get announced.
        /// Setting AutoPurgeOn from false to true raises AutoPurgeOn, then PurgeTimeSpecified, then
        /// WaitAfterPurgeSpecified. The nested calls do not repeat because their names are not
        /// "AutoPurgeOn".
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "AutoPurgeOn")
            {
                this.OnPropertyChanged("PurgeTimeSpecified");
                this.OnPropertyChanged("WaitAfterPurgeSpecified");
            }
        }

        /// <summary>
        /// Builds the empty serializer counterpart, named the same but in the Serializer namespace,
        /// which OnCopyToSerializer later fills.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.AutoPurgeDuringAnalysisType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast requires src to be this same type; any other IBusinessObject throws
            // InvalidCastException.
            AutoPurgeDuringAnalysisType a = (AutoPurgeDuringAnalysisType)src;
            this.AutoPurgeOn = a.AutoPurgeOn;
            this.PurgeTime = a.PurgeTime;
            this.WaitAfterPurge = a.WaitAfterPurge;
            this.PurgeTime_Unit = a.PurgeTime_Unit;
            this.PurgeTime_FormatString = a.PurgeTime_FormatString;
            this.PurgeTime_InputMask = a.PurgeTime_InputMask;
            this.WaitAfterPurge_Unit = a.WaitAfterPurge_Unit;
            this.WaitAfterPurge_FormatString = a.WaitAfterPurge_FormatString;
            this.WaitAfterPurge_InputMask = a.WaitAfterPurge_InputMask;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.AutoPurgeDuringAnalysisType a = (Serializer.AutoPurgeDuringAnalysisType)serObj;
            // The switch is loaded first because PurgeTimeSpecified and WaitAfterPurgeSpecified,
            // read in the else branch, are derived from it and must reflect the incoming value.
            this.AutoPurgeOn = FromSerBool(a.AutoPurgeOn);
            // With infrastructure data, the times come only from the serialized value and its
            // flag. Otherwise FromSerDouble is also given the full default's time and this
            // object's own Specified flag.
            if (this.ContainsInfrastructureData)
            {
                this.PurgeTime = FromSerDouble(a.PurgeTime, a.PurgeTimeSpecified);
                this.WaitAfterPurge = FromSerDouble(a.WaitAfterPurge, a.WaitAfterPurgeSpecified);
            }
            else
            {
                   // The cast assumes FullDefault is an AutoPurgeDuringAnalysisType, which the
                   // limit-and-default constructor supplies.
                   this.PurgeTime = FromSerDouble(a.PurgeTime, a.PurgeTimeSpecified, ((AutoPurgeDuringAnalysisType)this.FullDefault).PurgeTime, this.PurgeTimeSpecified);
                   this.WaitAfterPurge = FromSerDouble(a.WaitAfterPurge, a.WaitAfterPurgeSpecified, ((AutoPurgeDuringAnalysisType)this.FullDefault).WaitAfterPurge, this.WaitAfterPurgeSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.AutoPurgeDuringAnalysisType a = (Serializer.AutoPurgeDuringAnalysisType)serObj;
            a.AutoPurgeOn = this.AutoPurgeOn;
            a.PurgeTime = this.PurgeTime;
            // The Specified flags are written from the switch. With AutoPurgeOn false, both times
            // are still written but flagged as unspecified.
            a.PurgeTimeSpecified = this.PurgeTimeSpecified;
            a.WaitAfterPurgeSpecified = this.WaitAfterPurgeSpecified;
            a.WaitAfterPurge = this.WaitAfterPurge;
        }
    }
}
