using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
	/// Interface of download method request
	/// </summary>
	public interface IRequestDownloadMethod : IRequest
	{
		#region properties

		/// <summary>
		/// Serialized method string
		/// </summary>
		string Method
		{
			// Holds serialized text; the receiver parses it.
			get;
			set;
		}

		#endregion
	}
}
