using System;
using System.Xml.Serialization;
namespace Agilent.LCDrivers.PrepPumpCluster.Serializer
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BottleSolventNotReadyLimitType {
        
        private bool notReadyLimitOnField;
        
        private double notReadyLimitValueField;
        
        public bool NotReadyLimitOn {
            get {
                return this.notReadyLimitOnField;
            }
            set {
                this.notReadyLimitOnField = value;
            }
        }
        
        public double NotReadyLimitValue {
            get {
                return this.notReadyLimitValueField;
            }
            set {
                this.notReadyLimitValueField = value;
            }
        }
    }
}
