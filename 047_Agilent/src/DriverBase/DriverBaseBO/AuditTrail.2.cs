/*
 * Audit trail contracts: a trail holds entries and renders them as text or XML. Each entry records
 * one operation with old and new values, units, format strings and row indices, plus ready-made
 * text.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.DriverBase.DriverBaseBO
{
    using IAuditTrailEntryPairGroup = IEnumerable<IAuditTrailEntryPair>;

    public enum AuditTrailFormat
    {
        Text,
        XML
    }

    public interface IAuditTrail
    {
        bool IsEmpty { get; }
        IEnumerable<IAuditTrailEntry> Entries { get; }
        string Format(AuditTrailFormat format);
    }

    public interface IAuditTrailEntry
    {
        string ID { get; }
        OperationEnum Operation { get; }
        object OldObject { get; }
        object NewObject { get; }
        string OldUnit { get; }
        string NewUnit { get; }
        string OldFormatString { get; }
        string NewFormatString { get; }
        int OldRowIndex { get; }
        int NewRowIndex { get; }
        string AuditTrailText { get; }
    }
}
