using System.Xml.Serialization;
using System.Xml.Schema;
using Agilent.LCLib.Log;
using Agilent.DriverBase.SharedObjects;

namespace Agilent.DriverBase.DriverBaseBO
{
    using GenericBindingList = ActualBindingList<IBusinessObject>;
    using GenericCapabilitiesBindingList = ActualBindingList<IDeviceCapability>;
    using GenericUnitDictionaryBindingList = ActualBindingList<IUnitDictionary>;
    using GenericSignalPropertiesBindingList = ActualBindingList<ISignalProperties>;
    using GenericExpectedTracesPropertiesBindingList = ActualBindingList<IExpectedTracesProperties>;
}
