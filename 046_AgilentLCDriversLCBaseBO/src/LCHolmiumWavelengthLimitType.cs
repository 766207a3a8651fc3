using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Capabilities of the wavelength calibration (holmium oxide) filter.
    /// </summary>
    public sealed class LCHolmiumWavelengthLimitType : DeviceCapabilitiesPart, ILCHolmiumTestLimits
    {
        /// <summary>
        /// Has no nested lists to register.
        /// </summary>
        public LCHolmiumWavelengthLimitType(CapabilitiesBaseType root) : base(root)
        {
            // register nested parts (in nested lists) at the root
            // none
        }
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var lcSrc = (LCHolmiumWavelengthLimitType)(src);
            // Taken as given. Nothing checks that LowerDeviationLimit is at most
            // UpperDeviationLimit.
            UpperDeviationLimit = lcSrc.UpperDeviationLimit;
            LowerDeviationLimit = lcSrc.LowerDeviationLimit;
            CertifiedWavelength = lcSrc.CertifiedWavelength;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var lcs  = (Serializer.LCHolmiumWavelengthLimitType)serObj;
            UpperDeviationLimit = lcs.UpperDeviationLimit;
            LowerDeviationLimit = lcs.LowerDeviationLimit;
            CertifiedWavelength = lcs.CertifiedWavelength;
        }

        /// <summary>
        /// Settable only from the copy methods.
        /// </summary>
        private double m_upperDeviationLimitField;
		/// <summary>
		/// Upper deviation limit of holmium oxide calibration
		/// </summary>
        public double UpperDeviationLimit 
        { 
            get
            {
                return m_upperDeviationLimitField;
            }
            private set
            {
                // Exact double comparison. A NaN value raises a change on every assignment.
                if (m_upperDeviationLimitField != value)
                {
                    m_upperDeviationLimitField = value;
                    OnPropertyChanged("UpperDeviationLimit");
                }
            }
        }

        private double m_lowerDeviationLimitField;
		/// <summary>
		/// Lower deviation limit of holmium oxide calibration
		/// </summary>
        public double LowerDeviationLimit
        {
            get
            {
                return m_lowerDeviationLimitField;
            }
            private set
            {
                if (m_lowerDeviationLimitField != value)
                {
                    m_lowerDeviationLimitField = value;
                    OnPropertyChanged("LowerDeviationLimit");
                }
            }
        }

        private double m_certifiedWavelengthField;
		/// <summary>
		/// Certified wavelength of holmium oxide calibration
		/// </summary>
        public double CertifiedWavelength
        {
            get
            {
                return m_certifiedWavelengthField;
            }
            private set
            {
                if (m_certifiedWavelengthField != value)
                {
                    m_certifiedWavelengthField = value;
                    OnPropertyChanged("CertifiedWavelength");
                }
            }
        }

        /// <summary>
        /// Get a read-only reference to the root of this object.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new CapabilitiesBaseType Root
        {
            // Hides the inherited member with a public getter returning the same root object.
            get { return base.Root; }
        }
    } // eof class LCHolmiumWavelengthLimitType

} // eof namespace Agilent.LCDrivers.LCBaseBO
