/*
 * Numeric metadata for a double item: optional limits flagged by HasLimits, allowed values, an
 * increment and decimal places.
 */
using System.Collections.Generic;

namespace Agilent.DriverBase.DriverItems
{
  public interface IAutomationItemDescriptorDouble : IAutomationItemDescriptor
  {
    bool HasLimits { get; }

    double MaxValue { get; }

    double MinValue { get; }

    List<double> PossibleValues { get; }

    bool SupportsFormatting { get; }

    double Increment { get; }

    int DecimalPlaces { get; }
  }
}
