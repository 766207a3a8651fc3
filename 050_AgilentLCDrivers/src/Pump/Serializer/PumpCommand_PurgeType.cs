/*
 * Serializable command with one PurgeOn flag beside the inherited CommandBaseType fields; the flag
 * is false until set.
 */
namespace Agilent.LCDrivers.Pump.Serializer {
    using System;
    using System.ComponentModel;
    using Agilent.DriverBase.DriverBaseBO.Serializer;
    
    
    /// <summary>
    /// Command that switches the purge on or off.
    /// </summary>
    [DesignerCategoryAttribute("code")]
    [Serializable()]
    public class PumpCommand_PurgeType : CommandBaseType {

        private bool purgeOnField;

        /// <summary>
        /// Stored as given, with no event and no check.
        /// </summary>
        public bool PurgeOn {
            get {
                return this.purgeOnField;
            }
            set {
                this.purgeOnField = value;
            }
        }
    }
}
