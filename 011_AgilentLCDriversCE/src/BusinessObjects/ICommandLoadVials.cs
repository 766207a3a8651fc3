using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
	/// <summary>
	/// This interface is used for creating load vials command.
	/// </summary>
	public interface ICommandLoadVials : ICommand
	{
	}
}
