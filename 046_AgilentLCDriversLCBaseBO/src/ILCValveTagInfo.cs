namespace Agilent.LCDrivers.LCBaseBO
{
	/// <summary>
	/// The <c>ILCValveTagInfo</c> keeps the informations of a 'smart' valve, that has a RFID tag.
	/// </summary>
	public interface ILCValveTagInfo : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Every member is read and write, so callers may fill the tag data from any source.
		/// </summary>
		string Id
		{
			get;
			set;
		}
		string SerialNumber
		{
			get;
			set;
		}
		int NumberOfPorts
		{
			get;
			set;
		}
		int NumberOfPositions
		{
			get;
			set;
		}
		double MaximumPressure
		{
			get;
			set;
		}
	}
}
