/*
 * Names the property a unit rule applies to, and gives its base unit and the list of units it can
 * be converted to.
 */
using System;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.DriverBase.DriverBaseBO
{
  public interface IUnitDefinition : IDeviceCapabilitiesPart
  {
    string Type { get; } // implemented by XmlEntry
    string PropertyName { get; }
    IUnitDescription BaseUnit { get; }
    IReadOnlyBindingList<IUnitDescription> ConversionUnits { get; }
  }
}
