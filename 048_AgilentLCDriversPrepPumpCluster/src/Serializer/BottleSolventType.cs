using System;
using System.Xml.Serialization;
namespace Agilent.LCDrivers.PrepPumpCluster.Serializer
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BottleSolventType {
        
        private int pumpChannelField;
        
        private double bottleFillingField;
        
        private double bottleMaxFillingField;
        
        private bool downloadBottleFillingOnField;
        
        public int PumpChannel {
            get {
                return this.pumpChannelField;
            }
            set {
                this.pumpChannelField = value;
            }
        }
        
        public double BottleFilling {
            get {
                return this.bottleFillingField;
            }
            set {
                this.bottleFillingField = value;
            }
        }
        
        public double BottleMaxFilling {
            get {
                return this.bottleMaxFillingField;
            }
            set {
                this.bottleMaxFillingField = value;
            }
        }
        
        public bool DownloadBottleFillingOn {
            get {
                return this.downloadBottleFillingOnField;
            }
            set {
                this.downloadBottleFillingOnField = value;
            }
        }
    }
}
