/*
 * Computes a four-term Nuttall window, which the Wiener deconvolution uses to taper the inverse
 * response it cuts out. The allocating overload creates an array of the given length and fills it
 * through the overload that writes into a caller's array.
 */
using System;

namespace Agilent.LCSystem.Conglomerate.SignalProcessing
{
    
    public class WindowFunctions
    {
        /// <summary>
        /// The private constructor leaves the class usable only through its static methods.
        /// </summary>
        private WindowFunctions()
        {
        }

        public static Double[] Nuttall(int winLength)
        {
            double[] outWindow = new double[winLength];
            Nuttall(winLength, outWindow);
            return outWindow;
        }

        /// <summary>
        /// Only the first winLength entries are written; a longer outWindow keeps its remaining
        /// values.
        /// </summary>
        public static void Nuttall(int winLength, double[] outWindow)
        {
            if (winLength < 1) 
            {
                throw new ArgumentOutOfRangeException("winLength >= 1 required");
            }
            if (outWindow == null) 
            {
                throw new ArgumentNullException("outWindow not allocated");
            }
            if (outWindow.Length < winLength) 
            {
                throw new ArgumentNullException("outWindow insuficient length");
            }

            int M = winLength - 1;

            double a0 = 0.3635819;
            double a1 = 0.4891775;
            double a2 = 0.1365995;
            double a3 = 0.0106411;

            // The phase step 2π/M puts both end samples at a0-a1+a2-a3 ≈ 0.00036 and makes the
            // window symmetric. For odd lengths the centre sample reaches a0+a1+a2+a3 = 1.
            double x = 2.0 * Math.PI / M;

            for(int i = 0; i <= M; i++)
            {
                double ix = (double)i;
                outWindow[i] = a0 - 
                    a1 * Math.Cos(x * ix) + 
                    a2 * Math.Cos(2.0 * x * ix) - 
                    a3 * Math.Cos(3.0 * x * ix);
            }

        }

    }
}
