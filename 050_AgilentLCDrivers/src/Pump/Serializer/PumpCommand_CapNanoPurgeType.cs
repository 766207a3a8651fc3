/*
 * Serializable command with one flag, CapNanoPurgeOn, which is false until set; it adds nothing
 * else to the inherited CommandBaseType fields.
 */
namespace Agilent.LCDrivers.Pump.Serializer {
    using System;
    using System.ComponentModel;
    using Agilent.DriverBase.DriverBaseBO.Serializer;
    
    
    /// <summary>
    /// Command that starts or stops the capillary/nano pump purge.
    /// </summary>
    [DesignerCategoryAttribute("code")]
    [Serializable()]
    public class PumpCommand_CapNanoPurgeType : CommandBaseType {

        private bool capNanoPurgeOnField;

        /// <summary>
        /// Stored as given, with no change event.
        /// </summary>
        public bool CapNanoPurgeOn {
            get {
                return this.capNanoPurgeOnField;
            }
            set {
                this.capNanoPurgeOnField = value;
            }
        }
    }
}
