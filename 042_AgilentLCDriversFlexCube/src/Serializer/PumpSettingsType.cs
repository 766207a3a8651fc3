namespace Agilent.LCDrivers.FlexCube.Serializer
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PumpSettingsType
    {
        private PumpSwitchStateEnum pumpSwitchStateField;
        private PumpExecutionEnum executionField;
        private PumpOnForTimeSettingsType pumpOnForTimeField;
        private PumpOnForVolumeSettingsType pumpOnForVolumeField;
        private double flowField;
        private bool flowFieldSpecified;
        private PumpSwitchStateEnum pumpActualStateField;
        private bool autoInitializeField;
        private bool setSettingsAllowedField;
        private FlexCubeDeviceSettingsSolventChannelEnum solventChannelAField;

        private bool solventChannelAFieldSpecified;

        private FlexCubeDeviceSettingsSolventChannelEnum solventChannelBField;

        private bool solventChannelBFieldSpecified;

        public PumpSwitchStateEnum PumpSwitchState
        {
            get
            {
                return this.pumpSwitchStateField;
            }
            set
            {
                this.pumpSwitchStateField = value;
            }
        }

        public PumpExecutionEnum Execution
        {
            get
            {
                return this.executionField;
            }
            set
            {
                this.executionField = value;
            }
        }

        public PumpOnForTimeSettingsType PumpOnForTime
        {
            get
            {
                return this.pumpOnForTimeField;
            }
            set
            {
                this.pumpOnForTimeField = value;
            }
        }

        public PumpOnForVolumeSettingsType PumpOnForVolume
        {
            get
            {
                return this.pumpOnForVolumeField;
            }
            set
            {
                this.pumpOnForVolumeField = value;
            }
        }

        public double Flow
        {
            get
            {
                return this.flowField;
            }
            set
            {
                this.flowField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlowSpecified
        {
            get
            {
                return this.flowFieldSpecified;
            }
            set
            {
                this.flowFieldSpecified = value;
            }
        }

        public PumpSwitchStateEnum PumpActualState
        {
            get
            {
                return this.pumpActualStateField;
            }
            set
            {
                this.pumpActualStateField = value;
            }
        }

        public bool AutoInitialize
        {
            get
            {
                return this.autoInitializeField;
            }
            set
            {
                this.autoInitializeField = value;
            }
        }

        public bool SetSettingsAllowed
        {
            get
            {
                return this.setSettingsAllowedField;
            }
            set
            {
                this.setSettingsAllowedField = value;
            }
        }

        public FlexCubeDeviceSettingsSolventChannelEnum SolventChannelA
        {
            get
            {
                return this.solventChannelAField;
            }
            set
            {
                this.solventChannelAField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SolventChannelASpecified
        {
            get
            {
                return this.solventChannelAFieldSpecified;
            }
            set
            {
                this.solventChannelAFieldSpecified = value;
            }
        }

        public FlexCubeDeviceSettingsSolventChannelEnum SolventChannelB
        {
            get
            {
                return this.solventChannelBField;
            }
            set
            {
                this.solventChannelBField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SolventChannelBSpecified
        {
            get
            {
                return this.solventChannelBFieldSpecified;
            }
            set
            {
                this.solventChannelBFieldSpecified = value;
            }
        }
    }

}
