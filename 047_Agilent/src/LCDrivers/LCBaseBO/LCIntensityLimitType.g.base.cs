namespace Agilent.LCDrivers.LCBaseBO
{
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.DriverBaseBO.SoftwareLimitCheck;
	using ss = Agilent.LCDrivers.LCBaseBO.Serializer;
	
	
	/// <summary>
	/// The Base class for business object LCIntensityLimitType.
	/// </summary>
	public sealed class LCIntensityLimitType : DeviceCapabilitiesPart, ILCIntensityTestLimits
	{
		
		#region Private Fields and Properties

#region Private and protected fields "LowerLimit", "AverageLimit", "UpperLimit", "RangeFloor" and "RangeCeiling"

		private double m_lowerLimitField;
		private double m_averageLimitField;
		private double m_upperLimitField;
		private double m_rangeFloorField;
		private double m_rangeCeilingField;
#endregion
#endregion

#region Constructors
		/// <summary>
		/// The constructor takes the capabilities root; Root below returns it typed as
		/// CapabilitiesBaseType.
		/// </summary>
		public LCIntensityLimitType(CapabilitiesBaseType root) : base(root)
		{
		}
#endregion

#region Properties
#region LowerLimit

		/// <summary>
		///  Holds the lower limit of the intensity
		/// </summary>
		public double LowerLimit
		{
			get { return m_lowerLimitField; }
			// Limits are read-only to callers and change only through the copy methods; the setter
			// raises one change event per differing value.
			private set
			{
				if (m_lowerLimitField != value) 
				{
					m_lowerLimitField = value;
					OnPropertyChanged("LowerLimit");
				}
			}
		}
#endregion

#region AverageLimit

		/// <summary>
		///  Holds the average limit of the intensity
		/// </summary>
		public double AverageLimit
		{
			get { return m_averageLimitField; }
			private set
			{
				if (m_averageLimitField != value) 
				{
					m_averageLimitField = value;
					OnPropertyChanged("AverageLimit");
				}
			}
		}
#endregion

#region UpperLimit

		/// <summary>
		///  Holds the upper limit of the intensity
		/// </summary>
		public double UpperLimit
		{
			get { return m_upperLimitField; }
			private set
			{
				if (m_upperLimitField != value) 
				{
					m_upperLimitField = value;
					OnPropertyChanged("UpperLimit");
				}
			}
		}
#endregion

#region RangeFloor

		/// <summary>
		///  Holds the intensity range floor.
		/// </summary>
		public double RangeFloor
		{
			get { return m_rangeFloorField; }
			private set
			{
				if (m_rangeFloorField != value) 
				{
					m_rangeFloorField = value;
					OnPropertyChanged("RangeFloor");
				}
			}
		}
#endregion

#region RangeCeiling

		/// <summary>
		///  Holds the intensity range celiling.
		/// </summary>
		public double RangeCeiling
		{
			get { return m_rangeCeilingField; }
			private set
			{
				if (m_rangeCeilingField != value) 
				{
					m_rangeCeilingField = value;
					OnPropertyChanged("RangeCeiling");
				}
			}
		}
#endregion
#endregion

#region Methods
#region CopyTo/From

		/// <summary>
		/// All five values are copied; they are set in order Upper, Average, Lower, so each raises
		/// its own change event and no ordering between them is checked.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			LCIntensityLimitType o = (LCIntensityLimitType)src;
			UpperLimit = o.UpperLimit;
			AverageLimit = o.AverageLimit;
			LowerLimit = o.LowerLimit;
			RangeFloor = o.RangeFloor;
			RangeCeiling = o.RangeCeiling;
		}

#endregion
#region CopyFrom/ToSerializer

		/// <summary>
		/// No check is made that LowerLimit &lt;= AverageLimit &lt;= UpperLimit or that RangeFloor
		/// &lt;= RangeCeiling; values are taken as stored.
		/// </summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			ss.LCIntensityLimitType o = (ss.LCIntensityLimitType)serObj;
			UpperLimit = o.UpperLimit;
			AverageLimit = o.AverageLimit;
			LowerLimit = o.LowerLimit;
			RangeFloor = o.RangeFloor;
			RangeCeiling = o.RangeCeiling;
		}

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
			get { return base.Root; }
		}

#endregion
#endregion
	}
}
