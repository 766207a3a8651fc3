/*
 * Fills in the connection details and reports the firmware revision for LC modules whose settings
 * come from a generic LC configuration object.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    public abstract class LCConfigIFBase<TConfigBO> : ConfigIFBase<TConfigBO> where TConfigBO : class, IGenericLCConfigBO
    {
        protected LCConfigIFBase(string moduleType) : base(moduleType)
        {
        }

        /// <summary>
        /// Only the address is read from the configuration. The other fields are fixed, so every
        /// module built on this base reports a shared TCP/IP port.
        /// </summary>
        protected override void GetConnectionInfo(IRCConnectionInfo connectionInfo)
        {
            connectionInfo.Address    = this.ConfigBO.Config.ConnectionInfo.Address;
            connectionInfo.SubAddress = "";
            connectionInfo.SharedPort = true;
            connectionInfo.Type       = "TCPIP";
            connectionInfo.Details    = "none";
        }

        protected override string GetFirmwareRevision(TConfigBO configBO)
        {
            return configBO.Config.FirmwareRevision;
        }
    }
}
