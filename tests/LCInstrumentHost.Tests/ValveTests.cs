using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Agilent.ChemStation.Util.AuditTrailLib;
using Xunit;

namespace LCInstrumentHost.Tests
{
    [Collection("LC")]
    public class ValveTests
    {
        private readonly LCFixture lc;

        public ValveTests(LCFixture lc)
        {
            this.lc = lc;
        }

        /// <summary>
        /// The valve's position of a method loaded from disk reaches the valve (its active
        /// position, APOS); a position the two-position valve does not have is repaired by the valve's driver.
        /// </summary>
        [Fact]
        public void MethodPositionReachesTheValveAndAPositionOutOfRangeIsRepaired()
        {
            lc.LoadChangedMethod("VLV1", "VALVE2.M", xml => WithPosition(xml, 2));
            Assert.True(LCFixture.WaitFor(() => lc.Send("VLV1", "APOS?").EndsWith(" 2", StringComparison.Ordinal)), lc.Send("VLV1", "APOS?"));

            // The host finds the method inconsistent with the valve's configuration through the
            // valve's process interface, which reports it repairable by the driver; the driver's
            // repaired method (the valve's first position) is downloaded instead, and the host's
            // scripted audit trail entry of the resolution reaches the core's audit trail.
            var auditTrail = ChemAuditTrail.getInstance().FileName;
            var before = File.Exists(auditTrail) ? File.ReadAllLines(auditTrail).Length : 0;
            lc.LoadChangedMethod("VLV1", "VALVE7.M", xml => WithPosition(xml, 7));
            Assert.True(LCFixture.WaitFor(() => lc.Send("VLV1", "APOS?").EndsWith(" 1", StringComparison.Ordinal)), lc.Send("VLV1", "APOS?"));
            Assert.Contains(File.ReadAllLines(auditTrail).Skip(before), line => line.Contains("Method Parameter Changed"));
        }

        private static string WithPosition(string xml, int position)
        {
            return Regex.Replace(xml, "<PositionSwitchMode>.*</PositionSwitchMode>(<Position>.*</Position>)?", "<PositionSwitchMode>PositionValueSpecified</PositionSwitchMode><Position>" + position + "</Position>");
        }
    }
}
