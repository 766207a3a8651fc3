/*
 * Configuration business object contract: current configuration, resource strings, consistency
 * checks, an audit trail between two config objects, and an XML round-trip.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IGenericConfigBO : IGenericReportableBO
    {
        IConfiguration Config { get; }

        string GetResourceString(string resourceName);

        bool IsConfigConsistent();

        /// <summary>
        /// Unlike the parameterless overload, this one returns the errors found for the given
        /// configuration.
        /// </summary>
        List<BOValidationError> IsConfigConsistent(IConfiguration config);

        IAuditTrail CreateAuditTrail(IGenericConfigBO oldConfigBO, IGenericConfigBO newConfigBO);

        #region serialization support
        string SerializeCurrentConfig();

        void DeserializeCurrentConfig(string xml);
        #endregion
    }
}
