using System;

namespace Agilent.ChemStation.RapidControl.Common
{
	/// <summary>
	/// RCCPException is for exception raised in the RC CP layer
	/// The exception class contains C style error code and error text
	/// The caller must present the exception to user when this exception occurs
	/// </summary>
	public class RCCPException : System.ApplicationException
	{
		protected int m_ErrorNumber;

		/// <summary>
		/// Stores a numeric error code next to the message. Callers are expected to show both to
		/// the user.
		/// </summary>
		public RCCPException(int ErrNumber, string ErrText) :
			base(ErrText)
		{
			m_ErrorNumber = ErrNumber;
		}

		public int ErrorNumber
		{
			get
			{
				return m_ErrorNumber;
			}
		}
	}
}
