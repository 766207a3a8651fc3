/*
 * Root of the device capability tree: it holds the service, the list of capabilities for each
 * module, a lookup by module type and the device unit tables.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using Agilent.LCLib.Log;
using System.Windows.Forms;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.SharedObjects;
using ForEachPartsDelegates = Agilent.DriverBase.DriverBaseBO.BusinessObject.ForEachPartsDelegates;
using Pair = Agilent.DriverBase.DriverBaseBO.Pair;
using serializer = Agilent.DriverBase.SchemaTypes.Capabilities;

namespace Agilent.DriverBase.DriverBaseBO
{
    using GenericBindingList = ActualBindingList<IBusinessObject>;
    using GenericCapabilitiesBindingList = ActualBindingList<IDeviceCapability>;
    using GenericSignalPropertiesBindingList = ActualBindingList<ISignalProperties>;
    using GenericExpectedTracesPropertiesBindingList = ActualBindingList<IExpectedTracesProperties>;

    public interface ICapabilities : IDeviceCapabilitiesPart
    {
        IBOService Service { get; }
        IReadOnlyBindingList<IDeviceCapability> DeviceCapabilities { get; }
        /// <summary>
        /// Finds the capability entry for one module type.
        /// </summary>
        IDeviceCapability Find(string moduleType);
        IDeviceUnits DeviceUnits { get; }
        /// <summary>
        /// Unlike the module-level lookup, the module type is passed in explicitly here.
        /// </summary>
        UnitParameter GetUnitParams(object obj, string propertyName, string moduleType);
    }
}
