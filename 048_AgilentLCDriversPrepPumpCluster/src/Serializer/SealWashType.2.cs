/*
 * Seal wash settings: an option plus three durations. All four are always serialized, even when
 * Option is Off.
 */
namespace Agilent.LCDrivers.PrepPumpCluster.Serializer
{
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute()]
    public partial class SealWashType 
    {
        
        /// <summary>
        /// Written as its member name. Renaming a member changes the XML text that Read4 must
        /// match.
        /// </summary>
        private SealWashOptionEnum optionField;
        
        private double singleWashDurationField;
        
        /// <summary>
        /// Stored independently of PeriodDuration, with no check between the two values.
        /// </summary>
        private double periodField;
        
        private double periodDurationField;

        public SealWashOptionEnum Option {
            get { return this.optionField; }
            set { this.optionField = value; }
        }
        
        public double SingleWashDuration {
            get { return this.singleWashDurationField; }
            set { this.singleWashDurationField = value;}
        }
        
        public double Period {
            get { return this.periodField; }
            set { this.periodField = value;}
        }
        
        public double PeriodDuration {
            get { return this.periodDurationField; }
            set { this.periodDurationField = value;}
        }
    }
}
