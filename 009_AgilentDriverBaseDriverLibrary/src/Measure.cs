/*
 * Times a block of code for the debug log and is meant for a using statement. The constructor
 * takes a high-resolution counter reading, and Dispose reads it again, converts the difference to
 * milliseconds and logs it after the given text.
 */
using System;
using Agilent.Shared.CustomEnterpriseLogging;


namespace Agilent.DriverBase.DriverLibrary
{
    public class Measure:IDisposable
    {
        private static double m_factor;
        private string m_text;
        private long m_startTime;

        static Measure()
        {
            long frequency=0;
            K32.QueryPerformanceFrequency(ref frequency);
            // The factor is milliseconds per counter tick. For example, a frequency of 10,000,000
            // gives 0.0001, so 25,000 elapsed ticks log as 2.5 ms.
            m_factor = 1000/(double)frequency;

        }

        public Measure(string text)
        {
            this.m_text = text;
            K32.QueryPerformanceCounter(ref m_startTime);
            
        }

        public void Dispose()
        {
            long endTime=0;
            K32.QueryPerformanceCounter(ref endTime);
            double elapsed = (endTime - m_startTime) * m_factor;
#pragma warning disable 618
            CustomLogger.AddDebugLog(m_text + ": " + elapsed + " ms                           ", LoggingPriorities.Debug);
#pragma warning restore 618
        }
    }
}
