/*
 * A command part that carries a settable integer request ID, as IResponse does.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
  public interface IRequest : ICommand, ICommandPart
  {
    int RequestID { get; set; }
  }
}
