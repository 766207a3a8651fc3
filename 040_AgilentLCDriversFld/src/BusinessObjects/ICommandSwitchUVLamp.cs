/*
 * Declares a command, also usable as a command part, whose one settable flag SwitchOn selects on
 * or off.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    #region Using Directives

    using Agilent.DriverBase.DriverLibrary;
    using Agilent.DriverBase.DriverBaseBO;

    #endregion Using Directives

    /// <summary>
    /// ICommandSwitchUVLamp
    /// </summary>
    public interface ICommandSwitchUVLamp : ICommand, ICommandPart
    {
        bool SwitchOn { get; set; }
    }
}
