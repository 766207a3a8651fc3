/*
 * A command and command part that carries a method as one string.
 */
using Agilent.DriverBase.DriverBaseBO;



namespace Agilent.LCDrivers.LCBaseBO
{
    public interface ICommandUpdateMethod : ICommand, ICommandPart
    {
        #region properties

        string Method { get; set; }

        #endregion properties
    }
}
