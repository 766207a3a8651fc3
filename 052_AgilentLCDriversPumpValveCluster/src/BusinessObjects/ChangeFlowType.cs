using System;

using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverBaseBO.MethodPart;

using Resources = Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources.PumpValveClusterMethodResources;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	/// <summary>
	/// Timetable entry that changes the flow.
	/// </summary>
	public sealed class ChangeFlowType : Agilent.DriverBase.DriverBaseBO.TimeTableEntryBaseType, ITTChangeFlow
	{
		/// <summary>
		/// Unlike the pressure entry, flow keeps its unit, format and input mask in plain fields,
		/// so they are set only by copying and stay null in a new object.
		/// </summary>
		double m_flow;
		string m_flowUnit;
		string m_flowFormatString;
		string m_flowInputMask;

		/// <summary>
		/// Business object constructor.
		/// </summary>
		/// <param name="root">root of the business object tree</param>
		/// <param name="type">method or infrastructure data</param>
		public ChangeFlowType
			(PumpValveClusterMethod root, DataType type)
			: base((MethodBaseType) root, type)
		{
		}

		/// <summary>
		/// Business object constructor.
		/// </summary>
		/// <param name="root">root of the business object tree</param>
		/// <param name="lower">Lower limit type</param>
		/// <param name="upper">Upper limit type</param>
		/// <param name="fullDefault">Factory default type</param>
		/// <param name="defaultData">Lab default type</param>
		public ChangeFlowType(
			PumpValveClusterMethod root,
			ChangeFlowType lower,
			ChangeFlowType upper,
			ChangeFlowType fullDefault,
			ChangeFlowType defaultData
			)
			: base( 
			(MethodBaseType) root, 
			(TimeTableEntryBaseType) lower, 
			(TimeTableEntryBaseType) upper, 
			(TimeTableEntryBaseType) fullDefault, 
			(TimeTableEntryBaseType) defaultData
			)
		{
		}

		#region Flow
		///<summary>
		///Flow.
		///</summary>
		public double Flow
		{
			get {return m_flow;}
			set 
			{
				// Change notices are raised only on a real change, so setting the same value again
				// notifies nobody. A NaN flow never equals itself and notifies on every set.
				if (m_flow != value)
				{
					m_flow = value;
					OnPropertyChanged("Flow");
				}
			}
		}

		///<summary>
		///Gets or Sets Flow unit.
		///</summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Flow_Unit
		{
			get {return m_flowUnit;}
			set
			{
				if(m_flowUnit != value)
				{
					m_flowUnit = value;
					OnPropertyChanged("Flow_Unit");
				}
			}
		}

		///<summary>
		///Gets or Sets Flow unit format.
		///</summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Flow_FormatString
		{
			get {return m_flowFormatString;}
			set
			{
				if (m_flowFormatString != value)
				{
					m_flowFormatString = value;
					OnPropertyChanged("Flow_FormatString");
				}
			}
		}

		///<summary>
		///Gets or Sets Flow input mask.
		///</summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Flow_InputMask
		{
			get {return m_flowInputMask;}
			set
			{
				if (m_flowInputMask != value)
				{
					m_flowInputMask = value;
					OnPropertyChanged("Flow_InputMask");
				}
			}
		}
		#endregion //Flow

		/// <summary>
		/// This method returns a String containing all important parameters.
		/// This String is used to show the paramters in the GUI.
		/// </summary>
		/// <returns>Returns the parameters as string</returns>
		protected override string GetParameter()
		{
			// The flow is passed without its format string, so the timetable text uses the
			// resource string's own formatting rather than Flow_FormatString.
			return string.Format(Resources.PumpValveClusterMethodResources.TT_ChangeFlowType_Parameter, Flow, Flow_Unit);
		}

		/// <summary>
		/// Creates the serializer object.
		/// </summary>
		protected override object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeFlowType();
		}

		///<summary>
		///This function copies the parameters of the source business object.
		///</summary>
		///<param name="src">Source business object</param>
		protected override void OnCopyFrom(
			IBusinessObject src)
		{

			//Always call the base class first!
			base.OnCopyFrom(src);

			//This function can't directly work with the serializer object.
			ChangeFlowType typedSrc = (ChangeFlowType)src;

			// All four fields are copied, so a copied entry keeps the source's unit and format as
			// well as its value.
			Flow = typedSrc.Flow;
			Flow_FormatString = typedSrc.Flow_FormatString;
			Flow_InputMask = typedSrc.Flow_InputMask;
			Flow_Unit = typedSrc.Flow_Unit;
		}

		///<summary>
		///This function copies the parameters out of the serializer business object.
		///</summary>
		///<param name="serObj">Serializer business object</param>
		protected override void OnCopyFromSerializer(object serObj)
		{

			//Always call the base class first!
			base.OnCopyFromSerializer(serObj);

			Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeFlowType typedSerObj = (Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeFlowType)serObj;

			// Only the flow value is loaded; unit, format and input mask keep whatever this object
			// already held.
			Flow = FromSerDouble(typedSerObj.Flow);
		}
	
		///<summary>
		///This function copies the parameters into the serializer business object.
		///</summary>
		///<param name="serObj">Serializer business object where the parameters will be copied to.</param>
		protected override void OnCopyToSerializer(object serObj)
		{

			//Always call the base class first!
			base.OnCopyToSerializer(serObj);

			Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeFlowType typedSerObj = (Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeFlowType)serObj;

			// Unit, format and input mask are not written, so they are not kept when the method is
			// saved.
			typedSerObj.Flow = Flow;
		}

		/// <summary>
		/// Copy the method data from pump driver method to this driver.
		/// </summary>
		/// <param name="source">pump driver timetable entry to copy from</param>
		internal void CopyFromPumpMethod(Pump.BusinessObjects.ChangeFlowType source)
		{
			// Only time and flow cross over from the pump; the unit fields here are left
			// unchanged.
			Time = source.Time;
			Flow = source.Flow;
		}


		/// <summary>
		/// Copy the method data from this driver to the pump driver.
		/// </summary>
		/// <param name="dest">pump driver timetable entry to copy to</param>
		internal void CopyToPumpMethod(Pump.BusinessObjects.ChangeFlowType dest)
		{
			dest.Time = Time;
			dest.Flow = Flow;
		}
	}
}
