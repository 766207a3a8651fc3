namespace Agilent.DriverBase.DriverBaseBO.Serializer
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DeviceUnitsType
    {
        private UnitDictionaryType defaultUnitsField;

        private System.Collections.Generic.List<DeviceUnitsTypeModuleUnits> moduleUnitsField;

        public UnitDictionaryType DefaultUnits
        {
            get
            {
                return this.defaultUnitsField;
            }
            set
            {
                this.defaultUnitsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ModuleUnits")]
        public System.Collections.Generic.List<DeviceUnitsTypeModuleUnits> ModuleUnits
        {
            get
            {
                return this.moduleUnitsField;
            }
            set
            {
                this.moduleUnitsField = value;
            }
        }
    }
}
