using Agilent.DriverBase.SharedObjects;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// The view model for the display description UI control.
    /// </summary>
    public sealed class SingleDisplayDescription
    {
        /// <summary>
        /// The standard descId of a module.
        /// </summary>
        public DescriptionID DescriprionID
        {
            // Holds the module type and version that the "@@" lookup keys are built from.
            get;
            set;
        }

        /// <summary>
        /// The module type of a device.
        /// </summary>
        public BaseCharacterization Characterization
        {
            get;
            set;
        }

        /// <summary>
        /// The device category the device belongs to.
        /// </summary>
        public string DeviceCategory
        {
            get;
            set;
        }

        /// <summary>
        /// The name of the module.
        /// It is the short description defined in the pre-deployment tool.
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// The detail description on the module.
        /// It is the detail description defined in the pre-deployment tool.
        /// </summary>
        public string DisplayDescription
        {
            get;
            set;
        }

        /// <summary>
        /// Deprecated.
        /// It is indicating this module is the main module that Com driver is running as.
        /// </summary>
        public bool Target
        {
            // Still settable and readable, but it is marked deprecated.
            get;
            set;
        }

        /// <summary>
        /// Whether the current instrument is emulated.
        /// </summary>
        public bool Emulation
        {
            get;
            set;
        }
    }
}
