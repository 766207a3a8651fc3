using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
	/// Interface of return method response
	/// </summary>
	public interface IResponseReturnMethod : IResponse
	{
		#region properties

		/// <summary>
		/// serialized Method
		/// </summary>
		string Method
		{
			// Serialized text, in the same form as the method of a download request.
			get;
			set;
		}

		#endregion
	}
}
