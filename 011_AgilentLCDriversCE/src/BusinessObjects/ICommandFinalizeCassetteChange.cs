using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface is used for creating finalize cassette change command.
	/// </summary>
	public interface ICommandFinalizeCassetteChange : ICommand
	{
	}
}
