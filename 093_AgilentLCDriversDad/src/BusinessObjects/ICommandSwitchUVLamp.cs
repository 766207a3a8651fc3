/*
 * A command that adds one read-only member to ICommand, the SwitchOn flag for the UV lamp.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;


namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    public interface ICommandSwitchUVLamp : ICommand
    {
        #region Interface Properties (1)

        bool SwitchOn { get;
        }

        #endregion Interface Properties
    }
} // namespace
