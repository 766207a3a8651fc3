/*
 * Serializable command carrying the single FastCompositionChangeOn flag beside the inherited
 * CommandBaseType fields; the flag starts false.
 */
namespace Agilent.LCDrivers.Pump.Serializer {
    using System;
    using System.ComponentModel;
    using Agilent.DriverBase.DriverBaseBO.Serializer;
    
    
    /// <summary>
    /// Command that switches the fast composition change on or off.
    /// </summary>
    [DesignerCategoryAttribute("code")]
    [Serializable()]
    public class PumpCommand_FastCompositionChangeType : CommandBaseType {

        private bool fastCompositionChangeOnField;

        /// <summary>
        /// A setter with no side effects: the value is stored and nothing else happens.
        /// </summary>
        public bool FastCompositionChangeOn {
            get {
                return this.fastCompositionChangeOnField;
            }
            set {
                this.fastCompositionChangeOnField = value;
            }
        }
    }
}
