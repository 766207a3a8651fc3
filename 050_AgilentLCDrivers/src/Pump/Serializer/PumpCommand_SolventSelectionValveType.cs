namespace Agilent.LCDrivers.Pump.Serializer {
    using System;
    using System.ComponentModel;
    using Agilent.DriverBase.DriverBaseBO.Serializer;
    
    
    /// <summary>
    ///SolventSelectionValve 
    ///</summary>
    [DesignerCategoryAttribute("code")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    public class PumpCommand_SolventSelectionValveType : CommandBaseType {
        
        private ChannelType channelField;
        
        private SelectedSolventChannelEnum positionField;
        
        /// <summary>
        ///PumpChannel
        ///</summary>
        public ChannelType Channel {
            get {
                return this.channelField;
            }
            set {
                this.channelField = value;
            }
        }
        
        /// <summary>
        ///Position
        ///</summary>
        public SelectedSolventChannelEnum Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
            }
        }
    }
}
