using System.Collections.Generic;
using System.Linq;
using Agilent.LCDrivers.Common.ModuleAccess;
using Agilent.LCDrivers.LCBaseBO;
using ModuleAccess.Tests.TestModule;
using Xunit;

namespace ModuleAccess.Tests
{
    public class SignalBufferTests
    {
        /// <summary>
        /// The module's raw data of a run (a peak at 0.015 min on a baseline of 100 counts, one
        /// point per 100 ms for 0.03 min) reaches the chromatogram of the module access.
        /// </summary>
        [Fact]
        public void BuffersTheRawDataOfARun()
        {
            using (var instrument = new TestInstrument("lc-signal", "DE00000004"))
            {
                IGenericModuleAccess access = instrument.Access;
                Assert.Equal(DeviceConnectionStates.Online, access.ConnectionState);

                access.StartRun();
                TestInstrument.WaitFor(() => access.RunState == DeviceRunStates.Run);
                TestInstrument.WaitFor(() => access.RunState == DeviceRunStates.Idle && access.IsDeviceRunComplete());

                var chromatogram = new List<double>();
                bool endOfData;
                access.SignalBuffer.GetChromData(0, out chromatogram, out endOfData);

                Assert.True(endOfData);
                Assert.InRange(chromatogram.Count, 17, 19);
                Assert.Equal(100, chromatogram[0]);
                Assert.Equal(9, chromatogram.IndexOf(chromatogram.Max()));
                Assert.Equal(50100, chromatogram.Max());
            }
        }
    }
}
