/*
 * Defines the scale and sign conventions and a complex radix-2 FFT. The constructor rounds the
 * requested length up to a power of two, fixes the sign of the twiddle angle, and can precompute
 * the N/2 twiddle factors. fft_inplace and ifft_inplace each pick a scale factor from ScaleMode
 * and run the same butterfly routine; the backward direction conjugates each twiddle. After
 * construction only the arrays passed in are changed, so one instance can be used for many
 * transforms.
 */
using System;
using Agilent.LCSystem.Conglomerate.DataTypes;

namespace Agilent.LCSystem.Conglomerate.Transforms
{
    #region FFT symmetric scale and sign factors

    public enum ScaleModes 
    {
        /// <summary>
        /// FFT and IFFT unscaled
        /// </summary>
        Unscaled = 0,
        /// <summary>
        /// FFT scaled to 1/N, IFFT unscaled
        /// </summary>
        FFT = 1,
        /// <summary>
        /// FFT unscaled, IFFT scaled to 1/N 
        /// </summary>
        IFFT = 2,
        /// <summary>
        /// FFT and IFFT scaled
        /// </summary>
        Symmetric = 3
    }

    /// <summary>
    /// The constructor treats any value other than Physics as Engineering.
    /// </summary>
    public enum SignModes
    {
        Engineering = 0,
        Physics = 1
    }

    #endregion

    /// <summary>
    /// In-place complex radix-2 FFT (decimation in time) of a power-of-two length; the sign and
    /// scale modes are those of FFTRad2Real, which runs on top of it.
    /// </summary>
    public class FFTRad2
    {
        /// <summary>
        /// Largest transform is 2^24 = 16,777,216 points.
        /// </summary>
        private const int MaxPowOf2 = 24;

        public readonly int FFTLength;
        public readonly bool ValidLength;
        public readonly ScaleModes ScaleMode;
        public readonly SignModes SignMode;
        /// <summary>
        /// Becomes false if allocating the cache runs out of memory. Each twiddle is then computed
        /// inside the butterfly loop.
        /// </summary>
        public readonly bool UseCoefficientCache;

        private double phiN;
        /// <summary>
        /// WN[n] = exp(i·phiN·n) for n below N/2, which covers every exponent k*step that the
        /// butterflies use.
        /// </summary>
        private Complex[] WN;

        public static int GetMaxPowOf2()
        {
            return MaxPowOf2;
        }

        /// <summary>
        /// Rounds up to the next power of two; valid for 1 &lt;= requiredLength &lt;= 2^GetMaxPowOf2().
        /// </summary>
        public static bool CheckValidLength(int requiredLength, out int actLength)
        {
            // For example, 700 gives 1024 and true. 0 gives 1 and false, and anything above 2^24
            // stops at 2^24 and returns false.
            actLength = 1;
            while (actLength < requiredLength && actLength < (1 << MaxPowOf2))
                actLength <<= 1;
            return 1 <= requiredLength && requiredLength <= actLength;
        }

        public FFTRad2(int requiredLength, ScaleModes scaleMode, SignModes signMode, bool useCoefficientCache)
        {
            // FFTLength is set even when the length is invalid. In that case transform throws on
            // first use.
            ValidLength = CheckValidLength(requiredLength, out FFTLength);
            ScaleMode = scaleMode;
            SignMode = signMode;
            UseCoefficientCache = useCoefficientCache;
            if (ValidLength)
            {
                // Engineering: forward kernel exp(-i 2 pi n k / N), Physics: exp(+i 2 pi n k / N).
                phiN = 2 * Math.PI / FFTLength;
                if (SignMode != SignModes.Physics)
                    phiN = -phiN;

                if (UseCoefficientCache)
                {
                    try
                    {
                        WN = new Complex[FFTLength >> 1];
                        for (int n = 0; n < WN.Length; n++)
                            WN[n] = Complex.ComplexByAbsArg(1.0, phiN * n);
                    }
                    catch (OutOfMemoryException) { UseCoefficientCache = false; }
                }
            }
        }

        /// <summary>
        /// Unscaled and IFFT modes leave the forward result unscaled.
        /// </summary>
        public void fft_inplace(Complex[] tfDomain_inout_complex)
        {
            double scale = 1.0;
            switch (ScaleMode)
            {
                case ScaleModes.FFT:       scale = 1.0 / FFTLength;            break;
                case ScaleModes.Symmetric: scale = 1.0 / Math.Sqrt(FFTLength); break;
                default: break;
            }
            transform(tfDomain_inout_complex, false, scale);
        }

        public void ifft_inplace(Complex[] ftDomain_inout_complex)
        {
            double scale = 1.0;
            switch (ScaleMode)
            {
                case ScaleModes.IFFT:      scale = 1.0 / FFTLength;            break;
                case ScaleModes.Symmetric: scale = 1.0 / Math.Sqrt(FFTLength); break;
                default: break;
            }
            transform(ftDomain_inout_complex, true, scale);
        }

        private void transform(Complex[] x, bool bwd, double scale)
        {
            // An array longer than FFTLength is allowed; only its first FFTLength entries are
            // transformed.
            if (!ValidLength)
                throw new System.ArgumentOutOfRangeException
                (
                    "requiredLength",
                    System.String.Format("invalid value, 2^0 <= requiredLength <= 2^{0:g}", GetMaxPowOf2())
                );
            if (x.Length < FFTLength)
                throw new System.IndexOutOfRangeException("x");

            int N = FFTLength;
            // bit-reversal permutation
            for (int i = 1, j = 0; i < N; i++)
            {
                // Keeps j as the bit-reversed value of i by adding one from the top bit with the
                // carry moving down. For N 8, i = 1, 2, 3 give j = 4, 2, 6. Swapping only when i <
                // j exchanges each pair once.
                int bit = N >> 1;
                for (; (j & bit) != 0; bit >>= 1)
                    j ^= bit;
                j ^= bit;
                if (i < j)
                {
                    Complex tmp = x[i]; x[i] = x[j]; x[j] = tmp;
                }
            }

            // butterflies of growing length
            Complex w;
            double bRe, bIm;
            for (int len = 2; len <= N; len <<= 1)
            {
                int half = len >> 1;
                // Twiddle index stride: stages of length 2 use only WN[0] = 1, and the final stage
                // of length N steps through every entry.
                int step = N / len;
                for (int i = 0; i < N; i += len)
                {
                    for (int k = 0; k < half; k++)
                    {
                        w = UseCoefficientCache ? WN[k * step] : Complex.ComplexByAbsArg(1.0, phiN * k * step);
                        // Conjugating the twiddle reverses the kernel sign, so the same loop
                        // computes the inverse transform.
                        if (bwd)
                            w.Im = -w.Im;
                        int a = i + k, b = a + half;
                        // b·w is computed once and then added to and subtracted from x[a] to form
                        // the butterfly outputs.
                        bRe = x[b].Re * w.Re - x[b].Im * w.Im;
                        bIm = x[b].Re * w.Im + x[b].Im * w.Re;
                        x[b].Re = x[a].Re - bRe;
                        x[b].Im = x[a].Im - bIm;
                        x[a].Re += bRe;
                        x[a].Im += bIm;
                    }
                }
            }

            if (scale != 1.0)
            {
                for (int n = 0; n < N; n++)
                    x[n] *= scale;
            }
        }
    }


}
