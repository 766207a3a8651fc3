/*
 * Lists the allowed element descriptors; CreateElementValue builds a value for one of them by
 * entry ID.
 */
using System.Collections.Generic;

namespace Agilent.DriverBase.DriverItems
{
  public interface IAutomationItemDescriptorCollection : IAutomationItemDescriptor
  {
    List<IAutomationItemDescriptor> PossibleElements { get; }

    IAutomationItemValue CreateElementValue(string entryID);
  }
}
