using Agilent.DriverBase.SharedObjects;

namespace Agilent.DriverBase.DriverBaseBO
{
	using GenericCommandBindingList = ActualBindingList<ICommandPart>;
}
