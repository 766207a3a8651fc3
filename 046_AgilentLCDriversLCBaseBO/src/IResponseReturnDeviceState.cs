/*
 * Response interface that returns a device state in two forms: serialized text you can set, and a
 * read-only ILCStatus object.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
	public interface IResponseReturnDeviceState : IResponse
	{
		/// <summary>
		/// serialized device state
		/// </summary>
		string DeviceStateXml
		{
			get;
			set;
		}

        ILCStatus DeviceState
        {
            get;
        }
	}
}
