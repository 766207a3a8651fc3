/*
 * Holds a sampler method's purge settings: three per-solvent purge switches, a purge flow and a
 * purge duration, plus a unit, format string and input mask for flow and for duration. Every
 * setter writes its field and raises a property-change notification only when the new value
 * differs. Values move between instances through OnCopyFrom, and to and from the same-named type
 * in the Serializer namespace through the two serializer hooks, each calling the base first. These
 * copy paths carry only the three switches, the flow and the duration; the six unit, format and
 * mask strings are set on each instance separately.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class NSBFSettingsType : MethodPart, INSBFSettings
    {

        #region Private definition

        private bool m_solvent1DoPurge;
        private bool m_solvent2DoPurge;
        private bool m_solvent3DoPurge;

        private double m_purgeFlow;
        private double m_purgeDuration;

        //For units
        private string m_purgeFlowUnit;
        private string m_purgeFlowFormatString;
        private string m_purgeFlowInputMask;

        private string m_purgeDurationUnit;
        private string m_purgeDurationFormatString;
        private string m_purgeDurationInputMask;

        #endregion Private definition

        #region Constructor

        
        /// <summary>
        /// Binds the instance to the root sampler method, which is passed to the base cast as
        /// MethodBaseType, and hands the DataType to the base unchanged.
        /// </summary>
        internal NSBFSettingsType(SamplerMethod root, DataType type)
            : base((MethodBaseType)root, type)
        {
        }

        /// <summary>
        /// Takes four more instances of this same type and forwards them, with the root, to the
        /// base constructor; this class stores nothing from them itself.
        /// </summary>
        internal NSBFSettingsType(SamplerMethod root, NSBFSettingsType lower, NSBFSettingsType upper, NSBFSettingsType fullDefault, NSBFSettingsType defaultData)
            : base((MethodBaseType)root, lower, upper, fullDefault, defaultData)
        {
        }

        #endregion Constructor

        #region Public

        public bool Solvent1_DoPurge
        {
            get
            {
                return m_solvent1DoPurge;
            }
            set
            {
                // Raising the event only on a real change means that assigning true to a switch
                // that is already true notifies no one; the copy methods below go through these
                // setters, so a copy raises events only for values that differ.
                if (m_solvent1DoPurge != value)
                {
                    m_solvent1DoPurge = value;
                    // The name passed must match the property name exactly, so renaming a property
                    // means changing this string too, here and in each setter below.
                    this.OnPropertyChanged("Solvent1_DoPurge");
                }
            }
        }
        public bool Solvent2_DoPurge
        {
            get
            {
                return m_solvent2DoPurge;
            }
            set
            {
                if (m_solvent2DoPurge != value)
                {
                    m_solvent2DoPurge = value;
                    this.OnPropertyChanged("Solvent2_DoPurge");
                }
            }
        }
        public bool Solvent3_DoPurge
        {
            get
            {
                return m_solvent3DoPurge;
            }
            set
            {
                if (m_solvent3DoPurge != value)
                {
                    m_solvent3DoPurge = value;
                    this.OnPropertyChanged("Solvent3_DoPurge");
                }
            }
        }

        public double PurgeFlow
        {
            get
            {
                return m_purgeFlow;
            }
            set
            {
                // A double compared with != treats NaN as unequal to itself, so assigning NaN
                // raises PurgeFlow again on every assignment; PurgeDuration behaves the same way.
                if (m_purgeFlow != value)
                {
                    m_purgeFlow = value;
                    this.OnPropertyChanged("PurgeFlow");
                }
            }
        }
        public double PurgeDuration
        {
            get
            {
                return m_purgeDuration;
            }
            set
            {
                if (m_purgeDuration != value)
                {
                    m_purgeDuration = value;
                    this.OnPropertyChanged("PurgeDuration");
                }
            }
        }

        /// <summary>
        /// All six unit, format and mask strings carry NoLimitCheck(true) and
        /// IncludeIntoReport(false), while the purge switches, flow and duration carry no
        /// attributes.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PurgeDuration_Unit
        {
            get { return m_purgeDurationUnit; }
            set
            {
                // String != compares by value, so reassigning an equal string, or null over null,
                // raises no event.
                if (m_purgeDurationUnit != value)
                {
                    m_purgeDurationUnit = value;
                    this.OnPropertyChanged("PurgeDuration_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PurgeDuration_FormatString
        {
            get { return m_purgeDurationFormatString; }
            set
            {
                if (m_purgeDurationFormatString != value)
                {
                    m_purgeDurationFormatString = value;

                    this.OnPropertyChanged("PurgeDuration_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PurgeDuration_InputMask
        {
            get { return m_purgeDurationInputMask; }
            set
            {
                if (m_purgeDurationInputMask != value)
                {
                    m_purgeDurationInputMask = value;
                    this.OnPropertyChanged("PurgeDuration_InputMask");
                }
            }
        }


        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PurgeFlow_Unit
        {
            get { return m_purgeFlowUnit; }
            set
            {
                if (m_purgeFlowUnit != value)
                {
                    m_purgeFlowUnit = value;
                    this.OnPropertyChanged("PurgeFlow_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PurgeFlow_FormatString
        {
            get { return m_purgeFlowFormatString; }
            set
            {
                if (m_purgeFlowFormatString != value)
                {
                    m_purgeFlowFormatString = value;

                    this.OnPropertyChanged("PurgeFlow_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PurgeFlow_InputMask
        {
            get { return m_purgeFlowInputMask; }
            set
            {
                if (m_purgeFlowInputMask != value)
                {
                    m_purgeFlowInputMask = value;
                    this.OnPropertyChanged("PurgeFlow_InputMask");
                }
            }
        }

        #endregion Public

        #region Serializer object mapping
        protected override object CreateSerializerObject()
        {
            // The two serializer hooks below cast their argument to this serializer type, so an
            // object of any other type there throws InvalidCastException.
            return new Agilent.LCDrivers.Sampler.Serializer.NSBFSettingsType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Base data is copied before the five purge values are taken from the source.
            base.OnCopyFrom(src);

            // A source of any other type makes this cast throw InvalidCastException.
            NSBFSettingsType tSrc = (NSBFSettingsType)src;
            // Copying through the setters rather than the fields makes each value that changes
            // raise its notification.
            this.Solvent1_DoPurge = tSrc.Solvent1_DoPurge;
            this.Solvent2_DoPurge = tSrc.Solvent2_DoPurge;
            this.Solvent3_DoPurge = tSrc.Solvent3_DoPurge;
            this.PurgeFlow = tSrc.PurgeFlow;
            this.PurgeDuration = tSrc.PurgeDuration;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            // The base reads its part of the serializer object first; this method then takes the
            // five purge values.
            base.OnCopyFromSerializer(serObj);

            // The cast throws InvalidCastException if the object did not come from this serializer
            // type.
            Agilent.LCDrivers.Sampler.Serializer.NSBFSettingsType serObjc = (Agilent.LCDrivers.Sampler.Serializer.NSBFSettingsType)serObj;
            this.Solvent1_DoPurge = serObjc.Solvent1_DoPurge;
            this.Solvent2_DoPurge = serObjc.Solvent2_DoPurge;
            this.Solvent3_DoPurge = serObjc.Solvent3_DoPurge;
            this.PurgeFlow = serObjc.PurgeFlow;
            this.PurgeDuration = serObjc.PurgeDuration;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            // The base writes its part first; the five purge values are written after it.
            base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.Sampler.Serializer.NSBFSettingsType serObjc = (Agilent.LCDrivers.Sampler.Serializer.NSBFSettingsType)serObj;
            // Only these five values are written out; the unit, format and mask strings are not
            // placed on the serializer object.
            serObjc.Solvent1_DoPurge = this.Solvent1_DoPurge;
            serObjc.Solvent2_DoPurge = this.Solvent2_DoPurge;
            serObjc.Solvent3_DoPurge = this.Solvent3_DoPurge;
            serObjc.PurgeFlow = this.PurgeFlow;
            serObjc.PurgeDuration = this.PurgeDuration;
        }

        #endregion Serializer object mapping

    }
}
