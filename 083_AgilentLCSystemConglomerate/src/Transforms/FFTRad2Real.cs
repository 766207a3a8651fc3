/*
 * Computes the DFT of a real signal of length 2N using the complex transform FFTRad2 of length N.
 * Forward, the real samples are packed pairwise into complex values (even index into Re, odd into
 * Im), transformed, and then split into the N+1 bins 0…N by spectrumtransform_RItoEO_vv. Backward
 * runs the split in reverse to rebuild the packed N-point spectrum, inverse-transforms it and
 * unpacks the pairs into real samples. Lengths, sign and scale conventions and an optional twiddle
 * table are fixed at construction. Every public transform throws ArgumentOutOfRangeException when
 * the constructor judged the length invalid.
 */
using System;
using Agilent.LCSystem.Conglomerate.DataTypes;

namespace Agilent.LCSystem.Conglomerate.Transforms
{
    public class FFTRad2Real
    {
        /// <summary>
        /// FFTLengthReal is 2·FFTLengthComplex and SpectrumLength is FFTLengthComplex + 1; both
        /// stay 0 when ValidLength is false.
        /// </summary>
        public readonly int FFTLengthReal;
        public readonly int FFTLengthComplex;
        public readonly int SpectrumLength;
        public readonly bool ValidLength;
        public readonly ScaleModes ScaleMode;
        public readonly SignModes SignMode;
        /// <summary>
        /// For a valid length this reflects what is actually used: the inner transform's choice,
        /// cleared again if the WN table could not be allocated.
        /// </summary>
        public readonly bool UseCoefficientCache;

        private int Nfftv2;
        private FFTRad2 mFftRad2;
        /// <summary>
        /// phivN is the twiddle angle step 2π/(2N), negated in every sign mode except Physics;
        /// WN[n] holds the unit complex number with angle phivN·n, for n in [0, N).
        /// </summary>
        private double phivN;
        private Complex[] WN;

        public static int GetMaxPowOf2()
        {
            // The result is one above FFTRad2's limit because the real length is twice the complex
            // length.
            return (FFTRad2.GetMaxPowOf2() + 1);
        }

        public static bool CheckValidLength(int requiredLength, out int actLength)
        {
            // Half the request is checked and the result doubled, so an odd request loses its last
            // sample: 9 is checked as 4.
            bool rc = FFTRad2.CheckValidLength(requiredLength / 2, out actLength);
            actLength = actLength * 2;
            return rc;
        }

        public FFTRad2Real(int requiredLength, ScaleModes scaleMode, SignModes signMode, bool useCoefficientCache)
        {
            // Integer halving means a request of 1025 is checked as 512 complex points.
            ValidLength = FFTRad2.CheckValidLength(requiredLength / 2, out FFTLengthComplex);
            ScaleMode = scaleMode;
            SignMode = signMode;
            UseCoefficientCache = useCoefficientCache;
            if (ValidLength)
            {
                mFftRad2 = new FFTRad2(FFTLengthComplex, scaleMode, signMode, useCoefficientCache);
                UseCoefficientCache = mFftRad2.UseCoefficientCache;

                SpectrumLength = FFTLengthComplex + 1;
                FFTLengthReal = FFTLengthComplex << 1;

                Nfftv2 = FFTLengthComplex;
                phivN = 2 * Math.PI / FFTLengthReal;

                switch (SignMode)
                {
                    case (SignModes.Physics)     : break;
                    default : phivN = -phivN; break;
                }

                // On OutOfMemoryException the table is dropped, and the twiddles are computed on
                // every call instead.
                if (UseCoefficientCache)
                {
                    try
                    {
                        WN = new Complex[Nfftv2];
                        for (int n = 0; n < Nfftv2; n++)
                            WN[n] = Complex.ComplexByAbsArg(1.0, phivN * n);
                    }
                    catch (OutOfMemoryException) { UseCoefficientCache = false; }
                }
            }
        }

        public FFTRad2Real(int requiredLength, ScaleModes scaleMode)
            : this(requiredLength, scaleMode, SignModes.Engineering, false)
        {
        }

        public FFTRad2Real(int requiredLength)
            : this(requiredLength, ScaleModes.FFT, SignModes.Engineering, false)
        {
        }

        public bool IsValidLength()
        {
            return ValidLength;
        }

