namespace Agilent.LCDrivers.FlexCube.Serializer
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PumpOnForTimeSettingsType
    {
        private int onTimeField;

        public int OnTime
        {
            get
            {
                return this.onTimeField;
            }
            set
            {
                this.onTimeField = value;
            }
        }
    }
}
