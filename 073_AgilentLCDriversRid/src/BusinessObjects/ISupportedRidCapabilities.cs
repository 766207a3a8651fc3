using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    /// SupportedRidCapabilititesGen
    /// </summary>
    public interface ISupportedRidCapabilities : IDeviceCapabilitiesPart
    {
        #region Public interface

        /// <summary>
        /// Gets the field Contact Board.
        /// </summary>
        /// <value>The ExternalContactsBoard.</value>
        bool IsExternalContactsBoardSupported
        {
            // True when the external contacts board is supported.
            get;
        }

        #endregion
    }
}
