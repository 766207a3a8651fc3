/*
 * Plain data holder for one described device entry, with public auto-properties and no logic or
 * validation, so any value, including null strings, is stored and read back unchanged.
 */
namespace Agilent.LCDrivers.Pump.BusinessObjects {
    public sealed class SingleDisplayDescription {
        public DescriptionID DescriprionID {
            get;
            set;
        }

        public BaseCharacterization Characterization {
            get;
            set;
        }

        public string DeviceCategory {
            get;
            set;
        }

        public string Manufacturer {
            get;
            set;
        }

        public string ISETVersion {
            get;
            set;
        }

        public string Name {
            get;
            set;
        }

        public string DisplayDescription {
            get;
            set;
        }

        /// <summary>
        /// The bool flags are false until set.
        /// </summary>
        public bool Target {
            get;
            set;
        }

        public bool Emulation {
            get;
            set;
        }
    }
}
