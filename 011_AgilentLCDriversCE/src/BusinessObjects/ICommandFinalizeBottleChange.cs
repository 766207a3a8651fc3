using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface is used for creating finalize bottle change command.
	/// </summary>
	public interface ICommandFinalizeBottleChange : ICommand
	{
	}
}
