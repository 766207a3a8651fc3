using System;
using System.Text.RegularExpressions;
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
        /// position, APOS); a position the two-position valve does not have is refused.
        /// </summary>
        [Fact]
        public void MethodPositionReachesTheValveAndAPositionOutOfRangeIsRefused()
        {
            lc.LoadChangedMethod("VLV1", "VALVE2.M", xml => WithPosition(xml, 2));
            Assert.True(LCFixture.WaitFor(() => lc.Send("VLV1", "APOS?").EndsWith(" 2", StringComparison.Ordinal)), lc.Send("VLV1", "APOS?"));

            // The host finds the method inconsistent with the valve's configuration through the
            // valve's process interface and, as it cannot resolve it, loads the default method
            // (valve mode off, APOS 0) instead.
            lc.LoadChangedMethod("VLV1", "VALVE7.M", xml => WithPosition(xml, 7));
            Assert.True(LCFixture.WaitFor(() => lc.Send("VLV1", "APOS?").EndsWith(" 0", StringComparison.Ordinal)), lc.Send("VLV1", "APOS?"));
        }

        private static string WithPosition(string xml, int position)
        {
            return Regex.Replace(xml, "<PositionSwitchMode>.*</PositionSwitchMode>(<Position>.*</Position>)?", "<PositionSwitchMode>PositionValueSpecified</PositionSwitchMode><Position>" + position + "</Position>");
        }
    }
}
