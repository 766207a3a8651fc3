/*
 * Extends the shared resource mapper so that peak detector list entries read well in audit trail
 * and report text. Every other property is left to the base mapping.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects.Resources;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public class FractionCollectorConfigResourceMapper : ResourceMapper
    {
        public FractionCollectorConfigResourceMapper(System.Resources.ResourceManager resourceManager) : base(resourceManager)
        {
        }

        public override void GetPropertyStrings(string PropertyName, object PropertyValue, int RowIndex, string FormatString, out string LocalizedName, out string LocalizedValue)
        {
            LocalizedName = string.Empty;
            LocalizedValue = string.Empty;

            switch (PropertyName)
            {
                // The name is the localized PeakDetectors label. The value joins module
                // description, delay volume and its unit in the AuditTrail_PeakDetector format. A
                // value that is not a PeakDetectorType leaves the value empty.
                case "PeakDetectors_[]":
                {
                    LocalizedName = GetPropertyName("PeakDetectors");
                    PeakDetectorType peakDetector = PropertyValue as PeakDetectorType;
                    if (peakDetector != null)
                    {
                        LocalizedValue = string.Format(FractionCollectorConfigResources.AuditTrail_PeakDetector, peakDetector.ModuleDescription, peakDetector.DelayVolume, peakDetector.DelayVolume_Unit);
                    }
                    break;
                }
                default:
                {
                    base.GetPropertyStrings(PropertyName, PropertyValue, RowIndex, FormatString, out LocalizedName, out LocalizedValue);
                    break;
                }
            }
        }
    }
}
