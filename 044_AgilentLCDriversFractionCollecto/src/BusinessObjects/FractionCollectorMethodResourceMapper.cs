/*
 * Turns method property names and values into localized report text. Peak detector entries are
 * joined into one formatted line with a localized mode. Every other property goes to the base
 * ResourceMapper.
 */
using System.Resources;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>
	/// This class maps property names and values to localized texts 
	/// using strings from a resource. It also provides enumeration texts.
	/// </summary>
    public class FractionCollectorMethodResourceMapper : ResourceMapper
    {
        public FractionCollectorMethodResourceMapper(ResourceManager resourceManager) : base(resourceManager)
        {
        }

        public override void GetPropertyStrings(string PropertyName, object PropertyValue, int RowIndex, string FormatString,
                                      out string LocalizedName,
                                      out string LocalizedValue)
        {
            // Both outputs start empty, so a peak detector property whose value is not a
            // PeakDetectorMethodType reports a localized name with an empty value.
            LocalizedName = string.Empty;
            LocalizedValue = string.Empty;

            switch (PropertyName)
            {

                case "PeakDetectors_PeakDetector_[]":
                    LocalizedName = GetPropertyName("PeakDetectors");
                    PeakDetectorMethodType pdValue = PropertyValue as PeakDetectorMethodType;
                    if (pdValue != null)
                    {
                        // The AuditTrail_PeakDetector placeholders must follow this argument
                        // order: detector with serial number, unit, localized mode, up slope, down
                        // slope, threshold, upper threshold.
                        LocalizedValue = string.Format(
                            Resources.FractionCollectorMethodResources.AuditTrail_PeakDetector,
                            pdValue.DetectorWithSerialNumber,
                            pdValue.Unit,
                            GetEnumValue(pdValue.Mode),
                            pdValue.UpSlope,
                            pdValue.DownSlope,
                            pdValue.Threshold,
                            pdValue.UpperThreshold);

                    }
                    break;

                default:
                    // Row index and format string matter only on this path; the peak detector case
                    // ignores them.
                    base.GetPropertyStrings(PropertyName, PropertyValue, RowIndex, FormatString, out LocalizedName, out LocalizedValue);
                    break;
            }
        }
    }
}
