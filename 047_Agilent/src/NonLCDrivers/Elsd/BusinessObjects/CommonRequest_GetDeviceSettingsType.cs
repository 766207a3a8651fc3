/*
 * Defines a device-settings request that has no fields of its own. Its only override hands the
 * base class a new Serializer.CommonRequest_GetDeviceSettingsType, so the inherited copy logic has
 * a serializer object to fill and read.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
	#region Common GetDeviceSettings
	/// <summary>s
	/// Business object for command CommonRequest_GetDeviceSettings
	/// </summary>
	public sealed class CommonRequest_GetDeviceSettingsType : RequestBaseType
	{
		#region Constructors
		public CommonRequest_GetDeviceSettingsType(ElsdConfig configuration)
			: base(configuration)
		{
		}
		#endregion

		#region Copy operations

		protected override object CreateSerializerObject()
		{
			return new Serializer.CommonRequest_GetDeviceSettingsType();
		}

		#endregion
	}
	#endregion
}
