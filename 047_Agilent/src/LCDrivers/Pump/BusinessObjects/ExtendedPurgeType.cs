/*
 * Holds extended purge settings: an on switch, a duration, a flow and a solvent composition split
 * over channels A to D. B is always stored. C and D are stored but count only when the pump
 * configuration reports exactly four channels. A is never stored; it is computed as whatever is
 * left of 100. The OnPropertyChanged override ties A to the stored values, so a change to B, C or
 * D is also announced as a change to CompositionA. The serializer methods apply the same
 * four-channel rule when reading C and D and when setting their Specified flags.
 */
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Specifies extended purge settings
    /// </summary>
    public sealed class ExtendedPurgeType : DriverBase.DriverBaseBO.DeviceSettingsPart, IExtendedPurge
    {
        public ExtendedPurgeType(PumpDeviceSettings deviceSettings)
            :
            base(deviceSettings)
        { }

        #region BO APIs and properties

        private bool purgeOnField;

        /// <summary>
        /// Specifies whether to enable or disable the extended purge feature is turned on.
        /// </summary>
        public bool PurgeOn
        {
            get { return purgeOnField; }
            set
            {
                if (value != purgeOnField)
                {
                    purgeOnField = value;
                    OnPropertyChanged("PurgeOn");
                }
            }
        }

        /// <summary>
        /// Duration and Flow below are plain notify-on-change fields with no limits or
        /// normalization applied in this class.
        /// </summary>
        private double durationField;

        /// <summary>
        /// Specifies duration of extended purge.
        /// </summary>
        public double Duration
        {
            get { return durationField; }
            set
            {
                if (value != durationField)
                {
                    durationField = value;
                    OnPropertyChanged("Duration");
                }
            }
        }

        private double flowField;

        /// <summary>
        /// Specifies flow of extended purge.
        /// </summary>
        public double Flow
        {
            get { return flowField; }
            set
            {
                if (value != flowField)
                {
                    flowField = value;
                    OnPropertyChanged("Flow");
                }
            }
        }

        /// <summary>
        /// Computed on every read, with no setter or backing field. Example on a four-channel pump
        /// with B=30, C=20, D=10: 100-30-20-10 gives 40. With any other channel count, C and D are
        /// ignored, so the same values give 70. Nothing clamps the result: B=80, C=30, D=0 on four
        /// channels gives -10.
        /// </summary>
        public double CompositionA
        {
            get
            {
                double compositionA = 100.0 - this.CompositionB;
                if (CompositionCSpecified)
                {
                    compositionA -= this.CompositionC;
                }
                if (CompositionDSpecified)
                {
                    compositionA -= this.CompositionD;
                }
                return compositionA;
            }
        }

        private double compositionBField;

        /// <summary>
        /// Specifies composition B of extended purge.
        /// </summary>
        public double CompositionB
        {
            get { return compositionBField; }
            set
            {
                if (value != compositionBField)
                {
                    compositionBField = value;
                    OnPropertyChanged("CompositionB");
                }
            }
        }

        public bool CompositionCSpecified
        {
            get
            {
                // Reads the live configuration on every call, so the answer follows capability
                // changes. The cast throws InvalidCastException if Root.Configuration is not a
                // PumpConfig, and only a count of exactly 4 returns true.
                return ((PumpConfig)Root.Configuration).DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels == 4;
            }
        }

        private double m_compositionC;
        public double CompositionC
        {
            get { return m_compositionC; }
            set { if (value != m_compositionC)
            {
                m_compositionC = value;
                OnPropertyChanged("CompositionC");
            }
            }

        }

        public bool CompositionDSpecified
        {
            get
            {
                // Uses the same test as CompositionCSpecified, so C and D are always counted
                // together or ignored together.
                return ((PumpConfig)Root.Configuration).DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels == 4;
            }
        }

        private double m_compositionD;
        public double CompositionD
        {
            get { return m_compositionD; }
            set { if (value != m_compositionD)
            {
                m_compositionD = value;
                OnPropertyChanged("CompositionD");
            }
            }
        }
        #endregion

        /// <summary>
        /// The base call runs first, then any of the three composition names triggers a second call
        /// for CompositionA. That nested call passes "CompositionA", which matches none of the
        /// three names, so the recursion stops after one level.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "CompositionB" ||
                propertyName == "CompositionC" ||
                propertyName == "CompositionD")
            {
                OnPropertyChanged("CompositionA");
            }
        }

        #region BO Glue code

        protected override object CreateSerializerObject()
        {
            return new Serializer.ExtendedPurgeType();
        }

        /// <summary>
        /// Copies C and D unconditionally. CompositionA is skipped because its getter derives it
        /// from B, C and D.
        /// </summary>
        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var SrcCast = (ExtendedPurgeType)src;
            this.PurgeOn = SrcCast.PurgeOn;
            this.Duration = SrcCast.Duration;
            this.Flow = SrcCast.Flow;
            this.CompositionB = SrcCast.CompositionB;
            this.CompositionC = SrcCast.CompositionC;
            this.CompositionD = SrcCast.CompositionD;
        }

        /// <summary>
        /// Without four channels, C and D are not read and keep their previous values; they still
        /// exist but no longer enter CompositionA.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            var SerCast = (Serializer.ExtendedPurgeType)serObj;
            this.PurgeOn = FromSerBool(SerCast.PurgeOn);
            this.Duration = FromSerDouble(SerCast.Duration);
            this.Flow = FromSerDouble(SerCast.Flow);
            this.CompositionB = FromSerDouble(SerCast.CompositionB);
            if (CompositionCSpecified)
            {
                this.CompositionC = FromSerDouble(SerCast.CompositionC);
            }
            if (CompositionDSpecified)
            {
                this.CompositionD = FromSerDouble(SerCast.CompositionD);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var SerCast = (Serializer.ExtendedPurgeType)serObj;
            SerCast.PurgeOn = this.PurgeOn;
            SerCast.Duration = this.Duration;
            SerCast.Flow = this.Flow;
            SerCast.CompositionB = this.CompositionB;
            // C and D are written whatever the channel count. Their Specified flags come from the
            // channel-count test at the moment of writing.
            SerCast.CompositionC = this.CompositionC;
            SerCast.CompositionCSpecified = CompositionCSpecified;
            SerCast.CompositionD = this.CompositionD;
            SerCast.CompositionDSpecified = CompositionDSpecified;
        }
        #endregion
    }
}
