/*
 * Connects the routed balancing command to a device command: CreateCommand builds a new
 * ElsdCommand_ExecuteAutozeroType from the configuration currently held by the base handler's
 * ConfigBo.
 */
using System.Windows.Input;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Elsd
{
    public class BalancingCommandHandler : CommandHandler
    {
        public override System.Windows.Input.ICommand Command
        {
            get
            {
                return ElsdCommands.BalancingCommand;
            }
        }

        protected override Agilent.DriverBase.DriverBaseBO.ICommand CreateCommand()
        {
            return new ElsdCommand_ExecuteAutozeroType((ElsdConfig) ConfigBo.Config);
        }
    }
}
