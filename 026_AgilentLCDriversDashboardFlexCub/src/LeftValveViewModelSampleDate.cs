/*
 * Subclass of LeftValveViewModel whose constructor presets state: the assembly is installed and
 * filled, the view is visible, the layout is the left valve and the position is 1.
 */
using System.Windows;

namespace Agilent.LCDrivers.Dashboard.FlexCube
{
    public class LeftValveViewModelSampleDate : LeftValveViewModel
    {
        public LeftValveViewModelSampleDate()
        {
            this.AssemblyViewModel.IsAssemblyInstalled = true;
            this.AssemblyViewModel.IsAssemblyFilled = true;
            this.Visibility = Visibility.Visible;
            this.ValveLayoutEnum = Agilent.LCDrivers.Dashboard.ModulesUtilInterface.ValveLayoutEnum.LeftValve;
            this.ValvePosition = 1;
        }
    }
}
