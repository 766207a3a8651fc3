using System;
namespace Agilent.RapidControl.UI.TraceRequest
{

	/// <summary>
	/// COM-visible enum; the members take the default values 0 to 3 in order, so reordering them
	/// changes what COM clients receive.
	/// </summary>
	[System.Runtime.InteropServices.Guid("1FCF96C6-CB81-46c9-B22B-3A3E5E7D4C55")]
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum ETraceRequestResult
	{
		/// <summary>
		/// eOK is 0, the default value of the type.
		/// </summary>
		eOK,
		eCancel,
		eMissingPermission,
		eFault,
		/// <summary>Names the host and the drivers use for the results above.</summary>
		RequestOK = eOK,
		Aborted = eCancel,
		Failed = eFault
	}
}
