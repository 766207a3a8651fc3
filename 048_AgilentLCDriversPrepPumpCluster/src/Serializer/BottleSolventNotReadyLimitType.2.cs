/*
 * Holds the not-ready limit for bottle solvents: a switch and a threshold value. Read10 and
 * Write10 always read and write both values.
 */
namespace Agilent.LCDrivers.PrepPumpCluster.Serializer
{

    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute()]
    public partial class BottleSolventNotReadyLimitType 
    {
        
        private bool notReadyLimitOnField;
        
        /// <summary>
        /// Default 0. It has no Specified companion, so it is always serialized, even when
        /// NotReadyLimitOn is false.
        /// </summary>
        private double notReadyLimitValueField;

        public bool NotReadyLimitOn {
            get { return this.notReadyLimitOnField; }
            set { this.notReadyLimitOnField = value;}
        }
        
        public double NotReadyLimitValue {
            get { return this.notReadyLimitValueField; }
            set { this.notReadyLimitValueField = value;}
        }
    }
}
