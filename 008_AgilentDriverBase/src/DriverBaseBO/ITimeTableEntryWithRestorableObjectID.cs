/*
 * An entry with a restorable object ID that also carries a double time value.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
  public interface ITimeTableEntryWithRestorableObjectID : IEntryWithRestorableObjectID
  {
    double Time { get; }
  }
}
