using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface is used for creating prepare cassette change command.
	/// </summary>
	public interface ICommandPrepareCassetteChange : ICommand
	{
	}
}
