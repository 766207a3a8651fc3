using System;

namespace Agilent.LCSystem.Conglomerate.SignalProcessing
{
    /// <summary>
    /// Linear (non-circular) convolution with a fixed kernel, normalized by the kernel length:
    /// y[k] = sum_j kernel[j]·x[k-j] / kernel.Length, with x taken as zero outside its samples.
    /// The DC gain is thus the kernel's mean, the gain of an LTIResponse (SetGain(1.0) keeps the
    /// level). The result holds all x.Length + kernel.Length - 1 samples, so its first sample
    /// lines up with the first input sample.
    /// </summary>
    public class BlockConvolve
    {
        private readonly double[] mKernel;

        public BlockConvolve(double[] kernel)
        {
            if (kernel == null)
                throw new ArgumentNullException("kernel");
            mKernel = (double[])kernel.Clone();
            for (int j = 0; j < mKernel.Length; j++)
                mKernel[j] /= mKernel.Length;
        }

        public double[] Convolve(double[] input)
        {
            if (input == null)
                throw new ArgumentNullException("input");
            if (input.Length == 0 || mKernel.Length == 0)
                return new double[0];

            double[] output = new double[input.Length + mKernel.Length - 1];
            for (int n = 0; n < input.Length; n++)
            {
                double x = input[n];
                if (x == 0.0)
                    continue;
                for (int j = 0; j < mKernel.Length; j++)
                    output[n + j] += mKernel[j] * x;
            }
            return output;
        }
    }
}
