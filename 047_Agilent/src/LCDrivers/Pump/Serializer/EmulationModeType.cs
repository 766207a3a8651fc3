namespace Agilent.LCDrivers.Pump.Serializer
{
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EmulationModeType {
        
        private bool enabledField;

        private string modelField;

        private ISET1Model iSETV1ParameterField;

        public bool Enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }

        public string Model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }

        public ISET1Model ISETV1Parameter {
            get {
                return this.iSETV1ParameterField;
            }
            set {
                this.iSETV1ParameterField = value;
            }
        }
    }
}
