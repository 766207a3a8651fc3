namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    ///  Interface definition
    /// </summary>
    public interface ICommandSwitchVisLamp : ICommand
    {
        /// <summary>
        /// property declaration
        /// </summary>
        bool SwitchOn { get; }

    }
}
