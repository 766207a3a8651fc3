using System.Xml.Schema;
using System.Windows.Forms;
using Agilent.DriverBase.SharedObjects;

namespace Agilent.DriverBase.DriverBaseBO
{
    using GenericConfigPartBindingList = ActualBindingList<IConfigPart>;
    using GenericConfigSignalPropertiesBindingList = ActualBindingList<IConfigSignalProperties>;
    using GenericConfigSignalPropertiesBaseBindingList = ActualBindingList<IConfigSignalPropertiesBase>;
    using GenericExpectedTracesPropertiesBindingList = ActualBindingList<IConfigExpectedTracesProperties>;
    using GenericConfigDiagTraceBindingList = ActualBindingList<IConfigDiagTraceProperty>;
}
