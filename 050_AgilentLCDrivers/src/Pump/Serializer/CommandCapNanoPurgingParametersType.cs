/*
 * Groups five per-target purge parameter sets, one each for channels A1, A2, B1 and B2 and one for
 * the pump, on top of the fields inherited from CommandBaseType. The fields start null, and no
 * setter creates or copies an instance. A target left unset therefore stays null, and two
 * properties can hold the same object.
 */
namespace Agilent.LCDrivers.Pump.Serializer {
    using System;
    using System.ComponentModel;
    using Agilent.DriverBase.DriverBaseBO.Serializer;
    
    
    /// <summary>
    /// Command that sets the capillary/nano purge parameters of each channel and of the pump.
    /// </summary>
    [DesignerCategoryAttribute("code")]
    [Serializable()]
    public class CommandCapNanoPurgingParametersType : CommandBaseType {

        /// <summary>
        /// Holds the reference given to PurgeChannelA1, so changes made later to that object are
        /// seen through this property.
        /// </summary>
        private CommandCapNanoPurgeChannelType purgeChannelA1Field;

        private CommandCapNanoPurgeChannelType purgeChannelA2Field;

        private CommandCapNanoPurgeChannelType purgeChannelB1Field;

        private CommandCapNanoPurgeChannelType purgeChannelB2Field;

        private CommandCapNanoPurgeChannelType purgePumpField;

        public CommandCapNanoPurgeChannelType PurgeChannelA1 {
            get {
                return this.purgeChannelA1Field;
            }
            set {
                this.purgeChannelA1Field = value;
            }
        }

        public CommandCapNanoPurgeChannelType PurgeChannelA2 {
            get {
                return this.purgeChannelA2Field;
            }
            set {
                this.purgeChannelA2Field = value;
            }
        }

        public CommandCapNanoPurgeChannelType PurgeChannelB1 {
            get {
                return this.purgeChannelB1Field;
            }
            set {
                this.purgeChannelB1Field = value;
            }
        }

        public CommandCapNanoPurgeChannelType PurgeChannelB2 {
            get {
                return this.purgeChannelB2Field;
            }
            set {
                this.purgeChannelB2Field = value;
            }
        }

        /// <summary>
        /// The pump-level set uses the same channel type, so it too has Enabled, Flow and Duration.
        /// </summary>
        public CommandCapNanoPurgeChannelType PurgePump {
            get {
                return this.purgePumpField;
            }
            set {
                this.purgePumpField = value;
            }
        }
    }
}
