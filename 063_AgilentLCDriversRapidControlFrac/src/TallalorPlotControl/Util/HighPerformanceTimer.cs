/*
 * Measures elapsed time in seconds with the Windows performance counter. The constructor reads the
 * counter frequency and throws Win32Exception if that call fails. Call Start, then Stop, then read
 * Duration.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Threading;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Util
{
    public class HighPerformanceTimer
    {
        private long startTime;
        private long stopTime;
        private long freq;

        [DllImport("Kernel32.dll")]
        private static extern bool QueryPerformanceCounter(out
        long lpPerformanceCount);

        [DllImport("Kernel32.dll")]
        private static extern bool QueryPerformanceFrequency(out
        long lpFrequency);

        public HighPerformanceTimer()
        {
            startTime = 0;
            stopTime = 0;
            if (QueryPerformanceFrequency(out freq) == false)
            {
                throw new Win32Exception();
            }
        }

        public void Start()
        {
            // Sleep(0) gives up the rest of the current time slice before the start sample is
            // taken.
            Thread.Sleep(0);
            QueryPerformanceCounter(out startTime);
        }

        public void Stop()
        {
            QueryPerformanceCounter(out stopTime);
        }

        public double Duration
        {
            get
            {
                // Converts counter ticks to seconds. For example, 5,000 ticks at a frequency of
                // 10,000,000 gives 0.0005.
                return (double)(stopTime - startTime) / (double)freq;
            }
        }
    }
}
