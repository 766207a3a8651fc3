/*
 * Holds the extended purge settings: an on flag, a duration, a flow, and the solvent composition
 * for channels B, C and D, with A derived as the remainder to 100. Whether C and D take part
 * depends on the pump configuration reporting four channels, which is read through Root on each
 * access. Changing B, C or D also raises a change notification for A. The copy methods clone all
 * values between instances and move them to and from Serializer.ExtendedPurgeType. C and D are
 * read from the serializer only on four-channel pumps.
 */
using Agilent.DriverBase.DriverBaseBO;



namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// This is the extended purge device settings part
    /// </summary>
    public sealed class ExtendedPurgeType : DeviceSettingsPart, IExtendedPurge
    {
        private bool purgeOnField;
        private double durationField;
        private double flowField;
        private double compositionBField;
        /// <summary>
        /// The C and D values are kept even when the channel count is not 4; in that case they
        /// simply stop counting toward CompositionA.
        /// </summary>
        private double m_compositionC;
        private double m_compositionD;


        public ExtendedPurgeType(PumpDeviceSettings deviceSettings)
            : base(deviceSettings)
        {            
        }

        public bool PurgeOn
        {
            get
            {
                return this.purgeOnField;
            }
            set
            {
                if (this.purgeOnField != value)
                {
                    this.purgeOnField = value;
                    this.OnPropertyChanged("PurgeOn");
                }
            }
        }

        public double Duration
        {
            get
            {
                return this.durationField;
            }
            set
            {
                if (this.durationField != value)
                {
                    this.durationField = value;
                    this.OnPropertyChanged("Duration");
                }
            }
        }

        public double Flow
        {
            get
            {
                return this.flowField;
            }
            set
            {
                if (this.flowField != value)
                {
                    this.flowField = value;
                    this.OnPropertyChanged("Flow");
                }
            }
        }

        /// <summary>
        /// Composition A is read-only
        /// </summary>
        public double CompositionA
        {
            get
            {
                // Example: B = 30, C = 20 and D = 10 give A = 40 on a four-channel pump, but A =
                // 70 on any other pump, because C and D are then left out. Nothing here bounds the
                // result, so B + C + D above 100 yields a negative A.
                var compositionA = 100 - CompositionB;
                if (CompositionCSpecified)
                {
                    compositionA -= CompositionC;
                }
                if (CompositionDSpecified)
                {
                    compositionA -= CompositionD;
                }

                return compositionA;
            }
        }

        public double CompositionB
        {
            get
            {
                return this.compositionBField;
            }
            set
            {
                if (this.compositionBField != value)
                {
                    this.compositionBField = value;
                    this.OnPropertyChanged("CompositionB");
                }
            }
        }

        public bool CompositionCSpecified
        {
            get
            {
                // compositionC only applies to 4-channel pumps
                return ((PumpConfig)Root.Configuration).DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels == 4;
            }
        }

        public double CompositionC
        {
            get
            {
                return this.m_compositionC;
            }
            set
            {
                if (this.m_compositionC != value)
                {
                    this.m_compositionC = value;
                    this.OnPropertyChanged("CompositionC");
                }
            }
        }

        public bool CompositionDSpecified
        {
            get
            {
                // compositionD only applies to 4-channel pumps
                return ((PumpConfig)Root.Configuration).DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels == 4;
            }
        }

        public double CompositionD
        {
            get
            {
                return this.m_compositionD;
            }
            set
            {
                if (this.m_compositionD != value)
                {
                    this.m_compositionD = value;
                    this.OnPropertyChanged("CompositionD");
                }
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // Re-entering this override with "CompositionA" matches none of the three names, so
            // the cascade stops after one extra event. CompositionA has no setter, so this is the
            // only place in this class that announces a change to it.
            if (propertyName == "CompositionB" || propertyName == "CompositionC" || propertyName == "CompositionD")
            {
                this.OnPropertyChanged("CompositionA");
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.ExtendedPurgeType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            ExtendedPurgeType srcT = (ExtendedPurgeType)(src);

            this.PurgeOn = srcT.PurgeOn;

            this.Duration = srcT.Duration;

            this.Flow = srcT.Flow;

            // Each of these three assignments can also raise a CompositionA notification through
            // the OnPropertyChanged override.
            this.CompositionB = srcT.CompositionB;

            this.CompositionC = srcT.CompositionC;

            this.CompositionD = srcT.CompositionD;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.ExtendedPurgeType srcT = (Serializer.ExtendedPurgeType)serObj;

            //// copy the owned 'simple' properties
            this.PurgeOn = FromSerBool(srcT.PurgeOn);

            this.Duration = FromSerDouble(srcT.Duration);

            this.Flow = FromSerDouble(srcT.Flow);

            this.CompositionB = FromSerDouble(srcT.CompositionB);

            // On pumps without four channels, C and D keep their current values instead of taking
            // whatever the serializer holds.
            if (CompositionCSpecified)
            {
                this.CompositionC = FromSerDouble(srcT.CompositionC);
            }

            if (CompositionDSpecified)
            {
                this.CompositionD = FromSerDouble(srcT.CompositionD);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);


            Serializer.ExtendedPurgeType destT = (Serializer.ExtendedPurgeType)serObj;

            //// copy the 'simple' properties
            destT.PurgeOn = this.PurgeOn;

            destT.Duration = this.Duration;

            destT.Flow = this.Flow;

            destT.CompositionB = this.CompositionB;

            // C and D are written whatever the channel count; the Specified flags record whether
            // they apply to this pump.
            destT.CompositionC = this.CompositionC;

            destT.CompositionCSpecified = this.CompositionCSpecified;

            destT.CompositionD = this.CompositionD;

            destT.CompositionDSpecified = this.CompositionDSpecified;
        }
    }

}
