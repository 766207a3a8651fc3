/*
 * Purge settings: a mode, a flow that is always serialized, and an optional duration and three
 * optional composition values. Each optional value has an XmlIgnore Specified flag that decides
 * whether Write12 emits it and that Read12 sets to true when the element appears.
 */
namespace Agilent.LCDrivers.PrepPumpCluster.Serializer
{
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute()]
    public partial class PurgeType 
    {
        
        private PurgeModeEnum purgeModeField;
        
        private double durationValueField;

        /// <summary>
        /// When false, DurationValue is left out on write, whatever its value.
        /// </summary>
        private bool durationValueFieldSpecified;

        private double flowField;
        
        private double compositionBField;

        private bool compositionBFieldSpecified;

        private double compositionCField;

        private bool compositionCFieldSpecified;

        private double compositionDField;

        private bool compositionDFieldSpecified;

        public PurgeModeEnum PurgeMode {
            get { return this.purgeModeField; }
            set { this.purgeModeField = value; }
        }
        
        public double DurationValue {
            get { return this.durationValueField; }
            set { this.durationValueField = value;}
        }

        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. The serializer uses it only as the
        /// presence marker for DurationValue.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DurationValueSpecified {
            get { return this.durationValueFieldSpecified; }
            set { this.durationValueFieldSpecified = value; }
        }

        /// <summary>
        /// No Specified flag, so Flow is always written, and it reads back as 0 when its element is
        /// absent.
        /// </summary>
        public double Flow {
            get { return this.flowField; }
            set { this.flowField = value;}
        }
        

        public double CompositionB {
            get { return this.compositionBField; }
            set { this.compositionBField = value;}
        }

        /// <summary>
        /// Setting CompositionB without setting this flag to true means the value is silently not
        /// saved.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompositionBSpecified {
            get { return this.compositionBFieldSpecified; }
            set { this.compositionBFieldSpecified = value; }
        }

        public double CompositionC {
            get { return this.compositionCField; }
            set { this.compositionCField = value;}
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompositionCSpecified {
            get { return this.compositionCFieldSpecified; }
            set { this.compositionCFieldSpecified = value; }
        }
        
        public double CompositionD {
            get { return this.compositionDField; }
            set { this.compositionDField = value;}
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompositionDSpecified {
            get { return this.compositionDFieldSpecified; }
            set { this.compositionDFieldSpecified = value; }
        }
    }

}
