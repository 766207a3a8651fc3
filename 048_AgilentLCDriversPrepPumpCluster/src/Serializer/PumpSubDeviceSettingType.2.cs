/*
 * Settings for one pump sub-device, made up of its channel number and its seal wash configuration.
 */
namespace Agilent.LCDrivers.PrepPumpCluster.Serializer
{
    using System.Xml.Serialization;

    public partial class PumpSubDeviceSettingType 
    {
        
        private int pumpChannelField;
        
        /// <summary>
        /// When null, the SealWash element is left out on write and stays null on read.
        /// </summary>
        private SealWashType sealWashField;

        public int PumpChannel {
            get { return this.pumpChannelField; }
            set { this.pumpChannelField = value;}
        }
        
        public SealWashType SealWash {
            get { return this.sealWashField; }
            set { this.sealWashField = value;}
        }
    }
}
