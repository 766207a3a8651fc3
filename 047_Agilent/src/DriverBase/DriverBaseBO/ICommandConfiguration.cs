/*
 * Request and response commands, each carrying a settable request ID.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IRequest : ICommand, ICommandPart
    {
        int RequestID { get; set;}
    }

    public interface IResponse : ICommand, ICommandPart
    {
        int RequestID { get; set;}
    }
}
