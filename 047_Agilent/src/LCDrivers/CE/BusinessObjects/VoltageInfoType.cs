namespace Agilent.LCDrivers.CE.BusinessObjects
{
	using Agilent.DriverBase.DriverBaseBO;

	#region class VoltageInfoType

	/// <summary>
	/// contains the voltage's current value and the defined limits
	/// </summary>
	public sealed class VoltageInfoType : LimitSetpointInfoType, IVoltageInfo
	{
		#region constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="VoltageInfoType" /> class.
		/// </summary>
		/// <param name="root">Parameter for any type that is defining a property of type VoltageInfoType.(f.ex. if this type (VoltageInfoType) is used by Flow (FlowType), this parameter would be this type (FlowType)).</param>
		public VoltageInfoType(CEStatus root)
			:base(root)
		{
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="VoltageInfoType" /> class.
		/// </summary>
		/// <param name="root">Parameter for any type that is defining a property of type VoltageInfoType.(f.ex. if this type (VoltageInfoType) is used by Flow (FlowType), this parameter would be this type (FlowType)).</param>
		/// <param name="defaultData">The default data.</param>
		public VoltageInfoType(CEStatus root, VoltageInfoType defaultData)
			:base(root, defaultData)
		{
		}


		#endregion

		#region Copy Stuff

		/// <summary>
		/// Called when the serializer object serObj need to be created to be filled in OnCopyToSerializer method.
		/// </summary>
		/// <returns>New instance of the serializer object.</returns>
		protected override object CreateSerializerObject()
		{
			// LimitSetpointInfoType casts the object created here to
			// Serializer.LimitSetpointInfoType when filling it, so it must be that type or derive
			// from it. This class adds no fields, so the base copy covers everything.
			return new Serializer.VoltageInfoType();
		}

		#endregion
	}

	#endregion
}
