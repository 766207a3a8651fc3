/*
 * Status business object contract: resource strings, a default reset, the current status and its
 * XML round-trip.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IGenericStatusBO
    {
        string GetResourceString(string resourceName);

        void SetDefaults();

        IStatus Status { get; }

        #region serialization support
        string SerializeCurrentStatus();

        void DeserializeCurrentStatus(string Xml);
        #endregion
    }
}
