namespace Agilent.NonLCDrivers.Elsd.Serializer
{
    using Agilent.DriverBase.DriverBaseBO.Serializer;

    // The detector's own commands and the common commands, requests and responses it takes, as
    // the command documents carry them (the type named by xsi:type).

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ElsdCommand_ExecuteAutozeroType : CommandBaseType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ElsdCommand_SwitchGasValveType : CommandBaseType
    {
        private bool switchOnField;

        public bool SwitchOn
        {
            get { return this.switchOnField; }
            set { this.switchOnField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ElsdCommand_SwitchLampType : CommandBaseType
    {
        private bool switchOnField;

        public bool SwitchOn
        {
            get { return this.switchOnField; }
            set { this.switchOnField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CommonCommand_ShutdownSystem : CommandBaseType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CommonCommand_GetSystemReady : CommandBaseType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CommonCommand_UpdateMethodType : CommandBaseType
    {
        private int cookieField;

        public int Cookie
        {
            get { return this.cookieField; }
            set { this.cookieField = value; }
        }

        private string methodField;

        public string Method
        {
            get { return this.methodField; }
            set { this.methodField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CommonCommand_UpdateDeviceSettingsType : CommandBaseType
    {
        private int cookieField;

        public int Cookie
        {
            get { return this.cookieField; }
            set { this.cookieField = value; }
        }

        private string deviceSettingsField;

        public string DeviceSettings
        {
            get { return this.deviceSettingsField; }
            set { this.deviceSettingsField = value; }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CommonRequest_GetDeviceSettingsType : RequestBaseType
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CommonResponse_ReturnDeviceSettingsType : ResponseBaseType
    {
        private string deviceSettingsField;

        public string DeviceSettings
        {
            get { return this.deviceSettingsField; }
            set { this.deviceSettingsField = value; }
        }
    }
}
