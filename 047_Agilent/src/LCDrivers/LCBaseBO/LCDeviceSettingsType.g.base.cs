/*
 * Base for LC device settings that owns one AutomaticTurnOnType child, created in the constructor
 * with this object as its root and registered as a nested object. Copying from another instance,
 * or to and from a serializer object, delegates to that child's own CopyFrom, FromSerializer and
 * ToSerializer. The child field is readonly, so the same child survives every copy and only its
 * values change.
 */
namespace Agilent.LCDrivers.LCBaseBO
{
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.DriverBaseBO.SoftwareLimitCheck;
	using ss = Agilent.LCDrivers.LCBaseBO.Serializer;
	
	
	/// <summary>
	/// The Base class for business object LCDeviceSettingsType.
	/// </summary>
	public abstract class LCDeviceSettingsType : DeviceSettingsBaseType, ILCDeviceSettings
	{
		
		#region Private Fields and Properties

#region Private and protected fields "AutomaticTurnOn"

		private readonly AutomaticTurnOnType m_automaticTurnOn;
#endregion
#endregion

#region Constructors
		protected LCDeviceSettingsType(LCConfigBaseType configuration) : base(configuration)
		{
			m_automaticTurnOn = new AutomaticTurnOnType (this);
			RegisterNestedObject (m_automaticTurnOn);
		}
#endregion

#region Methods
#region CopyTo/From

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// Copies into the existing child instead of replacing it, so references to
			// AutomaticTurnOn held elsewhere stay valid.
			AutomaticTurnOn.CopyFrom (((LCDeviceSettingsType)src).AutomaticTurnOn);
		}

#endregion
#region CopyFrom/ToSerializer

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			AutomaticTurnOn.FromSerializer (((ss.DeviceSettingsBaseType)serObj).AutomaticTurnOn);
		}

		/// <summary>
		/// The object returned by the child's ToSerializer is assigned as the serializer's
		/// AutomaticTurnOn.
		/// </summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			((ss.DeviceSettingsBaseType)serObj).AutomaticTurnOn = (ss.AutomaticTurnOnType)AutomaticTurnOn.ToSerializer ();
		}
#endregion
#region Properties

#region AutomaticTurnOn

		/// <summary>
		///  Setting for automatic turn on
		/// </summary>
		public AutomaticTurnOnType AutomaticTurnOn
		{
			get { return m_automaticTurnOn; }
		}
#endregion
#endregion
		#region interface ILCDeviceSettings

		/// <summary>
		/// Returns the same child object, seen only through its interface.
		/// </summary>
		IAutomaticTurnOn ILCDeviceSettings.AutomaticTurnOn
		{
            get { return AutomaticTurnOn; }
		}
#endregion
#endregion
	}
}
