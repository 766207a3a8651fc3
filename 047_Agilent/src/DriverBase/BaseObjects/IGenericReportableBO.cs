/*
 * Contract for producing a formatted report of an object and a display name for a property.
 */
using System;

namespace Agilent.DriverBase.BaseObjects
{
    public interface IGenericReportableBO
    {
        string CreateReport(Object obj, Agilent.DriverBase.SharedObjects.ReportFormat format);
        string GetPropertyName(string propertyName);
    }
}
