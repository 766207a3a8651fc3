namespace Agilent.LCDrivers.Pump.Serializer {
    using System;
    using System.ComponentModel;
    using Agilent.DriverBase.DriverBaseBO.Serializer;
    
    
    /// <summary>
    /// Command that switches the filter back flush on or off.
    /// </summary>
    [DesignerCategoryAttribute("code")]
    [Serializable()]
    public class PumpCommand_FilterBackFlushType : CommandBaseType {

        private bool filterBackFlushOnField;

        public bool FilterBackFlushOn {
            get {
                return this.filterBackFlushOnField;
            }
            set {
                this.filterBackFlushOnField = value;
            }
        }
    }
}
