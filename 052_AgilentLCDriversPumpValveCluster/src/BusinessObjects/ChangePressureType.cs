using System;
using System.Windows;

using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverBaseBO.MethodPart;

using Resources = Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources.PumpValveClusterMethodResources;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	///<summary>
	///Timetable entry that changes the high pressure limit.
	///</summary>
	public sealed partial class ChangePressureType : Agilent.DriverBase.DriverBaseBO.TimeTableEntryBaseType, ITTChangePressure
	{
		///<summary>
		///Reference to the high pressure limit value helper object.
		///</summary>
		PressureValueHelperBar m_highPressureLimitHelper;

		///<summary>
		///Business object constructor.
		///</summary>
		///<param name="root">root of the business object tree</param>
		///<param name="type">method or infrastructure data</param>
		public ChangePressureType
			(PumpValveClusterMethod root, DataType type)
			: base((MethodBaseType) root, type)
		{
			// Both constructors must call Init, because every property reads through the pressure
			// helper and would fail if it were never set up.
			Init();
		}

		///<summary>
		///Business object constructor.
		///</summary>
		///<param name="root">root of the business object tree</param>
		///<param name="lower">Lower limit type</param>
		///<param name="upper">Upper limit type</param>
		///<param name="fullDefault">Factory default type</param>
		///<param name="defaultData">Lab default type</param>
		public ChangePressureType
			(PumpValveClusterMethod root, ChangePressureType lower, ChangePressureType upper, ChangePressureType fullDefault, ChangePressureType defaultData)
			: base(
					(MethodBaseType) root, 
					(TimeTableEntryBaseType) lower, 
					(TimeTableEntryBaseType) upper, 
					(TimeTableEntryBaseType) fullDefault, 
					(TimeTableEntryBaseType) defaultData
				  )
		{
			Init();
		}

		///<summary>
		///This method is called if the config data of the driver have changed. It's the perfect time to recalculate the unit format strings and limits
		///or reevaluate wether a tab is supported.
		///</summary>
		protected override void OnConfigChange()
		{
			// The base class handles its own settings first; the helper is then told, because
			// pressure unit, format and limits can depend on the configuration.
			base.OnConfigChange();
			m_highPressureLimitHelper.NotifyConfigChanged();
		}

		#region High Pressure Limit
		///<summary>
		///HighPressureLimit.
		///</summary>
		public double HighPressureLimit
		{
			// The value is kept in the helper, so the helper decides the unit and raises change
			// notices rather than this class.
			get {return m_highPressureLimitHelper.Value;}
			set {m_highPressureLimitHelper.Value = value;}
		}

		///<summary>
		///Gets or Sets HighPressureLimit unit.
		///</summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string HighPressureLimit_Unit
		{
			get {return m_highPressureLimitHelper.Unit;}
			// The setter ignores its value because the unit always comes from the helper; it
			// exists only so the serializer can write the property.
			set {/*dummy method for serialization*/}
		}

		///<summary>
		///Gets or Sets HighPressureLimit unit format.
		///</summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string HighPressureLimit_FormatString
		{
			get {return m_highPressureLimitHelper.FormatString;}
			set {/*dummy method for serialization*/}
		}

		///<summary>
		///Gets or Sets HighPressureLimit input mask.
		///</summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string HighPressureLimit_InputMask
		{
			get {return m_highPressureLimitHelper.InputMask;}
			set {/*dummy method for serialization*/}
		}

		///<summary>
		///Gets or Sets HighPressureLimit to its unit if display value.
		///</summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public double HighPressureLimit_DisplayValue
		{
			get {return m_highPressureLimitHelper.DisplayValue;}
			// The display value is the pressure shown in the current unit; the helper converts
			// between it and the stored value.
			set {m_highPressureLimitHelper.DisplayValue = value;}
		}

		#endregion //High Pressure Limit

		///<summary>
		///Creates the serializer object.
		///</summary>
		///<returns>A reference to the serializer object.</returns>
		protected override object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.PumpValveCluster.Serializer.ChangePressureType();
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
			ChangePressureType typedSrc = (ChangePressureType)src;

			// Only the limit value is really copied; unit, format and input mask setters ignore
			// their input and still reflect this object's helper.
			HighPressureLimit = typedSrc.HighPressureLimit;
			HighPressureLimit_Unit = typedSrc.HighPressureLimit_Unit;
			HighPressureLimit_FormatString = typedSrc.HighPressureLimit_FormatString;
			HighPressureLimit_InputMask = typedSrc.HighPressureLimit_InputMask;
		}

		///<summary>
		///This function copies the parameters out of the serializer business object.
		///</summary>
		///<param name="serObj">Serializer business object</param>
		protected override void OnCopyFromSerializer(object serObj)
		{

			//Always call the base class first!
			base.OnCopyFromSerializer(serObj);

			Agilent.LCDrivers.PumpValveCluster.Serializer.ChangePressureType typedSerObj = (Agilent.LCDrivers.PumpValveCluster.Serializer.ChangePressureType)serObj;

			// The serialized value passes through the base class conversion for doubles before the
			// pressure helper receives it.
			HighPressureLimit = FromSerDouble(typedSerObj.HighPressureLimit);
		}

		///<summary>
		///This function copies the parameters into the serializer business object.
		///</summary>
		///<param name="serObj">Serializer business object where the parameters will be copied to.</param>
		protected override void OnCopyToSerializer(object serObj)
		{

			//Always call the base class first!
			base.OnCopyToSerializer(serObj);

			Agilent.LCDrivers.PumpValveCluster.Serializer.ChangePressureType typedSerObj = (Agilent.LCDrivers.PumpValveCluster.Serializer.ChangePressureType)serObj;

			// Only the stored value is saved; unit and format are rebuilt from the configuration
			// on load.
			typedSerObj.HighPressureLimit = HighPressureLimit;
		}

		/// <summary>
		/// This method returns a String containing all important parameters.
		/// This String is used to show the paramters in the GUI.
		/// </summary>
		/// <returns>Returns the parameters as string</returns>
		protected override string GetParameter()
		{
			// The display value is formatted with the helper's format string and printed alongside
			// the unit in the timetable text.
			string strHighPreLimit = String.Format("{0:" + this.HighPressureLimit_FormatString + "}", HighPressureLimit_DisplayValue);
			return String.Format(Resources.PumpValveClusterMethodResources.TT_ChangePressureType_Parameter, strHighPreLimit, HighPressureLimit_Unit);
		}

		//CopyFrom and CopyTo functions for the pump driver method
		internal void CopyFromPumpMethod(Pump.BusinessObjects.ChangePressureType source)
		{
			// The pump entry carries only time and limit; unit and format stay as this object's
			// helper supplies them.
			Time = source.Time;
			HighPressureLimit = source.HighPressureLimit;
		}

		internal void CopyToPumpMethod(Pump.BusinessObjects.ChangePressureType dest)
		{
			dest.Time = Time;
			dest.HighPressureLimit = HighPressureLimit;
		}

	}
}
