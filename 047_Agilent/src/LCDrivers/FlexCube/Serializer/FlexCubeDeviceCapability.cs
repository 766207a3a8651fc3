using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.FlexCube.Serializer
{
    /// <summary>
    /// Pump Capabilities Block for Supported device
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SupportedFlexCubePumpCapabilitiesType
    {
        #region Public Properties
        
        private int highPressureLimitField;

        private int lowPressureLimitField;

        private double flowIncrementsField;

        private double maxFlowField;

        private double minFlowField;

        public int HighPressureLimit
        {
            get { return this.highPressureLimitField; }
            set { this.highPressureLimitField = value; }
        }

        public int LowPressureLimit
        {
            get { return this.lowPressureLimitField; }
            set { this.lowPressureLimitField = value; }
        }

        public double FlowIncrements
        {
            get { return this.flowIncrementsField; }
            set { this.flowIncrementsField = value; }
        }

        public double MaxFlow
        {
            get { return this.maxFlowField; }
            set { this.maxFlowField = value; }
        }

        public double MinFlow
        {
            get { return this.minFlowField; }
            set { this.minFlowField = value; }
        }
        #endregion
    }

    /// <summary>
    /// Device Capabilities for flex cube driver.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SupportedFlexCubeCapabilitiesType
    {
        #region Public Properties
        
        private SupportedFlexCubePumpCapabilitiesType pumpCapabilitiesField;

        public SupportedFlexCubePumpCapabilitiesType PumpCapabilities
        {
            get { return this.pumpCapabilitiesField; }
            set { this.pumpCapabilitiesField = value; }
        }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlexCubeDeviceCapabilityType : LCDeviceCapabilityBaseType
    {
        #region Public Properties
        
        private SupportedFlexCubeCapabilitiesType supportedFlexCubeCapabilitiesField;

        public SupportedFlexCubeCapabilitiesType SupportedFlexCubeCapabilities
        {
            get { return this.supportedFlexCubeCapabilitiesField; }
            set { this.supportedFlexCubeCapabilitiesField = value; }
        }
        #endregion
    }
}
