/*
 * Describes one syringe the sampler supports: its volume, its minimum, maximum and default draw,
 * eject and rinse speeds, its default loop and seat volumes, whether seat volume is continuous,
 * and a list of discrete seat capillary volumes. Each setter raises a change notification only
 * when the new value differs from the stored one. Instances are filled by OnCopyFrom from another
 * instance or by OnCopyFromSerializer from the Serializer type. SupportedSamplerCapabilitiesType
 * keeps them in a list and looks them up by Volume.
 */
using System.ComponentModel;

using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class SupportedSyringeType : DeviceCapabilitiesPart, ISupportedSyringe
    {
        #region ctor
		/// <summary>
		/// The seat capillary list comes from its field initializer, which runs before this
		/// constructor, so it is never null when it is passed to RegisterNestedScalarList.
		/// </summary>
		public SupportedSyringeType(SamplerDeviceCapabilities root)
         : base(root)
        {

			RegisterNestedScalarList(m_supportedSeatCapillaryVolume);
		}

		#endregion

        #region fields

        /// <summary>
        /// Volume is the key that SupportedSamplerCapabilitiesType.SyringeCapabilities matches with
        /// exact double equality, so a requested volume must equal this value exactly for the
        /// syringe to be found.
        /// </summary>
        private double m_volume;
        private double m_minDrawSpeed;
        private double m_minEjectSpeed;
        private double m_minRinseSpeed;
        private double m_maxDrawSpeed;
        private double m_maxEjectSpeed;
        private double m_maxRinseSpeed;
        private double m_defaultDrawSpeed;
        private double m_defaultEjectSpeed;
        private double m_defaultRinseSpeed;
        private double m_defaultLoopVolume;
        private double m_defaultSeatVolume;
        private bool m_isSeatVolumeContinuous;
        /// <summary>
        /// Readonly, so this stays the same list instance for the object's life. Copies refill it
        /// through ListHelper.Copy rather than swapping it out.
        /// </summary>
        private readonly BindingList<double> m_supportedSeatCapillaryVolume = new BindingList<double>();

		#endregion

		//-----------------------------------------------------

        #region properties

        public double Volume
        {
            get
            {
                return m_volume;
            }
            // The comparison uses double !=, so assigning NaN always counts as a change and raises
            // a notification each time, while assigning an equal finite value raises none.
            set
            {
                if (m_volume != value)
                {
                    m_volume = value;
                    OnPropertyChanged("Volume");
                }
            }
        }
        /// <summary>
        /// The min, max and default speeds for draw, eject and rinse all follow this pattern: a
        /// public setter that notifies only on change, with no check against the other speeds in
        /// this class.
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
        /// Hands out the live list, so callers that add or remove values change this syringe's data
        /// directly.
        /// </summary>
        public BindingList<double> SupportedSeatCapillaryVolume
        {
            get
            {
                return m_supportedSeatCapillaryVolume;
            }
        }
	
        /// <summary>
        /// Interface callers get the same list instance, typed only as IEnumerable&lt;double&gt;.
        /// </summary>
        IEnumerable<double> ISupportedSyringe.SupportedSeatCapillaryVolume
        {
            get
            {
                return SupportedSeatCapillaryVolume;
            }
        }
        #endregion
	
        //-----------------------------------------------

		#region Serializer

        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Base copying runs first. Every following line casts src again, so a source of
            // another type throws InvalidCastException at the first property. Each property goes
            // through its setter, so each one that differs raises its own notification, in the
            // order listed.
            base.OnCopyFrom(src);
          	
			Volume = ((SupportedSyringeType)src).Volume;
			MinDrawSpeed = ((SupportedSyringeType)src).MinDrawSpeed;
			MinEjectSpeed = ((SupportedSyringeType)src).MinEjectSpeed;
			MinRinseSpeed = ((SupportedSyringeType)src).MinRinseSpeed;
			MaxDrawSpeed = ((SupportedSyringeType)src).MaxDrawSpeed;
			MaxEjectSpeed = ((SupportedSyringeType)src).MaxEjectSpeed;
			MaxRinseSpeed = ((SupportedSyringeType)src).MaxRinseSpeed;
			DefaultDrawSpeed = ((SupportedSyringeType)src).DefaultDrawSpeed;
			DefaultEjectSpeed = ((SupportedSyringeType)src).DefaultEjectSpeed;
			DefaultRinseSpeed = ((SupportedSyringeType)src).DefaultRinseSpeed;
			DefaultLoopVolume = ((SupportedSyringeType)src).DefaultLoopVolume;
			DefaultSeatVolume = ((SupportedSyringeType)src).DefaultSeatVolume;
			IsSeatVolumeContinuous = ((SupportedSyringeType)src).IsSeatVolumeContinuous;
			// Seat capillary volumes are copied through ListHelper.Copy into the existing list
			// instance.
			ListHelper.Copy(SupportedSeatCapillaryVolume, ((SupportedSyringeType)src).SupportedSeatCapillaryVolume);
		}	

        /// <summary>
        /// Mirror of OnCopyFrom that reads the Serializer.SupportedSyringeType fields one by one,
        /// with the same cast rule and the same ListHelper.Copy for the list.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
		{
            base.OnCopyFromSerializer(serObj);
          	
			Volume = ((Serializer.SupportedSyringeType)serObj).Volume;
			MinDrawSpeed = ((Serializer.SupportedSyringeType)serObj).MinDrawSpeed;
			MinEjectSpeed = ((Serializer.SupportedSyringeType)serObj).MinEjectSpeed;
			MinRinseSpeed = ((Serializer.SupportedSyringeType)serObj).MinRinseSpeed;
			MaxDrawSpeed = ((Serializer.SupportedSyringeType)serObj).MaxDrawSpeed;
			MaxEjectSpeed = ((Serializer.SupportedSyringeType)serObj).MaxEjectSpeed;
			MaxRinseSpeed = ((Serializer.SupportedSyringeType)serObj).MaxRinseSpeed;
			DefaultDrawSpeed = ((Serializer.SupportedSyringeType)serObj).DefaultDrawSpeed;
			DefaultEjectSpeed = ((Serializer.SupportedSyringeType)serObj).DefaultEjectSpeed;
			DefaultRinseSpeed = ((Serializer.SupportedSyringeType)serObj).DefaultRinseSpeed;
			DefaultLoopVolume = ((Serializer.SupportedSyringeType)serObj).DefaultLoopVolume;
			DefaultSeatVolume = ((Serializer.SupportedSyringeType)serObj).DefaultSeatVolume;
			IsSeatVolumeContinuous = ((Serializer.SupportedSyringeType)serObj).IsSeatVolumeContinuous;
			ListHelper.Copy(SupportedSeatCapillaryVolume, ((Serializer.SupportedSyringeType)serObj).SupportedSeatCapillaryVolume);
		}	

        #endregion
    }
}
