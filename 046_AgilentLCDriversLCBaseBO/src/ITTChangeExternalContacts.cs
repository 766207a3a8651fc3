using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// Interface of a timetable entry that changes an external contact
	/// </summary>
	public interface ITTChangeExternalContacts : ITimetableEntry
	{
		/// <summary>
		/// The external contact to change
		/// </summary>
		ExtContactsEnum Contact
		{
			// Contact and ContactState together form one timetable change.
			get;
			set;
		}

		/// <summary>
		/// The new state of the external contact
		/// </summary>
		ExtContactsModeEnum ContactState
		{
			get;
			set;
		}
	}
}
