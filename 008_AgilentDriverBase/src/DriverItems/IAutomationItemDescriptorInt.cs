/*
 * The integer counterpart of the double descriptor, without decimal places: limits flagged by
 * HasLimits, allowed values and an increment.
 */
using System.Collections.Generic;

namespace Agilent.DriverBase.DriverItems
{
  public interface IAutomationItemDescriptorInt : IAutomationItemDescriptor
  {
    bool HasLimits { get; }

    int MaxValue { get; }

    int MinValue { get; }

    List<int> PossibleValues { get; }

    bool SupportsFormatting { get; }

    int Increment { get; }
  }
}
