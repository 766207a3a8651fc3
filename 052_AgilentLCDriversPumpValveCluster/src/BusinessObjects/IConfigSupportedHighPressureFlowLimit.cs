/*
 * Read-only configuration part that pairs a maximum flow with a high pressure limit, both filled
 * by CopyFromCapabilities from an IHighPressureFlowLimitPlausibilityType.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    [AnnotatedData]
    public interface IConfigSupportedHighPressureFlowLimit : 
        IConfigPart,
        IBusinessObjectWithUnits,
        IBusinessObjectWithDefault
    {
        [ViewProperty, ViewLimitsFlow("")]
        [ViewLayout("0,0")]
        double MaxFlow
        {
            get;
        }

        /// <summary>
        /// The pressure attribute is given 0.0 and double.MaxValue as its bounds, so the view sets
        /// no practical upper cap here.
        /// </summary>
        [ViewProperty, ViewLimitsPressure("", 0.0, double.MaxValue)]
        [ViewLayout("0,1")]
        double HighPressureLimit
        {
            get;
        }

        void CopyFromCapabilities(IHighPressureFlowLimitPlausibilityType src);
    }
}
