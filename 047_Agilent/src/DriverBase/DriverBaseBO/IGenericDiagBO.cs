/*
 * Diagnostic business object contract: a default reset, the current diagnostic object and its XML
 * round-trip.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IGenericDiagBO
    {
        void SetDefaults();

        IDiag Diag { get; }

        #region serialization support
        string SerializeCurrentDiag();

        void DeserializeCurrentDiag(string Xml);
        #endregion
    }
}
