using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// Base CLass for LC Modules
    /// handles the storage of the configuration
    /// </summary>
    /// <typeparam name="TConfigBO">The configuration BO</typeparam>
    public abstract class LCConfigIFBase<TConfigBO> : ConfigIFBase<TConfigBO> where TConfigBO : class, Agilent.LCDrivers.LCBaseBO.IGenericLCConfigBO
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LCConfigIFBase"/> class.
        /// </summary>
        /// <param name="moduleType">The module type.</param>
        protected LCConfigIFBase(string moduleType)
            :base(moduleType)
        {
        }

        /// <summary>
        /// Called to Get the Connection Information
        /// </summary>
        /// <param name="connectionInfo">The connection info.</param>
        protected override void GetConnectionInfo(Agilent.RapidControl.DataInterfaces.IRCConnectionInfo connectionInfo)
        {
            // The address is always reported as a shared TCPIP port with no sub address, whatever
            // connection type the configuration holds.
            connectionInfo.Address = ConfigBO.Config.ConnectionInfo.Address;
            connectionInfo.SubAddress = "";
            connectionInfo.SharedPort = true;
            connectionInfo.Type = "TCPIP";
            connectionInfo.Details = "none";

        }

        

        /// <summary>
        /// Called to get the firmware revision of the module.
        /// </summary>
        /// <param name="configBO">The config BO.</param>
        /// <returns>The Revision</returns>
        protected override string GetFirmwareRevision(TConfigBO configBO)
        {
            // Reads from the passed BO rather than the ConfigBO property, so the caller decides
            // which configuration instance is asked.
            return configBO.Config.FirmwareRevision;
        }
    }
}
