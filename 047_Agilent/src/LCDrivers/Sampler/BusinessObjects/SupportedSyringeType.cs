/*
 * Describes one syringe's capabilities: its volume, its minimum, maximum and default draw, eject
 * and rinse speeds, its default loop and seat volumes, whether seat volume is continuous, and a
 * list of supported seat capillary volumes. The sampler capabilities object creates instances
 * through CreateSyringe and fills them by OnCopyFrom from another instance or OnCopyFromSerializer
 * from the serializer's SupportedSyringeType. Volume is the key that SyringeCapabilities matches
 * to find an entry.
 */
namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
	using System.ComponentModel;

	using Agilent.DriverBase.DriverBaseBO;

	public sealed class SupportedSyringeType : DeviceCapabilitiesPart, ISupportedSyringe
	{
		double m_volume;
		double m_minDrawSpeed;
		double m_minEjectSpeed;
		double m_minRinseSpeed;
		double m_maxDrawSpeed;
		double m_maxEjectSpeed;
		double m_maxRinseSpeed;
		double m_defaultDrawSpeed;
		double m_defaultEjectSpeed;
		double m_defaultRinseSpeed;
		double m_defaultLoopVolume;
		double m_defaultSeatVolume;
		bool m_isSeatVolumeContinuous;
		/// <summary>
		/// The field is readonly, so copies must go into this same list instance, and any binding
		/// to SupportedSeatCapillaryVolume keeps pointing at it.
		/// </summary>
		private readonly BindingList<double> m_supportedSeatCapillaryVolume = new BindingList<double>();

		public SupportedSyringeType (SamplerDeviceCapabilities root)
			: base(root)
		{
			// Registered with the base class once, at construction, as a list of plain values
			// rather than nested objects.
			RegisterNestedScalarList(m_supportedSeatCapillaryVolume);
		}

		/// <summary>
		/// SyringeCapabilities matches this value by exact double equality, so 100.0 and 100.00001
		/// count as different syringes.
		/// </summary>
		public double Volume
		{
			get
			{
				return m_volume;
			}
			set
			{
				// Like every setter here, a notification fires only when the value differs; NaN
				// always compares unequal, so assigning NaN raises a notification each time.
				if (m_volume != value)
				{
					m_volume = value;
					OnPropertyChanged("Volume");
				}
			}
		}

		/// <summary>
		/// Setters accept any double; nothing in this class enforces Min ≤ Default ≤ Max for the
		/// draw, eject or rinse speeds.
		/// </summary>
		public double MinDrawSpeed
		{
			get
			{
				return m_minDrawSpeed;
			}
			set
			{
				if (m_minDrawSpeed != value)
				{
					m_minDrawSpeed = value;
					OnPropertyChanged("MinDrawSpeed");
				}
			}
		}

		public double MinEjectSpeed
		{
			get
			{
				return m_minEjectSpeed;
			}
			set
			{
				if (m_minEjectSpeed != value)
				{
					m_minEjectSpeed = value;
					OnPropertyChanged("MinEjectSpeed");
				}
			}
		}

		public double MinRinseSpeed
		{
			get
			{
				return m_minRinseSpeed;
			}
			set
			{
				if (m_minRinseSpeed != value)
				{
					m_minRinseSpeed = value;
					OnPropertyChanged("MinRinseSpeed");
				}
			}
		}

		public double MaxDrawSpeed
		{
			get
			{
				return m_maxDrawSpeed;
			}
			set
			{
				if (m_maxDrawSpeed != value)
				{
					m_maxDrawSpeed = value;
					OnPropertyChanged("MaxDrawSpeed");
				}
			}
		}

		public double MaxEjectSpeed
		{
			get
			{
				return m_maxEjectSpeed;
			}
			set
			{
				if (m_maxEjectSpeed != value)
				{
					m_maxEjectSpeed = value;
					OnPropertyChanged("MaxEjectSpeed");
				}
			}
		}

		public double MaxRinseSpeed
		{
			get
			{
				return m_maxRinseSpeed;
			}
			set
			{
				if (m_maxRinseSpeed != value)
				{
					m_maxRinseSpeed = value;
					OnPropertyChanged("MaxRinseSpeed");
				}
			}
		}

		public double DefaultDrawSpeed
		{
			get
			{
				return m_defaultDrawSpeed;
			}
			set
			{
				if (m_defaultDrawSpeed != value)
				{
					m_defaultDrawSpeed = value;
					OnPropertyChanged("DefaultDrawSpeed");
				}
			}
		}

		public double DefaultEjectSpeed
		{
			get
			{
				return m_defaultEjectSpeed;
			}
			set
			{
				if (m_defaultEjectSpeed != value)
				{
					m_defaultEjectSpeed = value;
					OnPropertyChanged("DefaultEjectSpeed");
				}
			}
		}

		public double DefaultRinseSpeed
		{
			get
			{
				return m_defaultRinseSpeed;
			}
			set
			{
				if (m_defaultRinseSpeed != value)
				{
					m_defaultRinseSpeed = value;
					OnPropertyChanged("DefaultRinseSpeed");
				}
			}
		}

		public double DefaultLoopVolume
		{
			get
			{
				return m_defaultLoopVolume;
			}
			set
			{
				if (m_defaultLoopVolume != value)
				{
					m_defaultLoopVolume = value;
					OnPropertyChanged("DefaultLoopVolume");
				}
			}
		}

		public double DefaultSeatVolume
		{
			get
			{
				return m_defaultSeatVolume;
			}
			set
			{
				if (m_defaultSeatVolume != value)
				{
					m_defaultSeatVolume = value;
					OnPropertyChanged("DefaultSeatVolume");
				}
			}
		}

		public bool IsSeatVolumeContinuous
		{
			get
			{
				return m_isSeatVolumeContinuous;
			}
			set
			{
				if (m_isSeatVolumeContinuous != value)
				{
					m_isSeatVolumeContinuous = value;
					OnPropertyChanged("IsSeatVolumeContinuous");
				}
			}
		}

		/// <summary>
		/// Returns the live list, so callers can modify its entries directly; the interface exposes
		/// the same list only as an enumerable.
		/// </summary>
		public BindingList<double> SupportedSeatCapillaryVolume
		{
			get
			{
				return m_supportedSeatCapillaryVolume;
			}
		}

		#region Interface members

		System.Collections.Generic.IEnumerable<double> ISupportedSyringe.SupportedSeatCapillaryVolume
		{
			get
			{
				return SupportedSeatCapillaryVolume;
			}
		}

		#endregion

		protected override void OnCopyFrom (IBusinessObject src)
		{
			base.OnCopyFrom (src);
			// Each cast throws InvalidCastException when src is not a SupportedSyringeType, with
			// base.OnCopyFrom already run.
			this.Volume = ((SupportedSyringeType)src).Volume;
			this.MinDrawSpeed = ((SupportedSyringeType)src).MinDrawSpeed;
			this.MinEjectSpeed = ((SupportedSyringeType)src).MinEjectSpeed;
			this.MinRinseSpeed = ((SupportedSyringeType)src).MinRinseSpeed;
			this.MaxDrawSpeed = ((SupportedSyringeType)src).MaxDrawSpeed;
			this.MaxEjectSpeed = ((SupportedSyringeType)src).MaxEjectSpeed;
			this.MaxRinseSpeed = ((SupportedSyringeType)src).MaxRinseSpeed;
			this.DefaultDrawSpeed = ((SupportedSyringeType)src).DefaultDrawSpeed;
			this.DefaultEjectSpeed = ((SupportedSyringeType)src).DefaultEjectSpeed;
			this.DefaultRinseSpeed = ((SupportedSyringeType)src).DefaultRinseSpeed;
			this.DefaultLoopVolume = ((SupportedSyringeType)src).DefaultLoopVolume;
			this.DefaultSeatVolume = ((SupportedSyringeType)src).DefaultSeatVolume;
			this.IsSeatVolumeContinuous = ((SupportedSyringeType)src).IsSeatVolumeContinuous;
			// The list is filled through ListHelper into the existing readonly instance instead of
			// being reassigned.
			ListHelper.Copy(this.SupportedSeatCapillaryVolume, ((SupportedSyringeType)src).SupportedSeatCapillaryVolume);
		}

		protected override void OnCopyFromSerializer (object serObj)
		{
			base.OnCopyFromSerializer (serObj);
			// Same order as OnCopyFrom, but the values come from the serializer's
			// SupportedSyringeType and are taken as they are, with no range check.
			this.Volume = ((Agilent.LCDrivers.Sampler.Serializer.SupportedSyringeType)serObj).Volume;
			this.MinDrawSpeed = ((Agilent.LCDrivers.Sampler.Serializer.SupportedSyringeType)serObj).MinDrawSpeed;
			this.MinEjectSpeed = ((Agilent.LCDrivers.Sampler.Serializer.SupportedSyringeType)serObj).MinEjectSpeed;
			this.MinRinseSpeed = ((Agilent.LCDrivers.Sampler.Serializer.SupportedSyringeType)serObj).MinRinseSpeed;
			this.MaxDrawSpeed = ((Agilent.LCDrivers.Sampler.Serializer.SupportedSyringeType)serObj).MaxDrawSpeed;
			this.MaxEjectSpeed = ((Agilent.LCDrivers.Sampler.Serializer.SupportedSyringeType)serObj).MaxEjectSpeed;
			this.MaxRinseSpeed = ((Agilent.LCDrivers.Sampler.Serializer.SupportedSyringeType)serObj).MaxRinseSpeed;
			this.DefaultDrawSpeed = ((Agilent.LCDrivers.Sampler.Serializer.SupportedSyringeType)serObj).DefaultDrawSpeed;
			this.DefaultEjectSpeed = ((Agilent.LCDrivers.Sampler.Serializer.SupportedSyringeType)serObj).DefaultEjectSpeed;
			this.DefaultRinseSpeed = ((Agilent.LCDrivers.Sampler.Serializer.SupportedSyringeType)serObj).DefaultRinseSpeed;
			this.DefaultLoopVolume = ((Agilent.LCDrivers.Sampler.Serializer.SupportedSyringeType)serObj).DefaultLoopVolume;
			this.DefaultSeatVolume = ((Agilent.LCDrivers.Sampler.Serializer.SupportedSyringeType)serObj).DefaultSeatVolume;
			this.IsSeatVolumeContinuous = ((Agilent.LCDrivers.Sampler.Serializer.SupportedSyringeType)serObj).IsSeatVolumeContinuous;
			ListHelper.Copy (this.SupportedSeatCapillaryVolume, ((Agilent.LCDrivers.Sampler.Serializer.SupportedSyringeType)serObj).SupportedSeatCapillaryVolume);
		}
	}
}
