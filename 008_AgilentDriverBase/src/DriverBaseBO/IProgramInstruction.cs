/*
 * One program instruction with a settable object ID, read-only function and parameter strings, and
 * typed Default and limits.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
  /// mutability: SkipAll
  public interface IProgramInstruction : IMethodPart
  {
    new IProgramInstruction Default { get; }
    new IProgramInstruction LowerLimit { get; }
    new IProgramInstruction UpperLimit { get; }

    new string ObjectID { get; set; }

    string Function { get; }
    string Parameter { get; }
  }
}
