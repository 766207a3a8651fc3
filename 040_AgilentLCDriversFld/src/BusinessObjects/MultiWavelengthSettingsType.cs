/*
 * Holds the FLD multi-wavelength configuration: a mode, plus emission and excitation signal sets
 * and spectrum settings. Both constructors create the four parts and register them as nested
 * objects. The mode alone decides which parts count as specified: MultiEmission selects the
 * emission pair, MultiExcitation the excitation pair, and any other mode, such as Off, selects
 * none. Those flags steer serialization in both directions, and each mode change raises
 * notifications for all four flags. Two switch helpers translate the mode between the serializer
 * and business enums. GetSpectrumDataRate derives a rate from the active spectrum range and the
 * number of used signals.
 */
using System;
using Agilent.LCDrivers.Fld.Serializer;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
	/// <summary>This class contains the settings for FLD if multi wavelength mode is switched on.</summary>
	public sealed class MultiWavelengthSettingsType : MethodPart, IMultiWavelengthSettings
	{
		private MultiWavelengthModeEnum m_multiWavelengthMode;
		private readonly FLDSignalsType m_emissionSignals;
		private readonly FLDSignalsType m_excitationSignals;
		private readonly FldSpectraType m_emissionSpectra;
		private readonly FldSpectraType m_excitationSpectra;

		/// <summary>
		/// All four nested parts share this object's root and data type.
		/// </summary>
		public MultiWavelengthSettingsType(FldMethod root, MethodPart.DataType type) : base(root, type)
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
		/// Each counterpart's nested parts are dereferenced, so lower, upper, fullDefault and
		/// defaultData must all be non-null, or a NullReferenceException is thrown. Each nested
		/// part is linked to the matching nested parts of the counterparts.
		/// </summary>
		public MultiWavelengthSettingsType(FldMethod root,MultiWavelengthSettingsType lower, MultiWavelengthSettingsType upper,
			MultiWavelengthSettingsType fullDefault, MultiWavelengthSettingsType defaultData)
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
		/// Translates the deserialized mode value by name. Any value outside Off, MultiExcitation
		/// and MultiEmission throws ArgumentException.
		/// </summary>
		private static MultiWavelengthModeEnum MapMultiWaveLengthMode(Serializer.MultiWavelengthModeEnum src)
		{
			switch (src)
			{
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
		/// Reverse mapping used when writing the serializer object. It supports the same three
		/// values and throws ArgumentException for any other.
		/// </summary>
		private static Serializer.MultiWavelengthModeEnum MapMultiWaveLengthMode(MultiWavelengthModeEnum src)
		{
			switch (src)
			{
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
				// The notification is raised only on a real change, so assigning the current mode
				// raises no events for it or for the derived flags.
				if (m_multiWavelengthMode != value)
				{
					m_multiWavelengthMode = value;
					OnPropertyChanged("MultiWavelengthMode");
				}
			}
		}

		public FLDSignalsType EmissionSignals
		{
			get { return m_emissionSignals; }
        }

        IFLDSignals IMultiWavelengthSettings.EmissionSignals
        {
            get { return this.EmissionSignals; }
        }

		/// <summary>
		/// Emission signals are specified only in MultiEmission mode. In Off or MultiExcitation
		/// mode this is false.
		/// </summary>
		public Boolean EmissionSignalsSpecified
		{
			get {return MultiWavelengthMode ==MultiWavelengthModeEnum.MultiEmission;}
		}

		public FLDSignalsType ExcitationSignals
		{
			get { return m_excitationSignals; }
        }

        IFLDSignals IMultiWavelengthSettings.ExcitationSignals
        {
            get { return this.ExcitationSignals; }
        }

        public Boolean ExcitationSignalsSpecified
		{
			get { return MultiWavelengthMode == MultiWavelengthModeEnum.MultiExcitation; }
		}

		public FldSpectraType EmissionSpectra
		{
			get { return m_emissionSpectra; }
		}

        IFldSpectra IMultiWavelengthSettings.EmissionSpectra
        {
            get { return this.EmissionSpectra; }
        }

		public Boolean EmissionSpectraSpecified
		{
			get { return MultiWavelengthMode == MultiWavelengthModeEnum.MultiEmission; }
		}

		public FldSpectraType ExcitationSpectra
		{
			get { return m_excitationSpectra; }
		}

        IFldSpectra IMultiWavelengthSettings.ExcitationSpectra
        {
            get { return this.ExcitationSpectra; }
        }

		public Boolean ExcitationSpectraSpecified
		{
			get { return MultiWavelengthMode == MultiWavelengthModeEnum.MultiExcitation; }
		}

		/// <summary>
		/// The four Specified flags are computed from the mode, so a mode change announces all of
		/// them. Those nested calls re-enter this override with other names, which fail the check,
		/// so the cascade stops after one level.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			if (propertyName == "MultiWavelengthMode")
			{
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

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// The cast throws InvalidCastException if src is not a MultiWavelengthSettingsType.
			// All four parts are copied whatever the mode.
			MultiWavelengthSettingsType _source = (MultiWavelengthSettingsType)src;
			this.MultiWavelengthMode = _source.MultiWavelengthMode;
			EmissionSignals.CopyFrom(_source.EmissionSignals);
			EmissionSpectra.CopyFrom(_source.EmissionSpectra);
			ExcitationSignals.CopyFrom(_source.ExcitationSignals);
			ExcitationSpectra.CopyFrom(_source.ExcitationSpectra);
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Serializer.MultiWavelengthSettingsType _source = (Serializer.MultiWavelengthSettingsType)serObj;
			// The mode must be set before the nested parts are read, because the branch below uses
			// the Specified flags derived from the new mode.
			MultiWavelengthMode = FromSerEnum<MultiWavelengthModeEnum>(MapMultiWaveLengthMode(_source.MultiWavelengthMode));
			// When infrastructure data is present, all four parts are read unconditionally.
			// Otherwise each part is read along with the matching part of Default and its
			// Specified flag. Default must therefore be a MultiWavelengthSettingsType, or the cast
			// throws.
			if (ContainsInfrastructureData)
			{
				FromSerObject(EmissionSignals, _source.EmissionSignals);
				FromSerObject(EmissionSpectra, _source.EmissionSpectra);
				FromSerObject(ExcitationSignals, _source.ExcitationSignals);
				FromSerObject(ExcitationSpectra, _source.ExcitationSpectra);
			}
			else
			{
				FromSerObject(EmissionSignals, _source.EmissionSignals, ((MultiWavelengthSettingsType)Default).EmissionSignals, this.EmissionSignalsSpecified);
				FromSerObject(EmissionSpectra, _source.EmissionSpectra, ((MultiWavelengthSettingsType)Default).EmissionSpectra, this.EmissionSpectraSpecified);
				FromSerObject(ExcitationSignals, _source.ExcitationSignals, ((MultiWavelengthSettingsType)Default).ExcitationSignals, this.ExcitationSignalsSpecified);
				FromSerObject(ExcitationSpectra, _source.ExcitationSpectra, ((MultiWavelengthSettingsType)Default).ExcitationSpectra, this.ExcitationSpectraSpecified);
			}
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Serializer.MultiWavelengthSettingsType _target = (Serializer.MultiWavelengthSettingsType)serObj;
			// The mode is written first, and each part is then passed with its own Specified flag,
			// so which parts are emitted follows the current mode.
			_target.MultiWavelengthMode = MapMultiWaveLengthMode(this.MultiWavelengthMode);
			_target.EmissionSignals = ToSerObject<Serializer.FLDSignalsType>(EmissionSignals, EmissionSignalsSpecified);
			_target.EmissionSpectra = ToSerObject<Serializer.FldSpectraType>(EmissionSpectra, EmissionSpectraSpecified);
			_target.ExcitationSignals = ToSerObject<Serializer.FLDSignalsType>(ExcitationSignals, ExcitationSignalsSpecified);
			_target.ExcitationSpectra = ToSerObject<Serializer.FldSpectraType>(ExcitationSpectra, ExcitationSpectraSpecified);
		}

		/// <summary>
		/// The rate is the number of spectrum points times the number of used signals plus two,
		/// times a fixed factor of 0.0135. For MultiEmission with emission spectra from 200 to 400
		/// in steps of 2 and two used signals, the count is 3, the points are (200/2)+1 = 101, and
		/// the rate is 101*4*0.0135 = 5.454. In Off mode, or when the active spectra mode is None,
		/// the defaults give (0/1+1)*(1+1)*0.0135 = 0.027.
		/// </summary>
		public double GetSpectrumDataRate()
		{
            // The count starts at one, and each used signal in the active set adds one. The
            // formula then adds one more.
            int _wavelengthNum = 1;
            double _from = 0.0;
            double _to = 0.0;
            double _step = 1.0;
            // Emission values are used only when the mode is MultiEmission and emission spectra
            // are actually acquired. The excitation branch applies the same rule to
            // MultiExcitation.
            if (this.MultiWavelengthMode == MultiWavelengthModeEnum.MultiEmission && this.EmissionSpectra.Mode != SpectraAcquisitionModeEnum.None)
            {
                _from = this.EmissionSpectra.WavelengthFrom;
                _to = this.EmissionSpectra.WavelengthTo;
                _step = this.EmissionSpectra.WavelengthStep;
                foreach (FldSignalType _signal in this.EmissionSignals.Signal)
                {
                    if (_signal.UseSignal)
                    {
                        _wavelengthNum++;
                    }
                }
            }
            else if (this.MultiWavelengthMode == MultiWavelengthModeEnum.MultiExcitation && this.ExcitationSpectra.Mode != SpectraAcquisitionModeEnum.None)
            {
                _from = this.ExcitationSpectra.WavelengthFrom;
                _to = this.ExcitationSpectra.WavelengthTo;
                _step = this.ExcitationSpectra.WavelengthStep;
                foreach (FldSignalType _signal in this.ExcitationSignals.Signal)
                {
                    if (_signal.UseSignal)
                    {
                        _wavelengthNum++;
                    }
                }
            }
			// This is ordinary double arithmetic, so a WavelengthStep of zero gives infinity, or
			// NaN when WavelengthFrom equals WavelengthTo, rather than an exception.
			return (((_to - _from) / _step) + 1.0)*((double)_wavelengthNum+1.0)*0.0135;
		}
	}
}
