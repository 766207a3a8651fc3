/*
 * Serializable command with one ConditioningOn flag, false on a new instance, on top of the
 * inherited CommandBaseType fields.
 */
namespace Agilent.LCDrivers.Pump.Serializer {
    using System;
    using System.ComponentModel;
    using Agilent.DriverBase.DriverBaseBO.Serializer;
    
    
    /// <summary>
    /// Command that switches the pump conditioning on or off.
    /// </summary>
    [DesignerCategoryAttribute("code")]
    [Serializable()]
    public class PumpCommand_ConditioningType : CommandBaseType {

        private bool conditioningOnField;

        /// <summary>
        /// Plain stored flag; the setter neither validates nor notifies.
        /// </summary>
        public bool ConditioningOn {
            get {
                return this.conditioningOnField;
            }
            set {
                this.conditioningOnField = value;
            }
        }
    }
}
