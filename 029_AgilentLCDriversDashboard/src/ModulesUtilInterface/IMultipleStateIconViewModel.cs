/*
 * Extends the icon view model with a readable and writable multiple-state icon state.
 */
namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{

    public interface IMultipleStateIconViewModel : IIconViewModelBase
    {
        MultipleStateIconStateEnum MultipleStateIconState { get; set; }
    }
}
