namespace Agilent.LCDrivers.UID.BusinessObjects
{
	/// <summary>
	/// Represents the diagnostic data of UID module. 
	/// </summary>
	public interface IUIDDiag : Agilent.LCDrivers.LCBaseBO.ILCDiag
	{
		/// <summary>
		/// Gets the RunStart
		/// </summary>
		Agilent.LCDrivers.UID.BusinessObjects.IRunStartStop RunStart { get;}

		/// <summary>
		/// Gets the RunStartSpecified
		/// </summary>
		bool RunStartSpecified { get;}

		/// <summary>
		/// Gets the RunStop
		/// </summary>
		Agilent.LCDrivers.UID.BusinessObjects.IRunStartStop RunStop { get;}
		
		/// <summary>
		/// Gets the RunStopSpecified
		/// </summary>
		bool RunStopSpecified { get;}
		
		/// <summary>
		/// NotifyRunStart
		/// </summary>
		void NotifyRunStart();
		
		/// <summary>
		/// NotifyRunStop
		/// </summary>
		void NotifyRunStop();
	}
}
