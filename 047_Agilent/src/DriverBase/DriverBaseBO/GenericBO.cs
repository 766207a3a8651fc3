using Agilent.DriverBase.SharedObjects;
using Agilent.DriverBase.SchemaTypes;
using Agilent.DriverBase.BaseObjects;
using Agilent.DriverBase.DriverLibrary;
using System.Resources;

namespace Agilent.DriverBase.DriverBaseBO
{
	using GenericMethodResolutionErrorBindingList = ActualBindingList<IMethodResolutionError>;
}