        public int GetFFTLengthReal()
        {
            return FFTLengthReal;
        }

        public int GetSpectrumLength()
        {
            return SpectrumLength;
        }

        /// <summary>
        /// Converts in place between the N-point spectrum of the packed signal and the first N+1
        /// bins of the real signal's spectrum; bwd selects the direction. Each pair (n, N−n) for n
        /// in 1…N/2 is separated into even-sample and odd-sample parts and recombined with the
        /// twiddle WNn. Bins 0 and N are handled apart because both come from entry 0. Forward
        /// first multiplies by 0.5 (FFT) or 1/√2 (Symmetric); backward finally multiplies by 2 or
        /// √2, so the two passes cancel each other's factors.
        /// </summary>
        private void spectrumtransform_RItoEO_vv(Complex[] fDomain_inout_complex, bool bwd)
        {
            int n, n_;
            // Equals N/2; for N = 1 it is 0, and only bins 0 and 1 are processed.
            int Nfftv2_1 = Nfftv2 >> 1;
            double k3 = 0.5;
            double k4 = 0.5;
            double sum, diff, sre, dre;
            Complex WNn;
            double k1, k2;
            // Backward, k4 = -0.5 flips the odd parts, and entry 0 is rebuilt as 0.5(X0+XN) +
            // i·0.5(X0−XN); X0 4 and XN 2 give 3+1i, undoing the forward end step.
            if (bwd)
            {
                k4 = -k4;
                sum = k3*(fDomain_inout_complex[0].Re+fDomain_inout_complex[Nfftv2].Re);  // transform Nfftv/2 by case n = 0
                diff = k3*(fDomain_inout_complex[0].Re-fDomain_inout_complex[Nfftv2].Re);  // in order to make
                fDomain_inout_complex[0].Re = sum;                 // transformation tri-diagonal  and symmetric
                fDomain_inout_complex[0].Im = diff;
            }
            else
            {
                k1 = 1.0;
                switch (ScaleMode)
                {
                    case ScaleModes.FFT:       k1 = 0.5;              break;
                    case ScaleModes.Symmetric: k1 = 1 / Math.Sqrt(2); break;
                    default: break;
                }

                if (k1 != 1.0)
                {
                    // Bin N is scaled here as well, though the final step overwrites it.
                    for (n = 0; n < SpectrumLength; n++)
                        fDomain_inout_complex[n] *= k1;
                }
            }

            if (UseCoefficientCache)
            {
                // At n = N/2 both indices coincide: diff and sre become 0 and the two writes
                // agree. Re is kept and Im is multiplied by 2·k4·WNn.Im, with WNn about 0 ± i, so
                // forward in engineering mode the middle bin is conjugated.
                for (n = 1; n <= Nfftv2_1; n++)
                {
                    n_ = Nfftv2 - n;
                    sum = k3*(fDomain_inout_complex[n].Re+fDomain_inout_complex[n_].Re);  // Even Re part for sum = n_ + n
                    diff = k4*(fDomain_inout_complex[n].Re-fDomain_inout_complex[n_].Re); // Odd Re part for diff = n_ - n
                    dre = k4*(fDomain_inout_complex[n].Im+fDomain_inout_complex[n_].Im);  // Odd Im part for sum = n_ + n
                    sre = k3*(fDomain_inout_complex[n].Im-fDomain_inout_complex[n_].Im);  // Even Im part for diff = n_ - n
                    WNn = WN[n];
                    if (bwd)
                        WNn.Im = -WNn.Im;
                    fDomain_inout_complex[n].Re = sum + dre * WNn.Re + diff  * WNn.Im;
                    fDomain_inout_complex[n].Im = sre - diff * WNn.Re + dre  * WNn.Im;
                    fDomain_inout_complex[n_].Re = sum - dre * WNn.Re - diff  * WNn.Im;
                    fDomain_inout_complex[n_].Im = -sre - diff * WNn.Re + dre  * WNn.Im;
                }
            }
            else
            {
                // Same twiddle as the table, built from the angle phivN·n on each call; negating
                // k2 conjugates it for the backward pass.
                k2 = phivN;
                if (bwd)
                    k2 = -k2;
                for (n = 1; n <= Nfftv2_1; n++)
                {
                    n_ = Nfftv2 - n;
                    sum = k3*(fDomain_inout_complex[n].Re+fDomain_inout_complex[n_].Re);  // Even Re part for sum = n_ + n
                    diff = k4*(fDomain_inout_complex[n].Re-fDomain_inout_complex[n_].Re); // Odd Re part for diff = n_ - n
                    dre = k4*(fDomain_inout_complex[n].Im+fDomain_inout_complex[n_].Im);  // Odd Im part for sum = n_ + n
                    sre = k3*(fDomain_inout_complex[n].Im-fDomain_inout_complex[n_].Im);  // Even Im part for diff = n_ - n
                    WNn = Complex.ComplexByAbsArg(1.0, k2*n);
                    fDomain_inout_complex[n].Re = sum + dre * WNn.Re + diff  * WNn.Im;
                    fDomain_inout_complex[n].Im = sre - diff * WNn.Re + dre  * WNn.Im;
                    fDomain_inout_complex[n_].Re = sum - dre * WNn.Re - diff  * WNn.Im;
                    fDomain_inout_complex[n_].Im = -sre - diff * WNn.Re + dre  * WNn.Im;
                }
            }

            if (!bwd)
            {
                // Forward: the already scaled entry 0 = Re + i·Im yields the real DC bin Re+Im and
                // the real bin N at Re−Im; 3+1i gives 4 and 2.
                sum = fDomain_inout_complex[0].Re;
                diff = fDomain_inout_complex[0].Im;
                fDomain_inout_complex[0].Re = sum + diff;
                fDomain_inout_complex[0].Im = 0;
                fDomain_inout_complex[Nfftv2].Re = sum - diff;
                fDomain_inout_complex[Nfftv2].Im = 0;
            }
            else
            {
                k2 = 1.0;
                switch (ScaleMode)
                {
                    case ScaleModes.FFT:       k2 = 2.0;              break;
                    case ScaleModes.Symmetric: k2 = Math.Sqrt(2.0); break;
                    default: break;
                }

                if (k2 != 1.0)
                {
                    for (n = 0; n < SpectrumLength; n++)
                        fDomain_inout_complex[n] *= k2;
                }
            }
        }

