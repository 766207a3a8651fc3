/*
 * A reportable business object for a pretreatment. It reads the current pretreatment from a string
 * and writes it back to one, and it serializes a default pretreatment. It can also look up
 * resource strings, check and repair consistency, and build an audit trail.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Resources;

namespace Agilent.LCDrivers.LCBaseBO
{
    public interface IGenericLCPretreatmentBO : IGenericReportableBO
    {
        IPretreatment Pretreatment { get; }
        void DeserializeCurrentPretreatment(string xml);
        string SerializeCurrentPretreatment();
        string SerializeDefaultPretreatment();

        string GetResourceString(string resourceName);
        /// <summary>
        /// Reports problems as a list of validation errors; MakePretreatmentConsistent is the
        /// matching call that changes the pretreatment instead.
        /// </summary>
        List<BOValidationError> IsPretreatmentConsistent(IPretreatment pretreatment);
        void MakePretreatmentConsistent(IPretreatment pretreatment);
        /// <summary>
        /// Takes an old and a new business object, not two bare pretreatments.
        /// </summary>
        IAuditTrail CreateAuditTrail(IGenericLCPretreatmentBO oldPretreatmentBO, IGenericLCPretreatmentBO newPretreatmentBO);
    }
}
