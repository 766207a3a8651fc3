/*
 * Localizes method property names and values for audit trails and reports. Each peak-detector
 * entry is formatted from its detector-with-serial-number text, unit, localized mode, up and down
 * slopes and both thresholds. All other properties pass to the base mapper.
 */
using System;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public class FractionCollectorMethodResourceMapper : ResourceMapper

    {
        public FractionCollectorMethodResourceMapper(ResourceManager resourceManager)
            : base(resourceManager)
		{
		}

        /// <summary>
        /// Outputs start empty, so an entry whose value is not a PeakDetectorMethodType keeps its
        /// name but gets an empty value. The mode goes through GetEnumValue so that it appears
        /// localized.
        /// </summary>
        public override void GetPropertyStrings(string PropertyName, object PropertyValue, int RowIndex, string FormatString,
			out string LocalizedName, out string LocalizedValue)
		{
			LocalizedName = string.Empty;
			LocalizedValue = string.Empty;

            switch (PropertyName)
            {
                case "PeakDetectors_PeakDetector_[]":
                    LocalizedName = GetPropertyName("PeakDetectors");
                    PeakDetectorMethodType peakDetectorMethodType;

                    peakDetectorMethodType = PropertyValue as PeakDetectorMethodType;
                    if (peakDetectorMethodType != null)
                    {
                        LocalizedValue = String.Format(Resources.FractionCollectorMethodResources.AuditTrail_PeakDetector, 
                            peakDetectorMethodType.DetectorWithSerialNumber, peakDetectorMethodType.Unit, GetEnumValue(peakDetectorMethodType.Mode),
                            peakDetectorMethodType.UpSlope, peakDetectorMethodType.DownSlope, peakDetectorMethodType.Threshold, peakDetectorMethodType.UpperThreshold);
                    }
                    break;

                default:
                    base.GetPropertyStrings(PropertyName, PropertyValue, RowIndex, FormatString, out LocalizedName, out LocalizedValue);
                    break;
            }
        }
    }
}
