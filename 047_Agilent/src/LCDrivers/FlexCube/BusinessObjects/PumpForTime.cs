/*
 * Represents one time-table entry that holds an integer pump-on time and a flow value with a
 * separate FlowSpecified flag. Each value also carries unit, format string and input mask text for
 * display, marked to stay out of reports and limit checks. Only PumpOnTime, Flow and FlowSpecified
 * move through the copy and serializer hooks, so the display texts have to be set on each instance
 * by other code. GetParameter builds a readable description from the pump-on time and its unit.
 */
using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.ResourceHelper;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;
using Agilent.LCDrivers.FlexCube.Serializer;
using OutgoingPumpForTime = Agilent.LCDrivers.FlexCube.Serializer.PumpForTime;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
	public sealed class PumpForTime : TimeTableEntryBaseType, ITTPumpForTime
	{
		#region fields

		private string m_pumpOnTime_Unit;
		private string m_pumpOnTime_FormatString;
		private string m_pumpOnTime_InputMask;
		private string m_flow_Unit;
		private string m_flow_FormatString;
		private string m_flow_InputMask;
		private int m_pumpOnTimeField;

		private double m_flowField;
		private bool m_flowFieldSpecified;

		#endregion

		#region ctors

		public PumpForTime(MethodBaseType root, MethodPart.DataType type) : base(root, type) { }

		/// <summary>
		/// The four entry objects are handed to the base unchanged.
		/// </summary>
		public PumpForTime(MethodBaseType root,
			TimeTableEntryBaseType lower, TimeTableEntryBaseType upper,
			TimeTableEntryBaseType fullDefault, TimeTableEntryBaseType defaultData)
			: base(root, lower, upper, fullDefault, defaultData) { }

		#endregion

		#region properties

// ReSharper disable InconsistentNaming
		public int PumpOnTime
		{
			get { return m_pumpOnTimeField; }
			set
			{
				// A setter fires PropertyChanged only on a real change; the same pattern holds for
				// every property below.
				if (m_pumpOnTimeField != value)
				{
					m_pumpOnTimeField = value;
					OnPropertyChanged("PumpOnTime");
				}
			}
		}
// ReSharper restore InconsistentNaming

		[IncludeIntoReport(false), NoLimitCheck(true)]
		public string PumpOnTime_Unit
		{
			// This and the other unit, format and mask texts are never copied by OnCopyFrom or the
			// serializer hooks.
			get { return m_pumpOnTime_Unit; }
			set
			{
				if (m_pumpOnTime_Unit != value)
				{
					m_pumpOnTime_Unit = value;
					OnPropertyChanged("PumpOnTime_Unit");
				}
			}
		}

		[IncludeIntoReport(false), NoLimitCheck(true)]
		public string PumpOnTime_FormatString
		{
			get { return m_pumpOnTime_FormatString; }
			set
			{
				if (m_pumpOnTime_FormatString != value)
				{
					m_pumpOnTime_FormatString = value;
					OnPropertyChanged("PumpOnTime_FormatString");
				}
			}
		}

		[IncludeIntoReport(false), NoLimitCheck(true)]
		public string PumpOnTime_InputMask
		{
			get { return m_pumpOnTime_InputMask; }
			set
			{
				if (m_pumpOnTime_InputMask != value)
				{
					m_pumpOnTime_InputMask = value;
					OnPropertyChanged("PumpOnTime_InputMask");
				}
			}
		}

		public double Flow
		{
			get { return m_flowField; }
			set
			{
				// Exact double comparison: because NaN != NaN is true, assigning NaN raises a
				// notification every time, even when the field already holds NaN.
				if (m_flowField != value)
				{
					m_flowField = value;
					OnPropertyChanged("Flow");
				}
			}
		}

		[IncludeIntoReport(false), NoLimitCheck(true)]
		public string Flow_Unit
		{
			get { return m_flow_Unit; }
			set
			{
				if (m_flow_Unit != value)
				{
					m_flow_Unit = value;
					OnPropertyChanged("Flow_Unit");
				}
			}
		}

		[IncludeIntoReport(false), NoLimitCheck(true)]
		public string Flow_FormatString
		{
			get { return m_flow_FormatString; }
			set
			{
				if (m_flow_FormatString != value)
				{
					m_flow_FormatString = value;
					OnPropertyChanged("Flow_FormatString");
				}
			}
		}

		[IncludeIntoReport(false), NoLimitCheck(true)]
		public string Flow_InputMask
		{
			get { return m_flow_InputMask; }
			set
			{
				if (m_flow_InputMask != value)
				{
					m_flow_InputMask = value;
					OnPropertyChanged("Flow_InputMask");
				}
			}
		}


		/// <summary>
		/// Stored separately from Flow, unlike derived flags, so Flow keeps its number even while
		/// this is false; readers must check both.
		/// </summary>
		public bool FlowSpecified
		{
			get { return m_flowFieldSpecified; }
			set
			{
				if (m_flowFieldSpecified != value)
				{
					m_flowFieldSpecified = value;
					OnPropertyChanged("FlowSpecified");
				}
			}
		}
        
		#endregion

		#region methods

		protected override object CreateSerializerObject()
		{
			return new OutgoingPumpForTime();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// Throws InvalidCastException for any other entry type; base data is copied before the
			// three values.
			PumpForTime source = (PumpForTime)src;
			PumpOnTime = source.PumpOnTime;
			Flow = source.Flow;
			// Copying the flag along with Flow keeps the pair consistent on the target.
			FlowSpecified = source.FlowSpecified;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			OutgoingPumpForTime source = (OutgoingPumpForTime)serObj;
			// Values are assigned directly, without conversion helpers, so whatever the serializer
			// object holds is taken as is.
			PumpOnTime = source.PumpOnTime;
			Flow = source.Flow;
			FlowSpecified = source.FlowSpecified;
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			// Despite its name, this variable is the object being written to.
			OutgoingPumpForTime source = (OutgoingPumpForTime)serObj;
			source.PumpOnTime = PumpOnTime;
			source.Flow = Flow;
			source.FlowSpecified = FlowSpecified;
		}

		protected override string GetParameter()
		{
			// Uses the current culture; a null unit is rendered as an empty string by
			// String.Format, so a missing unit yields text such as the time followed by nothing.
			return String.Format(FlexCubeMethodResources.String_PumpOnForTime, PumpOnTime,PumpOnTime_Unit);
		}

		#endregion

	}
}
