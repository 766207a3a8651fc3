/*
 * The program part of a method: a read-only bindable list of instructions, with typed Default and
 * limit views.
 */
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.DriverBase.DriverBaseBO
{
  /// mutability: SkipAll
  public interface IProgram : IMethodPart
  {
    new IProgram Default { get; }
    new IProgram LowerLimit { get; }
    new IProgram UpperLimit { get; }

    IReadOnlyBindingList<IProgramInstruction> ProgramInstructions { get; }
  }
}
