/*
 * Serializable command, derived from CommandBaseType, that carries one flag for switching the
 * preparative purge on or off.
 */
namespace Agilent.LCDrivers.Pump.Serializer {
    using System;
    using System.ComponentModel;
    using Agilent.DriverBase.DriverBaseBO.Serializer;
    
    
    /// <summary>
    /// Command that switches the preparative purge on or off.
    /// </summary>
    [DesignerCategoryAttribute("code")]
    [Serializable()]
    public class CommandPrepPurgingOnOffType : CommandBaseType {

        /// <summary>
        /// False until set, so a new command requests purge off.
        /// </summary>
        private bool purgeOnField;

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
