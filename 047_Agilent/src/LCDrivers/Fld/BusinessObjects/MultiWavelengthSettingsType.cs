/*
 * Holds the fluorescence detector's multi-wavelength settings: a mode plus two signal sets and two
 * spectrum sets, one pair for emission and one for excitation. Both constructors build the four
 * nested parts and register them with the base class. The mode decides which pair counts as
 * specified: MultiEmission selects the emission pair, MultiExcitation the excitation pair, and Off
 * selects neither. That choice drives the extra change notifications, what is passed along when
 * copying to and from the serializer object, and which spectrum and signals GetSpectrumDataRate
 * counts.
 */
using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Common.Serializer;
using Agilent.LCDrivers.Common.Businessobject;


namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    public sealed class MultiWavelengthSettingsType : MethodPart, IMultiWavelengthSettings
    {
        /// <summary>
        /// Not set by either constructor, so it starts at the enum's default value until assigned
        /// through MultiWavelengthMode or a copy.
        /// </summary>
        private MultiWavelengthModeEnum m_multiWavelengthMode;
        readonly private FLDSignalsType m_emissionSignals;
        readonly private FLDSignalsType m_excitationSignals;
        readonly private FldSpectraType m_emissionSpectra;
        readonly private FldSpectraType m_excitationSpectra;
        /// <summary>
        /// All four nested parts are created with this object's root and data type, so they share
        /// its method and data kind.
        /// </summary>
        public MultiWavelengthSettingsType(FldMethod root, DataType type)
            : base(root, type)
        {
            m_emissionSignals = new FLDSignalsType(root, type);
            m_excitationSignals = new FLDSignalsType(root, type);
            m_emissionSpectra = new FldSpectraType(root, type);
            m_excitationSpectra = new FldSpectraType(root, type);
            RegisterNestedObject(m_emissionSignals);
            RegisterNestedObject(m_excitationSignals);
            RegisterNestedObject(m_emissionSpectra);
            RegisterNestedObject(m_excitationSpectra);
        }

        /// <summary>
        /// Each nested part is built from the matching nested parts of lower, upper, fullDefault
        /// and defaultData. All four arguments must therefore be non-null with their parts present,
        /// or construction throws a NullReferenceException.
        /// </summary>
        public MultiWavelengthSettingsType(FldMethod root, MultiWavelengthSettingsType lower, MultiWavelengthSettingsType upper, MultiWavelengthSettingsType fullDefault, MultiWavelengthSettingsType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            m_emissionSignals = new FLDSignalsType(root, lower.EmissionSignals, upper.EmissionSignals, fullDefault.EmissionSignals, defaultData.EmissionSignals);
            m_excitationSignals = new FLDSignalsType(root, lower.ExcitationSignals, upper.ExcitationSignals, fullDefault.ExcitationSignals, defaultData.ExcitationSignals);
            m_emissionSpectra = new FldSpectraType(root, lower.EmissionSpectra, upper.EmissionSpectra, fullDefault.EmissionSpectra, defaultData.EmissionSpectra);
            m_excitationSpectra = new FldSpectraType(root, lower.ExcitationSpectra, upper.ExcitationSpectra, fullDefault.ExcitationSpectra, defaultData.ExcitationSpectra);
            RegisterNestedObject(m_emissionSignals);
            RegisterNestedObject(m_excitationSignals);
            RegisterNestedObject(m_emissionSpectra);
            RegisterNestedObject(m_excitationSpectra);
        }

        /// <summary>
        /// Translates the serializer's mode enum into the business-object enum, member by member.
        /// Any value outside the three handled members throws ArgumentException instead of being
        /// passed through.
        /// </summary>
        private static MultiWavelengthModeEnum MapMultiWaveLengthMode(Serializer.MultiWavelengthModeEnum src)
        {
            switch(src) {
                case Serializer.MultiWavelengthModeEnum.Off:
                    return MultiWavelengthModeEnum.Off;
                case Serializer.MultiWavelengthModeEnum.MultiExcitation:
                    return MultiWavelengthModeEnum.MultiExcitation;
                case Serializer.MultiWavelengthModeEnum.MultiEmission:
                    return MultiWavelengthModeEnum.MultiEmission;
                default:
                    throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
            }            
        }
        /// <summary>
        /// Reverse of the mapping above, used when writing to the serializer object. Unhandled
        /// values throw ArgumentException in the same way.
        /// </summary>
        private static Serializer.MultiWavelengthModeEnum MapMultiWaveLengthMode(MultiWavelengthModeEnum src) {
            switch(src) {
                case MultiWavelengthModeEnum.Off:
                    return Serializer.MultiWavelengthModeEnum.Off;
                case MultiWavelengthModeEnum.MultiExcitation:
                    return Serializer.MultiWavelengthModeEnum.MultiExcitation;
                case MultiWavelengthModeEnum.MultiEmission:
                    return Serializer.MultiWavelengthModeEnum.MultiEmission;
                default:
                    throw new ArgumentException(String.Format("Enum value {0} not supported", src.ToString()));
            }                 
        }
        
        public MultiWavelengthModeEnum MultiWavelengthMode
        {
            get { return m_multiWavelengthMode; }
            set
            {
                // Assigning the current value again raises no notification. A real change also
                // announces the four Specified flags through the override below.
                if (m_multiWavelengthMode != value)
                {
                    m_multiWavelengthMode = value;
                    OnPropertyChanged("MultiWavelengthMode");
                }
            }
        }

        public FLDSignalsType EmissionSignals { get { return m_emissionSignals; } }
        IFLDSignals IMultiWavelengthSettings.EmissionSignals { get { return this.EmissionSignals; } }
        
        /// <summary>
        /// True only in MultiEmission, the same rule EmissionSpectraSpecified uses, so emission
        /// signals and spectra are always active or inactive together.
        /// </summary>
        public bool EmissionSignalsSpecified { get { return this.MultiWavelengthMode == MultiWavelengthModeEnum.MultiEmission; } }

        public FLDSignalsType ExcitationSignals { get { return m_excitationSignals; } }
        IFLDSignals IMultiWavelengthSettings.ExcitationSignals { get { return this.ExcitationSignals; } }

        /// <summary>
        /// True only in MultiExcitation, matching ExcitationSpectraSpecified; in Off mode all four
        /// flags are false.
        /// </summary>
        public bool ExcitationSignalsSpecified { get { return this.MultiWavelengthMode == MultiWavelengthModeEnum.MultiExcitation; } }

        public FldSpectraType EmissionSpectra { get { return m_emissionSpectra; } }
        IFldSpectra IMultiWavelengthSettings.EmissionSpectra { get { return this.EmissionSpectra; } }

        public bool EmissionSpectraSpecified { get { return this.MultiWavelengthMode == MultiWavelengthModeEnum.MultiEmission; } }

        public FldSpectraType ExcitationSpectra { get { return m_excitationSpectra; } }
        IFldSpectra IMultiWavelengthSettings.ExcitationSpectra { get { return this.ExcitationSpectra; } }

        public bool ExcitationSpectraSpecified { get { return this.MultiWavelengthMode == MultiWavelengthModeEnum.MultiExcitation; } }
        #region Overrides

        /// <summary>
        /// The Specified flags have no setters and are derived from the mode, so a mode change must
        /// re-announce them here. The nested calls use other property names, so they do not
        /// re-enter this branch.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "MultiWavelengthMode") {
                OnPropertyChanged("ExcitationSignalsSpecified");
                OnPropertyChanged("EmissionSignalsSpecified");
                OnPropertyChanged("EmissionSpectraSpecified");
                OnPropertyChanged("ExcitationSpectraSpecified");
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.MultiWavelengthSettingsType();
        }
        /// <summary>
        /// The cast throws InvalidCastException if src is another business-object type.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            MultiWavelengthSettingsType setting = (MultiWavelengthSettingsType)src;
            // The mode is copied first so that the notifications for the derived flags fire before
            // the nested parts change.
            this.MultiWavelengthMode = setting.MultiWavelengthMode;
            // All four parts are copied whatever the mode, so settings of the inactive pair are
            // kept as well.
            this.EmissionSignals.CopyFrom(setting.EmissionSignals);
            this.EmissionSpectra.CopyFrom(setting.EmissionSpectra);
            this.ExcitationSignals.CopyFrom(setting.ExcitationSignals);
            this.ExcitationSpectra.CopyFrom(setting.ExcitationSpectra);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.MultiWavelengthSettingsType ser = (Serializer.MultiWavelengthSettingsType)serObj;

            // The mode must be set before the else branch, because the Specified flags read there
            // are derived from it.
            this.MultiWavelengthMode = FromSerEnum<MultiWavelengthModeEnum>(MapMultiWaveLengthMode(ser.MultiWavelengthMode));
            // With infrastructure data, all four parts are read straight from the serializer
            // object. Otherwise each call also gets the matching part of Default and that part's
            // Specified flag.
            if (this.ContainsInfrastructureData) {
                FromSerObject(this.EmissionSignals, ser.EmissionSignals);
                FromSerObject(this.EmissionSpectra, ser.EmissionSpectra);
                FromSerObject(this.ExcitationSignals, ser.ExcitationSignals);
                FromSerObject(this.ExcitationSpectra, ser.ExcitationSpectra);
            } else {
                FromSerObject(this.EmissionSignals, ser.EmissionSignals, ((MultiWavelengthSettingsType)this.Default).EmissionSignals, this.EmissionSignalsSpecified);
                FromSerObject(this.EmissionSpectra, ser.EmissionSpectra, ((MultiWavelengthSettingsType)this.Default).EmissionSpectra, this.EmissionSpectraSpecified);
                FromSerObject(this.ExcitationSignals, ser.ExcitationSignals, ((MultiWavelengthSettingsType)this.Default).ExcitationSignals, this.ExcitationSignalsSpecified);
                FromSerObject(this.ExcitationSpectra, ser.ExcitationSpectra, ((MultiWavelengthSettingsType)this.Default).ExcitationSpectra, this.ExcitationSpectraSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.MultiWavelengthSettingsType ser = (Serializer.MultiWavelengthSettingsType)serObj;

            // The mode is written first; each part is then handed to ToSerObject together with its
            // Specified flag, so the mode also decides the flag sent for every part.
            ser.MultiWavelengthMode = MapMultiWaveLengthMode(this.MultiWavelengthMode);
            ser.EmissionSignals = ToSerObject<Serializer.FLDSignalsType>(this.EmissionSignals, this.EmissionSignalsSpecified);
            ser.EmissionSpectra = ToSerObject<Serializer.FldSpectraType>(this.EmissionSpectra, this.EmissionSpectraSpecified);
            ser.ExcitationSignals = ToSerObject<Serializer.FLDSignalsType>(this.ExcitationSignals, this.ExcitationSignalsSpecified);
            ser.ExcitationSpectra = ToSerObject<Serializer.FldSpectraType>(this.ExcitationSpectra, this.ExcitationSpectraSpecified);
        }

        /// <summary>
        /// Calculates the total sampling-rate. Takes all signals and spectrum into account.
        /// </summary>
        public double GetSpectrumDataRate()
        {
            // The start values are used when the mode is Off or the selected spectrum is off. Then
            // the result is (0 + 1) × (1 + 1) × 0.0135 = 0.027.
            int numberOfSignals = 1;
            double wavelengthFrom = 0d;
            double wavelengthTo = 0d;
            double wavelengthStep = 1d;

            // Only the pair selected by the mode is examined; signals are counted only while that
            // pair's spectrum mode is not Off.
            if (this.MultiWavelengthMode == MultiWavelengthModeEnum.MultiEmission)
            {
                // Spectrum.
                if (this.EmissionSpectra.Mode != SpectrumModeEnum.Off)
                {
                    wavelengthFrom = this.EmissionSpectra.WavelengthFrom;
                    wavelengthTo = this.EmissionSpectra.WavelengthTo;
                    wavelengthStep = this.EmissionSpectra.WavelengthStep;
                    // The count starts at 1 and grows by one for every signal with UseSignal set;
                    // signals that are not in use add nothing.
                    foreach(FldSignalType signal in this.EmissionSignals.Signal)
                    {
                        if (signal.UseSignal)
                        {
                            numberOfSignals++;
                        }
                    }
                }
            }
            else if (this.MultiWavelengthMode == MultiWavelengthModeEnum.MultiExcitation)
            {
                // Spectrum.
                if (this.ExcitationSpectra.Mode != SpectrumModeEnum.Off)
                {
                    // Same steps as the emission branch, taken from the excitation spectrum and
                    // the excitation signals.
                    wavelengthFrom = this.ExcitationSpectra.WavelengthFrom;
                    wavelengthTo = this.ExcitationSpectra.WavelengthTo;
                    wavelengthStep = this.ExcitationSpectra.WavelengthStep;
                    foreach(FldSignalType signal in this.ExcitationSignals.Signal)
                    {
                        if (signal.UseSignal)
                        {
                            numberOfSignals++;
                        }
                    }
                }
            }

            // This calculations base on the data rate supportet by the FLD.
            const double dataRateDivider = 0.0135;
            // The number of spectrum points, (to − from) / step + 1, is multiplied by the signal
            // count plus one and by the constant. Example: from 200 to 400 in steps of 10 gives 21
            // points; two used signals make numberOfSignals 3, so the factor is 4, and 21 × 4 ×
            // 0.0135 = 1.134.
            double dataRate = (((wavelengthTo - wavelengthFrom) / wavelengthStep) + 1d ) * (numberOfSignals + 1d) * dataRateDivider;
            return dataRate;
        }
        #endregion
    }
}
