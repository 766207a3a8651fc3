namespace Agilent.LCDrivers.UID.BusinessObjects
{
	/// <summary>
	///Timetable Statement GeneratePulseOnExtContact.
	/// </summary>
	public interface ITTGeneratePulseOnExtContact : Agilent.DriverBase.DriverBaseBO.ITimetableEntry
	{

		/// <summary>
		/// Gets the Contact value.
		/// </summary>
		Agilent.LCDrivers.LCBaseBO.ExtContactsEnum Contact { get; set;}
		
		/// <summary>
		/// Gets the Duration.
		/// </summary>
		double Duration { get; set;}
		
		/// <summary>
		/// Gets the Duration_Unit.
		/// </summary>
		string Duration_Unit { get;}
		
		/// <summary>
		/// Gets the Duration_FormatString.
		/// </summary>
		string Duration_FormatString { get;}
		
		/// <summary>
		/// Gets the Duration_InputMask.
		/// </summary>
		string Duration_InputMask { get;}

	}
}
