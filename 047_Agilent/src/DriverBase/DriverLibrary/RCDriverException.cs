using System;

namespace Agilent.DriverBase.DriverLibrary
{
	/// <summary>
	/// Exceptions unique to the Rapid Control.
	/// </summary>
	public class RCDriverException : Exception
	{
		public RCDriverException()
			: base()
		{}

        public RCDriverException(string message)
			: base(message)
		{}

		/// <summary>
		/// Keeps the original failure as InnerException so its stack trace survives.
		/// </summary>
		public RCDriverException(string message, Exception inner)
			: base(message, inner)
		{}


		public void ToDebugLog()
		{
		}
	}
}
