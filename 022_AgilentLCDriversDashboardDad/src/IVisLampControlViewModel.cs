/*
 * Adds a Vis lamp on/off flag and a WPF Visibility value to the multiple-state icon view-model
 * contract.
 */
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using System.Windows;

namespace Agilent.LCDrivers.Dashboard.Dad
{
    public interface IVisLampControlViewModel : IMultipleStateIconViewModel
    {
        bool IsVisLampOn { get; }
        Visibility VisLampVisibility { get; }
    }
}
