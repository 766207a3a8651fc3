/*
 * Holds the preparative purge mode, duration and flow, plus the B, C and D composition shares, in
 * addition to the CommandBaseType fields. All six are plain stored values; nothing here checks
 * ranges or ties Duration to the chosen mode.
 */
namespace Agilent.LCDrivers.Pump.Serializer {
    using System;
    using System.ComponentModel;
    using Agilent.DriverBase.DriverBaseBO.Serializer;
    
    
    /// <summary>
    /// Command that sets the preparative purge parameters.
    /// </summary>
    [DesignerCategoryAttribute("code")]
    [Serializable()]
    public class CommandPrepPurgingParametersType : CommandBaseType {

        /// <summary>
        /// Without an assignment this holds the enum's zero value.
        /// </summary>
        private CommandPrepPurgeModeEnum prepPurgeModeField;

        private double durationField;

        private double flowField;

        private double compositionBField;

        /// <summary>
        /// No share for channel A is stored here; only B, C and D travel with the command.
        /// </summary>
        private double compositionCField;

        private double compositionDField;

        public CommandPrepPurgeModeEnum PrepPurgeMode {
            get {
                return this.prepPurgeModeField;
            }
            set {
                this.prepPurgeModeField = value;
            }
        }

        /// <summary>
        /// Stored whatever PrepPurgeMode holds; no setter here reacts to another.
        /// </summary>
        public double Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }

        /// <summary>
        /// Flow defaults to 0, like every double here, until it is assigned.
        /// </summary>
        public double Flow {
            get {
                return this.flowField;
            }
            set {
                this.flowField = value;
            }
        }

        public double CompositionB {
            get {
                return this.compositionBField;
            }
            set {
                this.compositionBField = value;
            }
        }

        public double CompositionC {
            get {
                return this.compositionCField;
            }
            set {
                this.compositionCField = value;
            }
        }

        public double CompositionD {
            get {
                return this.compositionDField;
            }
            set {
                this.compositionDField = value;
            }
        }
    }
}
