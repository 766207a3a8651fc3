/*
 * Reporting contract: builds a structured report for a business object and supplies a localized
 * name, a localized value and an exclude flag for each property, plus the module display name and
 * type.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
    public interface IGenericReportableBO
    {
        IReport CreateReport(IBusinessObject obj);
        string GetPropertyName(string propertyName);

        void GetReportModuleAttributes(out string moduleDisplayName, out string moduleType);
        void GetReportPropertyAttributes(string propertyName, object value, string formatString, out string LocalizedName, out string LocalizedValue, out bool bExcludeFromReport);
        void GetReportPropertyName(string propertyName, out string LocalizedName, out bool bExcludeFromReport); 
    }
}
