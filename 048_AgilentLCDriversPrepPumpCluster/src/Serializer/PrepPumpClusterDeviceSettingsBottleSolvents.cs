using System;
using System.Xml.Serialization;
using System.Collections.Generic;
namespace Agilent.LCDrivers.PrepPumpCluster.Serializer
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PrepPumpClusterDeviceSettingsBottleSolvents {
        
        private System.Collections.Generic.List<BottleSolventType> bottleSolventField;
        
        [System.Xml.Serialization.XmlElementAttribute("BottleSolvent")]
        public System.Collections.Generic.List<BottleSolventType> BottleSolvent {
            get {
                return this.bottleSolventField;
            }
            set {
                this.bottleSolventField = value;
            }
        }
    }
}
