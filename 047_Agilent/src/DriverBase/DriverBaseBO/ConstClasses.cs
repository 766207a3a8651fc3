using System.Xml.Schema;
using System.Windows.Forms;
using Agilent.DriverBase.SharedObjects;
using Agilent.DriverBase.DriverLibrary;
using System.Resources;
using Pair = Agilent.DriverBase.DriverBaseBO.Pair;
using Agilent.DriverBase.BaseObjects;
using Agilent.LCLib.Log;

namespace Agilent.DriverBase.DriverBaseBO
{
	using GenericConstClassBindingList = ActualBindingList<IDataRepresentation>;


}
