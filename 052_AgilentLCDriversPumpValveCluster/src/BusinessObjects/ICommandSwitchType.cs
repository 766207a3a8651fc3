/*
 * Command contract carrying one settable PumpSwitchType State, whose ViewProperty attribute is
 * given the strings "On" and "Off".
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    [AnnotatedData]
    public interface ICommandSwitchType : ICommand
    {
        [ViewProperty("On", "Off")]
        [ViewLayout("0,0")]
        PumpSwitchType State
        {
            get;
            set;
        }
    }
}
