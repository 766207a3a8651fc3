namespace Agilent.LCDrivers.CE.BusinessObjects
{
	using Agilent.DriverBase.DriverBaseBO;

	#region class PowerInfoType

	/// <summary>
	/// contains the power's current value and the defined limits
	/// </summary>
	public sealed class PowerInfoType : LimitSetpointInfoType, IPowerInfo
	{
		#region constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="PowerInfoType" /> class.
		/// </summary>
		/// <param name="root">Parameter for any type that is defining a property of type PowerInfoType.(f.ex. if this type (PowerInfoType) is used by ChannelInfo (ChannelInfoType), this parameter would be this type (ChannelInfoType)).</param>
		public PowerInfoType(CEStatus root)
			:base(root)
		{
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="PowerInfoType" /> class.
		/// </summary>
		/// <param name="root">Parameter for any type that is defining a property of type PowerInfoType.(f.ex. if this type (PowerInfoType) is used by ChannelInfo (ChannelInfoType), this parameter would be this type (ChannelInfoType)).</param>
		/// <param name="defaultData">The default data.</param>
		public PowerInfoType(CEStatus root, PowerInfoType defaultData)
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
			// The base copy code casts this object to Serializer.LimitSetpointInfoType, so it must
			// derive from it. With no fields of its own, this class relies entirely on the
			// inherited value, limits and metadata.
			return new Serializer.PowerInfoType();
		}

		#endregion
	}

	#endregion
}
