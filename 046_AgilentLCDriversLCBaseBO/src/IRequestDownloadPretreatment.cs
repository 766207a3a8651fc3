using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
	/// Interface of download pretreatment request
	/// </summary>
	public interface IRequestDownloadPretreatment : IRequest
	{
		#region properties

		/// <summary>
		/// Serialized pretreatment string
		/// </summary>
		string Pretreatment
		{
			// Holds serialized text, matching the output of IPretreatment.Serialize.
			get;
			set;
		}
		#endregion
	}
}
