/*
 * Holds two parts of a pump configuration: the installed mixer choice and the settings of an
 * emulation target sampler. Each part derives from ConfigPart and moves its values three ways:
 * from another object of its own class, from a serializer object, and into a serializer object
 * made by CreateSerializerObject. Each property setter raises a change notification only when the
 * new value differs from the stored one. In the mixer part, the custom mixer name counts as
 * specified only while the mixer type is CustomMixer, and that flag follows every change of the
 * type.
 */
using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Implementation of custom class methods, accessable via interface
    /// </summary>
    public sealed class InstalledMixerType : ConfigPart, IInstalledMixerType
    {
        /// <summary>
        /// Set to NoMixerInstalled by the constructor and replaced later by copies, deserialization
        /// or a capability change.
        /// </summary>
        MixerTypeEnum m_mixerType;
        /// <summary>
        /// Starts as null and is only meaningful while MixerType is CustomMixer.
        /// </summary>
        string m_customMixer;

        #region Constructor
        /// <summary>
        /// Standard constructor
        /// </summary>
        public InstalledMixerType(bool isInfrastructure, PumpConfig root, InstalledMixerType defaultData) : base(isInfrastructure, root, defaultData)
        {
            m_mixerType = MixerTypeEnum.NoMixerInstalled;
        }
        #endregion

        #region IInstalledMixerType membmers
        public MixerTypeEnum MixerType
        {
            get
            {
                return m_mixerType;
            }
            set
            {
                // Equal values are skipped, so repeated copies of unchanged data raise no
                // notifications.
                if (m_mixerType != value)
                {
                    m_mixerType = value;
                    this.OnPropertyChanged(nameof(MixerType));
                }
            }
        }

        public string CustomMixer
        {
            get
            {
                return m_customMixer;
            }
            set
            {
                if (m_customMixer != value)
                {
                    m_customMixer = value;
                    this.OnPropertyChanged(nameof(CustomMixer));
                }
            }
        }

        /// <summary>
        /// Derived from MixerType with no backing field. For example, MixerType = NoMixerInstalled
        /// gives false, and that false is then passed to ToSerString and FromSerString together
        /// with the custom name.
        /// </summary>
        public bool CustomMixerSpecified
        {
            get
            {
                return MixerType == MixerTypeEnum.CustomMixer;
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // Listeners cannot see that the computed flag changed, so a MixerType change is
            // re-announced under the flag's name. The nested call carries a different name, so it
            // stops after one extra notification.
            if (propertyName == nameof(MixerType))
                this.OnPropertyChanged(nameof(CustomMixerSpecified));
        }
        #endregion

        #region WriteXml members
        protected override object CreateSerializerObject()
        {
            return new Serializer.InstalledMixerType();
        }
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is of another class. The values are
            // copied through the setters, so notifications fire for every value that differs.
            InstalledMixerType tmp = (InstalledMixerType)src;
            this.MixerType = tmp.MixerType;
            this.CustomMixer = tmp.CustomMixer;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.InstalledMixerType instMixerSer = (Serializer.InstalledMixerType)serObj;
            // The serialized type goes through Helper.MapMixerType before conversion. It is set
            // before CustomMixer, so CustomMixerSpecified in the next step already reflects the
            // incoming type.
            this.MixerType = FromSerEnum<MixerTypeEnum>(Helper.MapMixerType(instMixerSer.MixerType));
            // Infrastructure parts take the serialized name as is. Other parts also pass the
            // default part's custom name and the current specified flag to FromSerString.
            if (ContainsInfrastructureData == true)
                this.CustomMixer = FromSerString(((Serializer.InstalledMixerType)serObj).CustomMixer);
            else
                this.CustomMixer = FromSerString(((Serializer.InstalledMixerType)serObj).CustomMixer, ((InstalledMixerType)this.Default).CustomMixer, CustomMixerSpecified);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.InstalledMixerType instMixerSer = (Serializer.InstalledMixerType)serObj;
            // Maps the enum back through the same Helper.MapMixerType used when reading.
            instMixerSer.MixerType = Helper.MapMixerType(this.MixerType);
            // The name is written together with the specified flag, so the flag depends on the
            // MixerType written just above.
            instMixerSer.CustomMixer = ToSerString(this.CustomMixer, CustomMixerSpecified);
        }
        #endregion

        /// <summary>
        /// Sets the values to default, if configData is not in preset
        /// </summary>
        protected override void OnCapabilityChange()
        {
            base.OnCapabilityChange();

            // Only non-infrastructure parts fall back to the default part's mixer type.
            // CustomMixer is left as it is, though the flag change is still announced through
            // MixerType.
            if (ContainsInfrastructureData == false)
                this.MixerType = ((InstalledMixerType)this.Default).MixerType;
        }
    }

	#region EmulationTargetSampler

	/// <summary>
	/// Implementation of custom class methods, accessable via interface
	/// </summary>
	public sealed class EmulationTargetSampler : ConfigPart, IEmulationTargetSampler
	{
		/// <summary>
		/// Type and the two volumes are the values this class serializes. The six format, mask and
		/// unit strings below are moved only by OnCopyFrom.
		/// </summary>
		private string m_moduleType;
		private Double m_syringe;
		private Double m_seat;
		/// <summary>
		/// Display metadata for Syringe, kept as plain strings with no link to the numeric value.
		/// </summary>
		private string m_syringe_FormatString;
		private string m_syringe_InputMask;
		private string m_syringe_Unit;
		private string m_seat_FormatString;
		private string m_seat_InputMask;
		private string m_seat_Unit;

		#region Constructor

		/// <summary>
		/// Standard constructor
		/// </summary>
		public EmulationTargetSampler(bool isInfrastructure, PumpConfig root, EmulationTargetSampler defaultData)
            : base(isInfrastructure, root, defaultData)
		{
		}

		#endregion

		#region IEmulationTargetSampler membmers

		public string Type
		{
			get { return m_moduleType; }
			set
			{
				if (value != m_moduleType)
				{
					m_moduleType = value;
					// The literal must match the property name exactly, or bound listeners will
					// not react.
					this.OnPropertyChanged("Type");
				}
			}
		}

		public Double Syringe
		{
			get { return m_syringe; }
			set
			{
				// Compared with !=, so assigning NaN always counts as a change and raises a
				// notification, because NaN never equals itself.
				if (value != m_syringe)
				{
					m_syringe = value;
					this.OnPropertyChanged("Syringe");
				}
			}
		}

		public Double Seat
		{
			get { return m_seat; }
			set
			{
				if (value != m_seat)
				{
					m_seat = value;
					this.OnPropertyChanged("Seat");
				}
			}
		}

		/// <summary>
		/// Returns the FormatString for the syringe using a IBusinessObjectWithUnits interface pointer
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Syringe_FormatString
		{
			get { return m_syringe_FormatString; }
			set
			{
				if (value != m_syringe_FormatString)
				{
					m_syringe_FormatString = value;
					this.OnPropertyChanged("Syringe_FormatString");
				}
			}
		}

		/// <summary>
		/// Returns the InputMask for the syringe using a IBusinessObjectWithUnits interface pointer
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Syringe_InputMask
		{
			get { return m_syringe_InputMask; }
			set
			{
				if (value != m_syringe_InputMask)
				{
					m_syringe_InputMask = value;
					this.OnPropertyChanged("Syringe_InputMask");
				}
			}
		}

		/// <summary>
		/// Returns the Unit for the syringe using a IBusinessObjectWithUnits interface pointer
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Syringe_Unit
		{
			get { return m_syringe_Unit; }
			set
			{
				if (value != m_syringe_Unit)
				{
					m_syringe_Unit = value;
					this.OnPropertyChanged("Syringe_Unit");
				}
			}
		}

		/// <summary>
		/// Returns the FormatString for the Seat using a IBusinessObjectWithUnits interface pointer
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Seat_FormatString
		{
			get { return m_seat_FormatString; }
			set
			{
				if (value != m_seat_FormatString)
				{
					m_seat_FormatString = value;
					this.OnPropertyChanged("Seat_FormatString");
				}
			}
		}

		/// <summary>
		/// Returns the InputMask for the Seat using a IBusinessObjectWithUnits interface pointer
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Seat_InputMask
		{
			get { return m_seat_InputMask; }
			set
			{
				if (value != m_seat_InputMask)
				{
					m_seat_InputMask = value;
					this.OnPropertyChanged("Seat_InputMask");
				}
			}
		}

		/// <summary>
		/// Returns the Unit for the Seat using a IBusinessObjectWithUnits interface pointer
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Seat_Unit
		{
			get { return m_seat_Unit; }
			set
			{
				if (value != m_seat_Unit)
				{
					m_seat_Unit = value;
					this.OnPropertyChanged("Seat_Unit");
				}
			}
		}
		#endregion

		#region WriteXml members

		protected override object CreateSerializerObject()
		{
			return new Serializer.EmulationTargetSamplerType();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			EmulationTargetSampler tmp = (EmulationTargetSampler)src;
			// All nine values are copied, including the format, mask and unit strings that the
			// serializer overrides do not carry.
			this.Type = tmp.Type;

			this.Syringe = tmp.Syringe;
			this.Seat = tmp.Seat;
			this.Syringe_FormatString = tmp.Syringe_FormatString;
			this.Syringe_InputMask = tmp.Syringe_InputMask;
			this.Syringe_Unit = tmp.Syringe_Unit;
			this.Seat_FormatString = tmp.Seat_FormatString;
			this.Seat_InputMask = tmp.Seat_InputMask;
			this.Seat_Unit = tmp.Seat_Unit;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Serializer.EmulationTargetSamplerType samplerSer = (Serializer.EmulationTargetSamplerType)serObj;
			// Type passes through FromSerString, while the numeric values below are assigned
			// directly from the serializer object.
			this.Type = FromSerString(samplerSer.Type);

			// The format, mask and unit strings are not read here and keep whatever values they
			// already held.
			this.Syringe = samplerSer.Syringe;
			this.Seat = samplerSer.Seat;
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			Serializer.EmulationTargetSamplerType samplerSer = (Serializer.EmulationTargetSamplerType)serObj;
			// Only Type uses the ToSerString helper; Syringe and Seat are written as raw numbers.
			samplerSer.Type = ToSerString(this.Type);


			samplerSer.Syringe = this.Syringe;
			samplerSer.Seat = this.Seat;
		}
		#endregion
	}
	#endregion

}
