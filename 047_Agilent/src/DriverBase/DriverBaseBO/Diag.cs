/*
 * Diagnostic contracts: each part reaches its root and its own default, and the root adds its
 * configuration, a narrower default and a settable method-change flag.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using Agilent.LCLib.Log;
using System.Windows.Forms;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.SharedObjects;

namespace Agilent.DriverBase.DriverBaseBO
{
    using serializer = Agilent.DriverBase.SchemaTypes.Diag;

    public interface IDiag : IDiagPart
    {
       IConfiguration Configuration { get; }
        new IDiag Default { get; }

        bool MethodChangeExpected { get; set;}
    }

    public interface IDiagPart : IBusinessObjectWithUnits, IBusinessObjectWithDefault
    {
        new IDiagPart Default { get; }
        IDiag Root { get; }
    }
}
