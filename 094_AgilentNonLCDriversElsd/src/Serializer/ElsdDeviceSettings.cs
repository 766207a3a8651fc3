namespace Agilent.NonLCDrivers.Elsd.Serializer
{   
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ElsdDeviceSettings 
    {
        private bool lampOnField;
        private bool gasValveOnField;

        public bool LampOn 
        {
            get 
            {
                return this.lampOnField;
            }
            set 
            {
                this.lampOnField = value;
            }
        }

        public bool GasValveOn 
        {
            get 
            {
                return this.gasValveOnField;
            }
            set 
            {
                this.gasValveOnField = value;
            }
        }
    }
}
