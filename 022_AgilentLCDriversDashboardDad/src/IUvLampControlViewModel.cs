/*
 * Adds a settable IsCEDad flag to the multiple-state icon contract used for UV lamp control.
 */
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Dashboard.Dad.Properties;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;

namespace Agilent.LCDrivers.Dashboard.Dad
{
    public interface IUvLampControlViewModel : IMultipleStateIconViewModel, IIconViewModelBase
    {
         bool IsCEDad { get; set; }
    }

}
