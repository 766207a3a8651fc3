/*
 * A string item's allowed values, plus a list of display names for them.
 */
using System.Collections.Generic;

namespace Agilent.DriverBase.DriverItems
{
  public interface IAutomationItemDescriptorString : IAutomationItemDescriptor
  {
    List<string> PossibleValues { get; }

    List<string> ValueDisplayNames { get; }
  }
}
