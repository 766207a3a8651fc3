/*
 * Wrapper around the list of bottle solvents. The XmlElement attribute makes each item a
 * BottleSolvent child directly, with no inner list element.
 */
namespace Agilent.LCDrivers.PrepPumpCluster.Serializer
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class PrepPumpClusterDeviceSettingsBottleSolvents 
    {
        
        /// <summary>
        /// Null on construction. Read9 replaces it with a list before reading any items.
        /// </summary>
        private List<BottleSolventType> bottleSolventField;

        [XmlElement("BottleSolvent")]
        public List<BottleSolventType> BottleSolvent {
            get { return this.bottleSolventField; }
            set { this.bottleSolventField = value;}
        }
    }
}
