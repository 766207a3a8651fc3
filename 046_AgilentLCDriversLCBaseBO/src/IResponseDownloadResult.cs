using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// Result gives the outcome; both messages describe it, one localized and one in English.
	/// </summary>
	public interface IResponseDownloadResult : IResponse
	{
		/// <summary>
		/// The result of the Download Command
		/// </summary>
		bool Result
		{
			get;
			set;
		}

		/// <summary>
		/// The localized message to the executed request
		/// </summary>
		string LocalizedMessage
		{
			get;
			set;
		}

		/// <summary>
		/// The english message to the executed request
		/// </summary>
		string EnMessage
		{
			get;
			set;
		}
	}
}
