/*
 * The root of a status tree, tied to a configuration, with a Default of the same type.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
  public interface IStatus : IStatusPart
  {
    IConfiguration Configuration { get; }
    new IStatus Default { get; }
  }
}
