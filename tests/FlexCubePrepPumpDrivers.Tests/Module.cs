using Agilent.LabDeviceToolkit.IO;
using Xunit;

namespace FlexCubePrepPumpDrivers.Tests
{
    /// <summary>
    /// Asks a stand-in module of an instrument through a connection of the test's own, as the
    /// driver's connection would.
    /// </summary>
    internal static class Module
    {
        /// <summary>The reply of module <paramref name="index"/> of the host, e.g. "RA 0000 LGHT 1".</summary>
        public static string Send(string host, string instruction, int index = 0)
        {
            var connector = new AgilentLICOPConnector();
            var devDrv = new AgilentLCDevDrv();
            devDrv.Connection = connector;
            connector.Address = string.Format("Device={0};Timeout=30", host);
            Assert.True(connector.Connect());
            try
            {
                return devDrv.Send(devDrv.Modules[index], instruction).ToString();
            }
            finally
            {
                connector.Disconnect();
            }
        }
    }
}
