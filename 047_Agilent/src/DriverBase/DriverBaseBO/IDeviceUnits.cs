using System.Xml.Serialization;
using System.Xml.Schema;
using Agilent.LCLib.Log;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.SharedObjects;

namespace Agilent.DriverBase.DriverBaseBO
{
    using GenericUnitDictionaryBindingList = ActualBindingList<IUnitDictionary>;

    /// <summary>
    /// Holds default units plus per-module dictionaries.
    /// </summary>
    public interface IDeviceUnits : IDeviceCapabilitiesPart
    {
        // default Units
        IUnitDictionary DefaultUnits { get; }

        //module specific units
        IReadOnlyBindingList<IUnitDictionary> ModuleUnits { get; }

        // public accessor methods:
        // find specialized unitDictionary by moduletype and lookup the required entry
        UnitParameter GetUnitParams(object obj, string propertyName, string moduleType, UnitEnum targetUnit);
    }
}
