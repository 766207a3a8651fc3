namespace Agilent.LCDrivers.Pump.Serializer
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class QuickMixSolventSetupType
    {
        private System.Collections.Generic.List<VirtualChannelType> virtualChannelsField;

        [System.Xml.Serialization.XmlArrayItemAttribute("VirtualChannel", IsNullable = false)]
        public System.Collections.Generic.List<VirtualChannelType> VirtualChannels
        {
            get
            {
                return this.virtualChannelsField;
            }
            set
            {
                this.virtualChannelsField = value;
            }
        }
    }
}
