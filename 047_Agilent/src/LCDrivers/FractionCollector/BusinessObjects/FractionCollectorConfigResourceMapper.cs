/*
 * Localizes configuration property names and values for audit trails and reports. Peak-detector
 * list entries get a formatted value built from the detector's description, its delay volume and
 * that volume's unit. Every other property is left to the base mapper.
 */
using System;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public class FractionCollectorConfigResourceMapper : ResourceMapper
        
    {
        public FractionCollectorConfigResourceMapper(ResourceManager resourceManager)
			: base(resourceManager)
		{
		}

        /// <summary>
        /// Both outputs start empty, so a peak-detector entry whose value is not a PeakDetectorType
        /// still gets its name but an empty value.
        /// </summary>
        public override void GetPropertyStrings(string PropertyName, object PropertyValue, int RowIndex, string FormatString,
			out string LocalizedName, out string LocalizedValue)
		{
			LocalizedName = string.Empty;
			LocalizedValue = string.Empty;

            switch (PropertyName)
            {
                case "PeakDetectors_[]":
                    LocalizedName = GetPropertyName("PeakDetectors");
                    PeakDetectorType peakDetectorType;

                    peakDetectorType = PropertyValue as PeakDetectorType;
                    if (peakDetectorType != null)
                    {
                        LocalizedValue = String.Format(Resources.FractionCollectorConfigResources.AuditTrail_PeakDetector, peakDetectorType.ModuleDescription, 
                            peakDetectorType.DelayVolume, peakDetectorType.DelayVolume_Unit);
                    }
                    break;

                default:
                    base.GetPropertyStrings(PropertyName, PropertyValue, RowIndex, FormatString, out LocalizedName, out LocalizedValue);
                    break;
            }
        }
    }
}
