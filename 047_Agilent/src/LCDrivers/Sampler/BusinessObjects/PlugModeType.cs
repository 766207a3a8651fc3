/*
 * Holds a sampler method's plug settings as a MethodPart business object that mirrors a serializer
 * type of the same name. Each of its seven properties stores a private field and raises
 * PropertyChanged only when the assigned value differs. OnCopyFrom copies between instances, and
 * OnCopyFromSerializer and OnCopyToSerializer copy to and from the serializer counterpart. Each
 * hook runs its base version first, then moves PlugEnabled, Plugvolume, PlugSource and
 * PlugPosition. The unit, format string and input mask are not carried by these hooks.
 */
namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
	using System;

	using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.Sampler.Serializer;
	
    /// <summary>
    /// The plug mode type business object holds the plug settings of the sampler method.
    /// </summary>
    public sealed class PlugModeType : MethodPart, IPlugMode
    {
        private bool m_plugEnabled;
        private double m_plugvolume;
        private string m_plugSource;
        private string m_plugPosition;
        /// <summary>
        /// These three display fields change only through their own setters, since no copy hook in
        /// this class reads or writes them.
        /// </summary>
        private string m_plugvolumeUnit;
        private string m_plugvolumeFormatString;
        private string m_plugvolumeInputMask;


        /// <summary>
        /// Passes the owning method and data type straight to MethodPart, and all fields keep their
        /// C# defaults (false, 0, null) until set.
        /// </summary>
        internal PlugModeType(SamplerMethod root, DataType type) : base(root,type) {}

        /// <summary>
        /// Forwards the owning method and the lower, upper, full default and default instances to
        /// MethodPart without adding logic here.
        /// </summary>
        internal PlugModeType(SamplerMethod root, PlugModeType lower, PlugModeType upper, PlugModeType  fullDefault, PlugModeType  defaultData) : base(root, lower, upper, fullDefault, defaultData) {}


        #region Step properties

        /// <summary>
        /// Gets or sets whether the plugmode is enabled.
        /// </summary>
        public bool PlugEnabled
        {
            get
            {
                return m_plugEnabled;
            }
            set
            {
                // Comparing first means assigning the current value again raises no
                // PropertyChanged, so the copy hooks notify only for fields that actually change.
                if (m_plugEnabled != value)
                {
                    m_plugEnabled = value;
                    OnPropertyChanged("PlugEnabled");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Plugvolume.
        /// </summary>
        public double Plugvolume
        {
            get
            {
                return m_plugvolume;
            }
            set
            {
                // Exact double comparison means replacing 1.0 with 1.0 is silent, but NaN never
                // equals itself, so assigning NaN raises a notification every time.
                if (m_plugvolume != value)
                {
                    m_plugvolume = value;
                    OnPropertyChanged("Plugvolume");
                }
            }
        }

        /// <summary>
        /// Gets or sets the PlugSource.
        /// </summary>
        public string PlugSource
        {
            get
            {
                return m_plugSource;
            }
            set
            {
                // String != compares content, not reference, and accepts null, so going from null
                // to any non-null string counts as a change.
                if (m_plugSource != value)
                {
                m_plugSource = value;
                    OnPropertyChanged("PlugSource");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Plugposition.
        /// </summary>
        public string PlugPosition
        {
            get
            {
                return m_plugPosition;
            }
            set
            {
                if (m_plugPosition != value)
                {
                    m_plugPosition = value;
                    OnPropertyChanged("PlugPosition");
                }
            }
        }

        /// <summary>
        /// Gets or sets the unit for the plug volume.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Plugvolume_Unit
        {
            get
            {
                return m_plugvolumeUnit;
            }
            set
            {
                if (m_plugvolumeUnit != value)
                {
                    m_plugvolumeUnit = value;
                    OnPropertyChanged("Plugvolume_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the format string for the plug volume.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Plugvolume_FormatString
        {
            get
            {
                return m_plugvolumeFormatString;
            }
            set
            {
                if (m_plugvolumeFormatString != value)
                {
                    m_plugvolumeFormatString = value;
                    OnPropertyChanged("Plugvolume_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets or sets the inputmask for the plug volume.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Plugvolume_InputMask
        {
            get
            {
                return m_plugvolumeInputMask;
            }
            set
            {
                if (m_plugvolumeInputMask != value)
                {
                    m_plugvolumeInputMask = value;
                    OnPropertyChanged("Plugvolume_InputMask");
                }
            }
        }

        #endregion


        /// <summary>
        /// Returns a new, empty serializer PlugModeType, the same type the serializer copy hooks
        /// below cast their serObj argument to.
        /// </summary>
        protected override Object CreateSerializerObject() {Agilent.LCDrivers.Sampler.Serializer.PlugModeType serObj=new Agilent.LCDrivers.Sampler.Serializer.PlugModeType();return serObj;}

        protected override void OnCopyFrom(IBusinessObject src)
		{
			 // The base copy runs before the plug fields, which go through their setters so that
			 // each differing value raises PropertyChanged. src must be a PlugModeType, or the
			 // cast throws InvalidCastException.
			 base.OnCopyFrom(src);
			 PlugEnabled = ((PlugModeType)((Object)src)).PlugEnabled;
			 Plugvolume = ((PlugModeType)((Object)src)).Plugvolume;
			 PlugSource = ((PlugModeType)((Object)src)).PlugSource;
			 PlugPosition = ((PlugModeType)((Object)src)).PlugPosition;
		}

        protected override void OnCopyFromSerializer(object serObj)
		{
            base.OnCopyFromSerializer(serObj);
			 // serObj must be the serializer PlugModeType, or each cast throws. Values pass
			 // through the setters, so only changed ones notify.
			 PlugEnabled = ((Agilent.LCDrivers.Sampler.Serializer.PlugModeType)serObj).PlugEnabled;
			 Plugvolume = ((Agilent.LCDrivers.Sampler.Serializer.PlugModeType)serObj).Plugvolume;
			 PlugSource = ((Agilent.LCDrivers.Sampler.Serializer.PlugModeType)serObj).PlugSource;
			 PlugPosition = ((Agilent.LCDrivers.Sampler.Serializer.PlugModeType)serObj).PlugPosition;
		}
        protected override void OnCopyToSerializer(object serObj)
		{
			 // Writes back the same four fields that OnCopyFromSerializer reads, so a round trip
			 // preserves them. The unit, format string and input mask stay only on the business
			 // object.
			 base.OnCopyToSerializer(serObj);
            ((Agilent.LCDrivers.Sampler.Serializer.PlugModeType)serObj).PlugEnabled = PlugEnabled;
            ((Agilent.LCDrivers.Sampler.Serializer.PlugModeType)serObj).Plugvolume = Plugvolume;
            ((Agilent.LCDrivers.Sampler.Serializer.PlugModeType)serObj).PlugSource = PlugSource;
            ((Agilent.LCDrivers.Sampler.Serializer.PlugModeType)serObj).PlugPosition = PlugPosition;
		}
    }
}
