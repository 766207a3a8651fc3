using Agilent.DriverBase.DriverBaseBO ;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>
	/// Business object definition of ICommandReset (no parameters).
	/// </summary>
    public interface ICommandReset : ICommand
    {
	}

	/// <summary>
	/// Business object definition of ICommandResetFractionVolume (no parameters).
	/// </summary>
    public interface ICommandResetFractionVolume : ICommand
    {
	}

	/// <summary>
	/// Business object definition of ICommandResetFunnelTrayVolume (no parameters).
	/// </summary>
    public interface ICommandResetFunnelTrayVolume : ICommand
    {
	}
}
