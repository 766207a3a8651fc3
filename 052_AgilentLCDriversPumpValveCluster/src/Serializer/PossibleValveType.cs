using System;

namespace Agilent.LCDrivers.PumpValveCluster.Serializer
{
    /// <summary>
    /// Valve module type that the cluster capabilities allow, with the head it must carry when its
    /// head is exchangeable.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class PossibleValveType
    {

        private string moduleTypeField;

        private bool supportsExchangeableValveHeadField;

        private string headIdField;

        public string ModuleType
        {
            get
            {
                return this.moduleTypeField;
            }
            set
            {
                this.moduleTypeField = value;
            }
        }

        public bool SupportsExchangeableValveHead
        {
            get
            {
                return this.supportsExchangeableValveHeadField;
            }
            set
            {
                this.supportsExchangeableValveHeadField = value;
            }
        }

        public string HeadId
        {
            get
            {
                return this.headIdField;
            }
            set
            {
                this.headIdField = value;
            }
        }
    }
}