        private void computefft(Complex[] tfDomain_inout_complex)
        {
            // The inner complex transform must run on the packed data before the split;
            // computeifft applies the two steps in the reverse order.
            mFftRad2.fft_inplace(tfDomain_inout_complex);
            spectrumtransform_RItoEO_vv(tfDomain_inout_complex, false);
        }

        public void fft(double[] tDomain_in_real, Complex[] fDomain_out_complex)
        {
            if (ValidLength)
            {
                // Requires at least FFTLengthReal inputs and SpectrumLength outputs. Only the
                // first N outputs are filled by packing; entry N receives its bin from the split.
                if (tDomain_in_real.Length < FFTLengthReal)
                    throw new System.IndexOutOfRangeException("tDomain_in_real");
                if (fDomain_out_complex.Length < SpectrumLength)
                    throw new System.IndexOutOfRangeException("fDomain_out_complex");

                int n_, m;
                for (n_ = 0; n_ < FFTLengthComplex; n_++)
                {
                    m = n_ << 1;
                    fDomain_out_complex[n_].Re = tDomain_in_real[m];
                    fDomain_out_complex[n_].Im = tDomain_in_real[m + 1];
                }

                computefft(fDomain_out_complex);
            }
            else throw new System.ArgumentOutOfRangeException
            (
                "requiredLength",
                System.String.Format("invalid value, 2^1 <= requiredLength <= 2^{0:g}", GetMaxPowOf2())
            );
        }

        public void fft_inplace(Complex[] tfDomain_inout_complex)
        {
            // The caller must already have packed the real samples pairwise into the first N
            // entries, even index in Re and odd in Im; entry N is written, not read.
            if (ValidLength)
            {
                if (tfDomain_inout_complex.Length < SpectrumLength)
                    throw new System.IndexOutOfRangeException("tfDomain_inout_complex");

                computefft(tfDomain_inout_complex);
            }
            else throw new System.ArgumentOutOfRangeException
            (
                "requiredLength",
                System.String.Format("invalid value, 2^1 <= requiredLength <= 2^{0:g}", GetMaxPowOf2())
            );
        }

        private void computeifft(Complex[] ftDomain_inout_complex)
        {
            spectrumtransform_RItoEO_vv(ftDomain_inout_complex, true);
            mFftRad2.ifft_inplace(ftDomain_inout_complex);
        }

