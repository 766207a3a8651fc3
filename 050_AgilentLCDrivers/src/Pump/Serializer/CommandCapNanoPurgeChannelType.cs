/*
 * Serializable holder for one channel's on flag, flow and duration; values are stored exactly as
 * assigned, with no range checks and no change events.
 */
namespace Agilent.LCDrivers.Pump.Serializer {
    using System;
    using System.ComponentModel;
    using Agilent.DriverBase.DriverBaseBO.Serializer;
    
    
    /// <summary>
    /// Purge parameters of one channel in a capillary/nano purge command.
    /// </summary>
    [DesignerCategoryAttribute("code")]
    [Serializable()]
    public class CommandCapNanoPurgeChannelType {

        /// <summary>
        /// A fresh instance starts disabled, with Flow and Duration at 0, the language defaults.
        /// </summary>
        private bool enabledField;

        private double flowField;

        private double durationField;

        public bool Enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }

        /// <summary>
        /// No unit is fixed here; any double, including a negative value or NaN, is kept as given.
        /// </summary>
        public double Flow {
            get {
                return this.flowField;
            }
            set {
                this.flowField = value;
            }
        }

        public double Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
    }
}
