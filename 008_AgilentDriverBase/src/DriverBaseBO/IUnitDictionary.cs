/*
 * A collection of unit definitions for a module type. GetUnitParams looks up the unit parameters
 * for an object's property in a target unit.
 */
using System;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.DriverBase.DriverBaseBO
{
  public interface IUnitDictionary : IDeviceCapabilitiesPart
  {
    IReadOnlyBindingList<IUnitDefinition> UnitDefinitions { get; }
    string ModuleType { get; }

    UnitParameter GetUnitParams(Object obj, string propertyName, UnitEnum targetUnit);
  }
}
