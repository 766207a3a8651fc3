/*
 * Holds the holmium wavelength test limits of a capabilities object: upper and lower deviation
 * limits and the certified wavelength. The setters are private, so values enter only by copying
 * another instance or from the matching serializer object. Each setter raises a change
 * notification only when the value differs. Root is hidden by a version typed as
 * CapabilitiesBaseType that is kept out of reports and limit checks.
 */
namespace Agilent.LCDrivers.LCBaseBO
{
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.DriverBaseBO.SoftwareLimitCheck;
	using ss = Agilent.LCDrivers.LCBaseBO.Serializer;
	
	
	/// <summary>
	/// The Base class for business object LCHolmiumWavelengthLimitType.
	/// </summary>
	public sealed class LCHolmiumWavelengthLimitType : DeviceCapabilitiesPart, ILCHolmiumTestLimits
	{
		
		#region Private Fields and Properties

#region Private and protected fields "UpperDeviationLimit", "LowerDeviationLimit" and "CertifiedWavelength"

		/// <summary>
		/// All three fields stay 0.0 until a copy assigns them.
		/// </summary>
		private double m_upperDeviationLimitField;
		private double m_lowerDeviationLimitField;
		private double m_certifiedWavelengthField;
#endregion
#endregion

#region Constructors
		public LCHolmiumWavelengthLimitType(CapabilitiesBaseType root) : base(root)
		{
		}
#endregion

#region Methods
#region CopyTo/From

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// The cast throws InvalidCastException if src is a different business object type.
			LCHolmiumWavelengthLimitType o = (LCHolmiumWavelengthLimitType)src;
			UpperDeviationLimit = o.UpperDeviationLimit;
			LowerDeviationLimit = o.LowerDeviationLimit;
			CertifiedWavelength = o.CertifiedWavelength;
		}

#endregion
#region CopyFrom/ToSerializer

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			ss.LCHolmiumWavelengthLimitType o = (ss.LCHolmiumWavelengthLimitType)serObj;
			// No check relates the values, so a lower limit of 2.0 with an upper limit of 1.0 is
			// accepted as given.
			UpperDeviationLimit = o.UpperDeviationLimit;
			LowerDeviationLimit = o.LowerDeviationLimit;
			CertifiedWavelength = o.CertifiedWavelength;
		}

#endregion
#region Properties

#region UpperDeviationLimit

		/// <summary>
		///  Holds the upper limit for the deviation.
		/// </summary>
		public double UpperDeviationLimit
		{
			get { return m_upperDeviationLimitField; }
			private set
			{
				// Double != treats NaN as unequal to itself, so assigning NaN over NaN stores it
				// again and raises the notification every time.
				if (m_upperDeviationLimitField != value) 
				{
					m_upperDeviationLimitField = value;
					OnPropertyChanged("UpperDeviationLimit");
				}
			}
		}
#endregion

#region LowerDeviationLimit

		/// <summary>
		///  Holds the lower limit for the deviation.
		/// </summary>
		public double LowerDeviationLimit
		{
			get { return m_lowerDeviationLimitField; }
			private set
			{
				if (m_lowerDeviationLimitField != value) 
				{
					m_lowerDeviationLimitField = value;
					OnPropertyChanged("LowerDeviationLimit");
				}
			}
		}
#endregion

#region CertifiedWavelength

		/// <summary>
		///  Holds the certified wavelength value
		/// </summary>
		public double CertifiedWavelength
		{
			get { return m_certifiedWavelengthField; }
			private set
			{
				if (m_certifiedWavelengthField != value) 
				{
					m_certifiedWavelengthField = value;
					OnPropertyChanged("CertifiedWavelength");
				}
			}
		}
#endregion
#endregion

#region Aggregation
		/// <summary>
		/// The Properties which map a BO to a serializer object must not be
		/// included during BO Report generation.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public new CapabilitiesBaseType Root
		{
			// Returns the same object as the inherited Root; the new modifier only hides the
			// inherited member for code that holds this type.
			get { return base.Root; }
		}
		#endregion
#endregion
	}
}