        public void ifft_preservespectrum(Complex[] fDomain_in_complex, double[] tDomain_out_real)
        {
            // Keeps the caller's spectrum. Bins 1…N−1 are parked in tDomain_out_real as pairs,
            // with the real parts of bins 0 and N at [0] and [1], while the transform runs in
            // fDomain_in_complex. The loops after it swap the packed time signal out and the saved
            // spectrum back. The imaginary parts of bins 0 and N are not saved and come back as 0.
            if (ValidLength)
            {
                if (fDomain_in_complex.Length < SpectrumLength)
                    throw new System.IndexOutOfRangeException("fDomain_in_complex");
                if (tDomain_out_real.Length < FFTLengthReal)
                    throw new System.IndexOutOfRangeException("tDomain_out_real");

                int n, m;
                for (n = 1; n < FFTLengthComplex; n++)
                {
                    m = n << 1;
                    tDomain_out_real[m] = fDomain_in_complex[n].Re;
                    tDomain_out_real[m + 1] = fDomain_in_complex[n].Im;
                }
                tDomain_out_real[0] = fDomain_in_complex[0].Re;
                tDomain_out_real[1] = fDomain_in_complex[FFTLengthComplex].Re;

                // The first N entries of fDomain_in_complex now hold the packed time signal.
                computeifft(fDomain_in_complex);

                Complex tmpC;
                for (n = 1; n < FFTLengthComplex; n++)
                {
                    m = n << 1;
                    tmpC = fDomain_in_complex[n];
                    fDomain_in_complex[n].Re = tDomain_out_real[m];
                    fDomain_in_complex[n].Im = tDomain_out_real[m + 1];
                    tDomain_out_real[m] = tmpC.Re;
                    tDomain_out_real[m + 1] = tmpC.Im;
                }

                tmpC = fDomain_in_complex[0];
                fDomain_in_complex[0].Re = tDomain_out_real[0];
                fDomain_in_complex[0].Im = 0;
                fDomain_in_complex[FFTLengthComplex].Re = tDomain_out_real[1];
                fDomain_in_complex[FFTLengthComplex].Im = 0;

                tDomain_out_real[0] = tmpC.Re;
                tDomain_out_real[1] = tmpC.Im;
            }
            else throw new System.ArgumentOutOfRangeException
            (
                "requiredLength",
                System.String.Format("invalid value, 2^1 <= requiredLength <= 2^{0:g}", GetMaxPowOf2())
            );
        }

        public void ifft_overwritespectrum(Complex[] fDomain_in_complex, double[] tDomain_out_real)
        {
            // Unlike ifft_preservespectrum, the spectrum array is left holding the packed time
            // signal, whose first N entries are unpacked into 2N real samples.
            if (ValidLength)
            {
                if (fDomain_in_complex.Length < SpectrumLength)
                    throw new System.IndexOutOfRangeException("fDomain_in_complex");
                if (tDomain_out_real.Length < FFTLengthReal)
                    throw new System.IndexOutOfRangeException("tDomain_out_real");

                computeifft(fDomain_in_complex);

                int n, m;
                for (n = 0; n < FFTLengthComplex; n++)
                {
                    m = n << 1;
                    tDomain_out_real[m] = fDomain_in_complex[n].Re;
                    tDomain_out_real[m + 1] = fDomain_in_complex[n].Im;
                }
            }
            else throw new System.ArgumentOutOfRangeException
            (
                "requiredLength",
                System.String.Format("invalid value, 2^1 <= requiredLength <= 2^{0:g}", GetMaxPowOf2())
            );
        }

        public void ifft_inplace(Complex[] ftDomain_inout_complex)
        {
            // The result stays packed, even samples in Re and odd in Im of the first N entries,
            // matching the input layout of fft_inplace.
            if (ValidLength)
            {
                if (ftDomain_inout_complex.Length < SpectrumLength)
                    throw new System.IndexOutOfRangeException("ftDomain_inout_complex");

                computeifft(ftDomain_inout_complex);
            }
            else throw new System.ArgumentOutOfRangeException
            (
                "requiredLength",
                System.String.Format("invalid value, 2^1 <= requiredLength <= 2^{0:g}", GetMaxPowOf2())
            );
        }
    }
}
