using System;

namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("AutoConfigSettings", Namespace = "", IsNullable = false)]
    public class AutoConfigSettingsType : ConnectionInfoType
    {

        private bool doDetectedCombinedSystemsField;

        public AutoConfigSettingsType()
        {
            this.doDetectedCombinedSystemsField = false;
        }

        /// <remarks/>
        public bool DoDetectedCombinedSystems
        {
            get
            {
                return this.doDetectedCombinedSystemsField;
            }
            set
            {
                this.doDetectedCombinedSystemsField = value;
            }
        }
    }
}
