namespace Agilent.LCDrivers.UID.BusinessObjects
{
	/// <summary>
	///Timetable Statement for ext. contacts in advanced mode.
	/// </summary>
	public interface ITTChangeAdvancedExternalContacts : Agilent.DriverBase.DriverBaseBO.ITimetableEntry
	{

		/// <summary>
		/// Gets the Contact value.
		/// </summary>
		Agilent.LCDrivers.LCBaseBO.ExtContactsEnum Contact { get; set;}
		
		/// <summary>
		/// Gets the AdvancedContactState.
		/// </summary>
		Agilent.LCDrivers.UID.BusinessObjects.AdvancedExtContactsModeEnum AdvancedContactState { get; set;}
	
	}
}
