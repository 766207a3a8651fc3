namespace Agilent.LCDrivers.FlexCube.Serializer
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class FlexCubeDeviceSettings : LCBaseBO.Serializer.DeviceSettingsBaseType
    {
        private bool lightOnField;

        private ValveSettingsType valveLeftField;

        private ValveSettingsType valveRightField;

        private PumpSettingsType pumpField;

        public bool LightOn
        {
            get
            {
                return this.lightOnField;
            }
            set
            {
                this.lightOnField = value;
            }
        }

        public ValveSettingsType ValveLeft
        {
            get
            {
                return this.valveLeftField;
            }
            set
            {
                this.valveLeftField = value;
            }
        }

        public ValveSettingsType ValveRight
        {
            get
            {
                return this.valveRightField;
            }
            set
            {
                this.valveRightField = value;
            }
        }

        public PumpSettingsType Pump
        {
            get
            {
                return this.pumpField;
            }
            set
            {
                this.pumpField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ValveSettingsType
    {
        private LCBaseBO.Serializer.PressureClusterPartnerType pressureClusterPartnerField;

        private PositionClusterPartnerType positionClusterPartnerField;

        private bool setSettingsAllowedField;

        public LCBaseBO.Serializer.PressureClusterPartnerType PressureClusterPartner
        {
            get
            {
                return this.pressureClusterPartnerField;
            }
            set
            {
                this.pressureClusterPartnerField = value;
            }
        }

        public PositionClusterPartnerType PositionClusterPartner
        {
            get
            {
                return this.positionClusterPartnerField;
            }
            set
            {
                this.positionClusterPartnerField = value;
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
    }
    
}
