using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;

namespace Agilent.LCDrivers.Dashboard.Fld
{
	/// <summary>
	/// The lamp icon's view model as the lamp button binds it.
	/// </summary>
	public interface ILampControlViewModel : IMultipleStateIconViewModel
	{
	}
}
