using System;

namespace Agilent.LCDrivers.PumpValveCluster.Serializer
{
    /// <summary>
    /// Solvent element of the method's solvent composition.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class SolventElementType
    {

        private int pumpChannelField;

        private bool usedField;

        private string solventNameField;

        private double percentageField;

        public int PumpChannel
        {
            get
            {
                return this.pumpChannelField;
            }
            set
            {
                this.pumpChannelField = value;
            }
        }

        public bool Used
        {
            get
            {
                return this.usedField;
            }
            set
            {
                this.usedField = value;
            }
        }

        public string SolventName
        {
            get
            {
                return this.solventNameField;
            }
            set
            {
                this.solventNameField = value;
            }
        }

        public double Percentage
        {
            get
            {
                return this.percentageField;
            }
            set
            {
                this.percentageField = value;
            }
        }
    }
}
