/*
 * Describes one solvent bottle as a pump channel, a current filling, a maximum filling and a
 * download switch. The serializer writes all four values every time and reads them in any order.
 */
namespace Agilent.LCDrivers.PrepPumpCluster.Serializer
{

    using System.Xml.Serialization;
    
    [System.Xml.Serialization.XmlTypeAttribute()]
    public partial class BottleSolventType 
    {
        
        /// <summary>
        /// Identifies which pump channel the bottle belongs to. Nothing here checks its range or
        /// uniqueness, so duplicates survive a round trip.
        /// </summary>
        private int pumpChannelField;
        
        private double bottleFillingField;
        
        /// <summary>
        /// Stored independently of BottleFilling. Nothing keeps the filling at or below this
        /// maximum.
        /// </summary>
        private double bottleMaxFillingField;
        
        private bool downloadBottleFillingOnField;

        public int PumpChannel {
            get { return this.pumpChannelField; }
            set { this.pumpChannelField = value;}
        }
        
        public double BottleFilling {
            get { return this.bottleFillingField; }
            set { this.bottleFillingField = value;}
        }
        
        public double BottleMaxFilling {
            get { return this.bottleMaxFillingField; }
            set { this.bottleMaxFillingField = value;}
        }
        
        public bool DownloadBottleFillingOn {
            get { return this.downloadBottleFillingOnField; }
            set { this.downloadBottleFillingOnField = value;}
        }
    }
}
