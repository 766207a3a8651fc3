using System.Collections.Generic;

namespace Agilent.DriverBase.DriverBaseBO
{
    public enum AuditTrailFormat
    {
        Text,
        XML,
        // Name the driver base uses for the text format.
        PlainText = Text,
        // Names the sampler driver uses for the two formats.
        TextFormat = Text,
        XmlFormat = XML,
    }

    /// <summary>
    /// One change between an old and a new business object, with the old and new units, formats and
    /// table row of the changed value.
    /// </summary>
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

        /// <summary>
        /// Row positions for entries inside lists or tables; used to show moves as well as edits.
        /// </summary>
        int OldRowIndex { get; }
        int NewRowIndex { get; }

        string AuditTrailText { get; }
    }

    /// <summary>
    /// An audit trail is a set of entries that can be rendered in one of the AuditTrailFormat
    /// layouts.
    /// </summary>
    public interface IAuditTrail
    {
        bool IsEmpty { get; }

        IEnumerable<IAuditTrailEntry> Entries { get; }

        string Format(AuditTrailFormat format);
    }

    /// <summary>
    /// Contains the information that is required to generate a report for a configuration or a driverset.
    /// </summary>
    public interface IGenericReportableBO
    {
        /// <summary>
        /// Creates a report object for the specified business object
        /// </summary>
        /// <param name="obj">Configuration or DriverSet</param>
        /// <returns>the report object, which can be written to a text or ascii file</returns>
        IReport CreateReport(IBusinessObject obj);

        /// <summary>
        /// Returns the localized property name 
        /// </summary>
        /// <param name="propertyName">Name of the parameter (e.g. Unit.FlowUnit)</param>
        /// <returns>The localized name, such as "Flow Unit"</returns>
        string GetPropertyName(string propertyName);

        /// <summary>
        /// Same as GetPropertyName, but also tells the report writer to leave the property out.
        /// </summary>
        void GetReportPropertyName(string propertyName, out string LocalizedName, out bool bExcludeFromReport);

        /// <summary>
        /// Returns the display name and the module type of the module.
        /// </summary>
        /// <param name="moduleDisplayName">Name such as Quaternary Pump</param>
        /// <param name="moduleType">Technical name such as G1311A.</param>
        void GetReportModuleAttributes(out string moduleDisplayName, out string moduleType);

        /// <summary>
        /// Returns the localized name and the localized value for the specified property.
        /// </summary>
        /// <param name="propertyName">Name of the parameter (e.g. Method.FlowRate)</param>
        /// <param name="value">Value of the parameter (e.g. 1.0)</param>
        /// <param name="formatString">Used to format the value (e.g. "0.000"</param>
        /// <param name="LocalizedName">Localized name such as "ml/min"</param>
        /// <param name="LocalizedValue">Localized value such as "1,000"</param>
        /// <param name="bExcludeFromReport">stating if this individual property should not be written to the report</param>
        void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string LocalizedName, out string LocalizedValue, out bool bExcludeFromReport);
    }
}
