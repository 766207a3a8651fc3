using System;
using System.Xml.Serialization;
namespace Agilent.LCDrivers.PrepPumpCluster.Serializer
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SealWashType {
        
        private SealWashOptionEnum optionField;
        
        private double singleWashDurationField;
        
        private double periodField;
        
        private double periodDurationField;
        
        public SealWashOptionEnum Option {
            get {
                return this.optionField;
            }
            set {
                this.optionField = value;
            }
        }
        
        public double SingleWashDuration {
            get {
                return this.singleWashDurationField;
            }
            set {
                this.singleWashDurationField = value;
            }
        }
        
        public double Period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
            }
        }
        
        public double PeriodDuration {
            get {
                return this.periodDurationField;
            }
            set {
                this.periodDurationField = value;
            }
        }
    }
}
