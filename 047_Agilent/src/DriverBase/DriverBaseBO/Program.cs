using Agilent.DriverBase.SharedObjects;
using System.Xml.Serialization;
using System.Windows.Forms;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.DriverBase.DriverBaseBO
{
	using GenericBindingList = ActualBindingList<IBusinessObject>;
    using GenericProgramInstructionBindingList = ActualBindingList<IProgramInstruction>;
}
