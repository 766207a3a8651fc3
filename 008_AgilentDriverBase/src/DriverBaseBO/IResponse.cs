/*
 * A command part that carries a settable integer request ID, matching IRequest's.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
  public interface IResponse : ICommand, ICommandPart
  {
    int RequestID { get; set; }
  }
}
