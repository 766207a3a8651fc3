/*
 * Contract for a method business object in the BaseObjects layer. It exposes the current, default,
 * full default, lower-limit and upper-limit methods, its linked configuration object, and four
 * error lists. Methods can be checked and adapted against the configuration or the device
 * capabilities, serialized to XML, described in audit trails and turned into expected trace data.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.BaseTypes;
using Agilent.DriverBase.SharedObjects;

namespace Agilent.DriverBase.BaseObjects
{
    public interface IGenericMethodBO : IGenericReportableBO
    {
        string GetResourceString(string resourceName);

        string ModuleType { get; }

        void SetDefaults();

        MethodBaseType LowerLimits { get; }
        MethodBaseType UpperLimits { get; }
        MethodBaseType Method { get; set; }
        MethodBaseType DefaultMethod { get; }
        MethodBaseType FullDefaultMethod { get; }

        IGenericConfigBO ConfigBO { get; }

        /// <summary>
        /// Four separate error lists; the three clear methods below empty them, and the capability
        /// and config lists each have their own clear.
        /// </summary>
        List<BOValidationError> LimitErrorList { get; }
        List<BOValidationError> PlausibilityErrorList { get; }
        List<BOValidationError> MethodCapabilitiesVerificationErrors { get; }
        List<BOValidationError> MethodConfigVerificationErrors { get; }

        void ClearValidationErrorlists();
        void ClearMethodCapabilityVerificationErrorlists();
        void ClearMethodConfigVerificationErrorlists();

        /// <summary>
        /// Timetable entries are looked up by their runtime Type, giving default, upper and lower
        /// entries for that entry kind.
        /// </summary>
        TimeTableEntryBaseType GetDefaultTimetableEntry(Type type);
        TimeTableEntryBaseType GetUpperTimetableEntry(Type type);
        TimeTableEntryBaseType GetLowerTimetableEntry(Type type);

        #region serialization support
        string SerializeCurrentMethod();
        void DeserializeCurrentMethod(string Xml);
        string Serialize(MethodBaseType obj);
        MethodBaseType Deserialize(string XML);
        #endregion

        /// <summary>
        /// The two flags choose whether limit checks and plausibility checks run on the object.
        /// </summary>
        bool IsMethodConsistent(object obj, bool Check_Limits, bool Check_Plausibility);
        string GetLimitErrorText(BOValidationError error);

        bool VerifyWithConfig(MethodBaseType methodObj);
        void AdaptToConfig(MethodBaseType methodObj);
        bool VerifyWithCapabilities(MethodBaseType methodObj);
        void AdaptToCapabilities(MethodBaseType methodObj);

        string GetTimetableAuditTrailText(AuditTrailEntryType entry);
        string GetMethodAuditTrailText(AuditTrailEntryType entry);
        string CreateAuditTrail(object oldObject, object newObject, AuditTrailFormat auditTrailFormat);

        /// <summary>
        /// Fills two out arrays, times and data values, for one expected trace, with maxTime as
        /// input.
        /// </summary>
        void GetExpectedTraceData(ExpectedTracesProperties expectedTrace, double maxTime, out double[] dTime, out double[] dData);
        void GetReportModuleAttributes(out string moduleDisplayName, out string moduleType);
    }
}
