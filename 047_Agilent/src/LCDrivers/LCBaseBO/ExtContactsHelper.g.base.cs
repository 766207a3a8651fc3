/*
 * Converts the external contacts mode and contact enums between the business-object and serializer
 * versions, with one overload for each direction. Every switch lists named members only, so any
 * value without its own case falls to a fixed fallback and no mapping throws.
 */
namespace Agilent.LCDrivers.LCBaseBO
{
	using Agilent.DriverBase.DriverBaseBO;
	using ss = Agilent.LCDrivers.LCBaseBO.Serializer;
	
	/// <summary>
	/// The Base class for BO object ExtContactsHelper.
	/// </summary>
	public static class ExtContactsHelper 
	{
		public static ExtContactsModeEnum MapMode (ss.ExtContactsModeEnum src)
		{
			switch (src)
			{
				case ss.ExtContactsModeEnum.ExtCont_Open:
					return ExtContactsModeEnum.ExtCont_Open;
				case ss.ExtContactsModeEnum.ExtCont_Closed:
					return ExtContactsModeEnum.ExtCont_Closed;
				// NotSet and any undefined numeric value land here, so a round trip keeps Open and
				// Closed and turns everything else into NotSet.
				default:
					return ExtContactsModeEnum.ExtCont_NotSet;
			}
		}
		public static ss.ExtContactsModeEnum MapMode (ExtContactsModeEnum src)
		{
			switch (src)
			{
				case ExtContactsModeEnum.ExtCont_Open:
					return ss.ExtContactsModeEnum.ExtCont_Open;
				case ExtContactsModeEnum.ExtCont_Closed:
					return ss.ExtContactsModeEnum.ExtCont_Closed;
				default:
					return ss.ExtContactsModeEnum.ExtCont_NotSet;
			}
		}

		public static ExtContactsEnum MapContact (ss.ExtContactsEnum src)
		{
			switch (src)
			{
				case ss.ExtContactsEnum.ExtContact_B:
					return ExtContactsEnum.ExtContact_B;
				case ss.ExtContactsEnum.ExtContact_C:
					return ExtContactsEnum.ExtContact_C;
				case ss.ExtContactsEnum.ExtContact_D:
					return ExtContactsEnum.ExtContact_D;
				// ExtContact_A has no case of its own; it and any undefined value map to A, so a
				// cast 99 becomes ExtContact_A.
				default:
					return ExtContactsEnum.ExtContact_A;
			}
		}
		public static ss.ExtContactsEnum MapContact (ExtContactsEnum src)
		{
			switch (src)
			{
				case ExtContactsEnum.ExtContact_B:
					return ss.ExtContactsEnum.ExtContact_B;
				case ExtContactsEnum.ExtContact_C:
					return ss.ExtContactsEnum.ExtContact_C;
				case ExtContactsEnum.ExtContact_D:
					return ss.ExtContactsEnum.ExtContact_D;
				default:
					return ss.ExtContactsEnum.ExtContact_A;
			}
		}
	}
}
