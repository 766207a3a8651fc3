/*
 * Method business object contract: the current method, XML of the default and current methods, a
 * consistency check that returns errors, a call that makes a method consistent, an audit trail
 * between two method objects, and expected trace data.
 */
using System.Collections.Generic;
using Agilent.DriverBase.SharedObjects;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IGenericMethodBO : IGenericReportableBO
    {
        string GetResourceString(string resourceName);

        IMethod Method { get; }

        string SerializeDefaultMethod();
        string SerializeCurrentMethod();
        void DeserializeCurrentMethod(string xml);
        List<BOValidationError> IsMethodConsistent(IMethod method);
        void MakeMethodConsistent(IMethod method);

        IAuditTrail CreateAuditTrail(IGenericMethodBO oldMethod, IGenericMethodBO newMethod);

        void GetExpectedTraceData(IConfigExpectedTracesProperties expectedTrace, double maxTime, out double[] dTime, out double[] dData);
    }
}
