using System.Xml.Schema;
using System.Windows.Forms;
using Agilent.DriverBase.SharedObjects;

namespace Agilent.DriverBase.DriverBaseBO
{
}
