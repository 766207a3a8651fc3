/*
 * Represents one pump timetable entry that changes solvent composition. It stores percentages for
 * channels B, C and D, and derives channel A as the remainder, based on the channel count read
 * from the pump configuration. The channel count is read at construction and again on each
 * configuration change. Changing that count, or any of B, C or D, recomputes A unless the entry
 * contains infrastructure data, in which case A keeps the value it was given. Entries are copied
 * from another entry or from a serializer object through the setters, so A is recomputed on the
 * way in. GetParameter turns the values into display text using a resource format chosen by
 * channel count and curve mode.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	public sealed class ChangeSolventCompositionType : TimeTableEntryBaseType, ITTChangeSolventComposition, ITimetableCurveEntries
	{
		#region private fields
		/// <summary>
		/// Written only through the private PercentA setter, except in OnCopyFromSerializer, which
		/// assigns it directly and so raises no change notification.
		/// </summary>
		double m_percentA;
		double m_percentB;
		double m_percentC;
		double m_percentD;
		int m_curveType;
		bool m_curveTypeSpecified;
		string m_percentAUnit;
		string m_percentAFormatString;
		string m_percentAInputMask;
		string m_percentBUnit;
		string m_percentBFormatString;
		string m_percentBInputMask;
		string m_percentCUnit;
		string m_percentCFormatString;
		string m_percentCInputMask;
		string m_percentDUnit;
		string m_percentDFormatString;
		string m_percentDInputMask;
		/// <summary>
		/// Stays 0 until Init reads the configuration; any count other than 2 or 4 makes
		/// UpdatePercentA set A to 100.
		/// </summary>
		int m_numberOfPumpChannels;
		
		private void Init()
		{
			// Reads the channel count before computing A. If the count is still 0 after this, the
			// NumberOfPumpChannels setter does not fire, so the explicit UpdatePercentA call that
			// follows is the only thing that sets A in that case.
			UpdateConfigBackingFields();

			//update PercentA according to Percent_B,C,D
			UpdatePercentA();
		}
		#endregion

		#region ctor
		public ChangeSolventCompositionType (PumpMethod root, DataType type) : base(root, type)
		{
			Init();
		}

		public ChangeSolventCompositionType(PumpMethod root, ChangeSolventCompositionType lower, ChangeSolventCompositionType upper, ChangeSolventCompositionType fullDefault, ChangeSolventCompositionType defaultData) :
			base(root, lower, upper, fullDefault, defaultData)
		{
			Init();
		}
		#endregion
		
		#region Config
		void UpdateConfigBackingFields()
		{
			// The cast requires Root.Configuration to be a PumpConfig; any other type throws
			// InvalidCastException.
			PumpConfig config = (PumpConfig) this.Root.Configuration;
			this.NumberOfPumpChannels = config.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels;
		}

		protected override void OnConfigChange ()
		{
			base.OnConfigChange ();
			// Runs after the base handler; A is recomputed through the NumberOfPumpChannels setter
			// only if the channel count actually changed.
			UpdateConfigBackingFields();
		}
		#endregion
		
		#region private properties
		int NumberOfPumpChannels
		{
			get { return this.m_numberOfPumpChannels; }
			set
			{
				// The equality guard stops a config refresh with an unchanged count from
				// recomputing A or raising notifications.
				if (this.m_numberOfPumpChannels != value)
				{
					this.m_numberOfPumpChannels = value;
					this.UpdatePercentA();
				}
			}
		}
		#endregion
		
		#region private functions	
		/// <summary>
		/// Derives A from the channel count. With 4 channels, B=30, C=20 and D=10 give A=40. With 2
		/// channels, only B counts, so B=25 gives A=75 and any C or D is ignored. Every other
		/// count, including 0, 1 and 3, gives A=100.
		/// </summary>
		private void UpdatePercentA()
		{
			//should never happen but legacy methods might contain inconsistent infrastructure data
			if (ContainsInfrastructureData)
				return;

			double newPercentA;
			switch(this.NumberOfPumpChannels)
			{
				case 4:
					newPercentA = 100 - (this.PercentB + this.PercentC + this.PercentD);
					break;
				case 2:
					newPercentA = 100 - this.PercentB;
					break;
				case 3:
				default:
					newPercentA = 100;
					break;
			}
			
			// Only the lower bound is enforced. For example, with 4 channels, B=70, C=40 and D=0
			// give -10, which becomes 0; no upper clamp is applied here.
			if (newPercentA < 0)
				newPercentA = 0;
			
			this.PercentA = newPercentA;
		}
		#endregion
		
		#region ITTChangeSolventComposition
		/// <summary>
		/// method setting-[%], Range:0.0..100.0, 1 digits
		/// IMPORTANT: Will be normalized on setting of other channel percentages?!, thus only available when containing infrastructure data
		/// </summary>
		public double PercentA
		{
			get { return this.m_percentA; }
			// Private, so outside code cannot set A directly; it changes only through
			// UpdatePercentA and OnCopyFrom.
			private set
			{
				if (this.m_percentA != value)
				{
					this.m_percentA = value;
					OnPropertyChanged("PercentA");
				}
			}
		}
		
		/// <summary>
		/// method setting-[%], Range:0.0..100.0, 1 digits
		/// </summary>
		public double PercentB
		{
			get { return this.m_percentB; }
			set
			{
				if (this.m_percentB != value)
				{
					this.m_percentB = value;
					OnPropertyChanged("PercentB");
					// Runs after B's own notification, so listeners see PercentB change first and
					// then PercentA, if the derived value differs.
					this.UpdatePercentA();
				}
			}
		}
		
		/// <summary>
		/// method setting-[%], Range:0.0..100.0, 1 digits
		/// </summary>
		public double PercentC
		{
			get { return this.m_percentC; }
			set 
			{ 
				if (this.m_percentC != value)
				{
					this.m_percentC = value;
					OnPropertyChanged("PercentC");
					this.UpdatePercentA();
				}
			}
		}
		
		/// <summary>
		/// method setting-[%], Range:0.0..100.0, 1 digits
		/// </summary>
		public double PercentD
		{
			get { return this.m_percentD; }
			set
			{ 
				if (this.m_percentD != value)
				{
					this.m_percentD = value;
					OnPropertyChanged("PercentD");
					this.UpdatePercentA();
				}
			} 
		}
		
		/// <summary>
		/// method setting, Range:0..5, 0
		/// </summary>
		public int CurveType
		{
			// Has no side effect on the percentages; it only matters to GetParameter when
			// CurveTypeSpecified is true.
			get { return m_curveType; }
			set
			{
				if (m_curveType != value)
				{
					m_curveType = value;
					OnPropertyChanged("CurveType");
				}
			}
		}
		
		/// <summary>
		/// CurveTypeSpecified controls if Percentage Channel or Percentage-Curve-Type pars are supposed to be printed.
		/// </summary>
		public bool CurveTypeSpecified
		{
			// Selects between the plain and the curve resource formats in GetParameter.
			get { return this.m_curveTypeSpecified; }
			set
			{
				if (this.m_curveTypeSpecified != value)
				{
					this.m_curveTypeSpecified = value;
					OnPropertyChanged("CurveTypeSpecified");
				}
			}
		}

		#region PercentA UnitDisplay
		/// <summary>
		/// The unit, format and input-mask strings for each channel are copied by OnCopyFrom but
		/// are neither read from nor written to the serializer object, so they do not survive a
		/// round trip through serialization.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string PercentA_Unit
		{
			get { return m_percentAUnit; }
			set 
			{
				if (m_percentAUnit != value)
				{
					m_percentAUnit = value;
					OnPropertyChanged("PercentA_Unit");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string PercentA_FormatString
		{
			get { return m_percentAFormatString; }
			set 
			{
				if (m_percentAFormatString != value)
				{
					m_percentAFormatString = value;
					OnPropertyChanged("PercentA_FormatString");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string PercentA_InputMask
		{
			get { return m_percentAInputMask; }
			set 
			{
				if (m_percentAInputMask != value)
				{
					m_percentAInputMask = value;
					OnPropertyChanged("PercentA_InputMask");
				}
			}
		}
		#endregion

		#region PercentB UnitDisplay
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string PercentB_Unit
		{
			get { return m_percentBUnit; }
			set 
			{
				if (m_percentBUnit != value)
				{
					m_percentBUnit = value;
					OnPropertyChanged("PercentB_Unit");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string PercentB_FormatString
		{
			get { return m_percentBFormatString; }
			set 
			{
				if (m_percentBFormatString != value)
				{
					m_percentBFormatString = value;
					OnPropertyChanged("PercentB_FormatString");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string PercentB_InputMask
		{
			get { return m_percentBInputMask; }
			set 
			{
				if (m_percentBInputMask != value)
				{
					m_percentBInputMask = value;
					OnPropertyChanged("PercentB_InputMask");
				}
			}
		}
		#endregion

		#region PercentC UnitDisplay
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string PercentC_Unit
		{
			get { return m_percentCUnit; }
			set 
			{
				if (m_percentCUnit != value)
				{
					m_percentCUnit = value;
					OnPropertyChanged("PercentC_Unit");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string PercentC_FormatString
		{
			get { return m_percentCFormatString; }
			set 
			{
				if (m_percentCFormatString != value)
				{
					m_percentCFormatString = value;
					OnPropertyChanged("PercentC_FormatString");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string PercentC_InputMask
		{
			get { return m_percentCInputMask; }
			set 
			{
				if (m_percentCInputMask != value)
				{
					m_percentCInputMask = value;
					OnPropertyChanged("PercentC_InputMask");
				}
			}
		}
		#endregion

		#region PercentD UnitDisplay
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string PercentD_Unit
		{
			get { return m_percentDUnit; }
			set 
			{
				if (m_percentDUnit != value)
				{
					m_percentDUnit = value;
					OnPropertyChanged("PercentD_Unit");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string PercentD_FormatString
		{
			get { return m_percentDFormatString; }
			set 
			{
				if (m_percentDFormatString != value)
				{
					m_percentDFormatString = value;
					OnPropertyChanged("PercentD_FormatString");
				}
			}
		}

		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string PercentD_InputMask
		{
			get { return m_percentDInputMask; }
			set 
			{
				if (m_percentDInputMask != value)
				{
					m_percentDInputMask = value;
					OnPropertyChanged("PercentD_InputMask");
				}
			}
		}
		#endregion
		#endregion

		#region implemented abstract members of TimeTableEntryBaseType
		/// <summary>
		/// Provides the serializer counterpart that OnCopyToSerializer and OnCopyFromSerializer
		/// cast to.
		/// </summary>
		protected override object CreateSerializerObject() { return new Serializer.ChangeSolventCompositionType(); }

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// The cast requires the source to be the same type; any other IBusinessObject throws
			// InvalidCastException.
			ChangeSolventCompositionType o = (ChangeSolventCompositionType) src;
			
			//auto unit
			PercentB = o.PercentB;
			// Each setter call may recompute A, so after B, C and D are copied, A matches the
			// value derived from the source's percentages.
			PercentC = o.PercentC;
			PercentD = o.PercentD;
			CurveType = o.CurveType;
			CurveTypeSpecified = o.CurveTypeSpecified;

			// Checked on this entry after the base copy. Without infrastructure data, A stays
			// derived rather than being taken from the source.
			if (ContainsInfrastructureData)
				PercentA = o.PercentA;

			//display specific idata
			PercentA_FormatString = o.PercentA_FormatString;
			PercentA_InputMask = o.PercentA_InputMask;
			PercentA_Unit = o.PercentA_Unit;
			PercentB_FormatString = o.PercentB_FormatString;
			PercentB_InputMask = o.PercentB_InputMask;
			PercentB_Unit = o.PercentB_Unit;
			PercentC_FormatString = o.PercentC_FormatString;
			PercentC_InputMask = o.PercentC_InputMask;
			PercentC_Unit = o.PercentC_Unit;
			PercentD_FormatString = o.PercentD_FormatString;
			PercentD_InputMask = o.PercentD_InputMask;
			PercentD_Unit = o.PercentD_Unit;
		}
		
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer (serObj);
			// The cast requires the serializer object created by CreateSerializerObject.
			Serializer.ChangeSolventCompositionType s = (Serializer.ChangeSolventCompositionType) serObj;
			
			//auto unit
			PercentB = FromSerDouble(s.PercentB);
			PercentC = FromSerDouble(s.PercentC);
			PercentD = FromSerDouble(s.PercentD);
			CurveType = s.CurveType;
			CurveTypeSpecified = s.CurveTypeSpecified;

			// Assigns the field directly, bypassing the PercentA setter, so no PercentA
			// notification is raised for the loaded value.
			if (ContainsInfrastructureData)
				this.m_percentA = FromSerDouble(s.PercentA);
		}
		
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer (serObj);
			Serializer.ChangeSolventCompositionType s = (Serializer.ChangeSolventCompositionType) serObj;
			
			// A is written out even though it is normally derived, so the serialized form carries
			// all four percentages.
			s.PercentA = PercentA;
			s.PercentB = PercentB;
			s.PercentC = PercentC;
			s.PercentD = PercentD;
			s.CurveType = CurveType;
			s.CurveTypeSpecified = CurveTypeSpecified;
		}
		#endregion
		
		/// <summary>
		/// Returns an empty string when the channel count is not 1, 2 or 4, for example 3 or 0,
		/// because no case matches. The curve formats take the same arguments as the plain ones,
		/// with CurveType appended last. For example, with 2 channels and no curve, the arguments
		/// are A text, B text, A unit and B unit, in that order.
		/// </summary>
		protected override string GetParameter ()
		{
			string result = "";
			if (!CurveTypeSpecified)
			{
				switch (NumberOfPumpChannels)
				{
					case 1:
						// With 1 channel, UpdatePercentA always yields A=100 unless infrastructure
						// data is present. A null format string makes double.ToString use the
						// general format.
						result = String.Format(PumpMethodResources.TT_ChangeSolventCompositionType_Parameter_1_Channel,
                		       PercentA.ToString(PercentA_FormatString), PercentA_Unit);
						break;
					case 2:
						result = String.Format(PumpMethodResources.TT_ChangeSolventCompositionType_Parameter_2_Channel,
                		       new object[] {PercentA.ToString(PercentA_FormatString), PercentB.ToString(PercentB_FormatString), PercentA_Unit, PercentB_Unit});
						break;
					case 4:
						// Values come first and units after, in A, B, C, D order; the resource
						// string decides how they pair up.
						result = String.Format(PumpMethodResources.TT_ChangeSolventCompositionType_Parameter_4_Channel,
                		       new object[] {PercentA.ToString(PercentA_FormatString), PercentB.ToString(PercentB_FormatString), PercentC.ToString(PercentC_FormatString), PercentD.ToString(PercentD_FormatString), PercentA_Unit, PercentB_Unit, PercentC_Unit, PercentD_Unit});
						break;
				}
			}
			else
			{
				switch (NumberOfPumpChannels)
				{
					case 1:
						result = String.Format(PumpMethodResources.TT_ChangeSolventCompositionType_Parameter_1_Channel_Curve,
                		       PercentA.ToString(PercentA_FormatString), PercentA_Unit, CurveType);
						break;
					case 2:
						result = String.Format(PumpMethodResources.TT_ChangeSolventCompositionType_Parameter_2_Channel_Curve,
                		       new object[] {PercentA.ToString(PercentA_FormatString), PercentB.ToString(PercentB_FormatString), PercentA_Unit, PercentB_Unit, CurveType});
						break;
					case 4:
						// The same eight arguments as the plain 4-channel case, with CurveType
						// appended as the ninth.
						result = String.Format(PumpMethodResources.TT_ChangeSolventCompositionType_Parameter_4_Channel_Curve,
                		       new object[] {PercentA.ToString(PercentA_FormatString), PercentB.ToString(PercentB_FormatString), PercentC.ToString(PercentC_FormatString), PercentD.ToString(PercentD_FormatString), PercentA_Unit, PercentB_Unit, PercentC_Unit, PercentD_Unit, CurveType});
						break;
				}
			}
			
			return result;
		}
	}
}
