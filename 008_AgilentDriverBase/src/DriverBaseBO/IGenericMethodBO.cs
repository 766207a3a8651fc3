/*
 * Declares the contract for a method business object: the current method, XML serialization of the
 * default and current method, consistency checks and repair, audit trails between two method
 * objects, and expected-trace data returned through out arrays.
 */
using System;
using System.Collections.Generic;

namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IGenericMethodBO : IGenericReportableBO
    {
        String GetResourceString(String resourceName);
        IMethod Method { get; }
        String SerializeDefaultMethod();
        String SerializeCurrentMethod();
        void DeserializeCurrentMethod(String xml);
        List<BOValidationError> IsMethodConsistent(IMethod method);
        void MakeMethodConsistent(IMethod method);
        IAuditTrail CreateAuditTrail(IGenericMethodBO oldMethod, IGenericMethodBO newMethod);
        void GetExpectedTraceData( IConfigExpectedTracesProperties expectedTrace, Double maxTime, out Double[] dTime, out Double[] dData );
    }
}
