#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using Agilent.LCDrivers.Pump.Serializer;

    public partial interface ISupportedFlowSensorType : Agilent.DriverBase.DriverBaseBO.IDeviceCapabilitiesPart
    {
        /// <summary>
        /// FlowSensorTypeFwString and FlowSensorTypeResourceString are alternate texts for this
        /// same sensor type.
        /// </summary>
        FlowSensorEnum FlowSensorType
        {
            get;
        }

        string FlowSensorTypeFwString
        {
            get;
        }

        string FlowSensorTypeResourceString
        {
            get;
        }

        /// <summary>
        /// Max value allowed for specifying column flow 
        /// rate (for the specific flow sensor type).
        /// </summary>
        double MaxColumnFlowRate
        {
            // Limit applies only to this sensor type; look it up per entry in
            // SupportedFlowSensorTypes.
            get;
        }

        /// <summary>
        /// The display unit for column flow rate (for the 
        /// specific flow sensor type).
        /// </summary>
        Agilent.DriverBase.DriverBaseBO.UnitEnum DisplayUnit
        {
            get;
        }
    }
}

#pragma warning restore 1591
