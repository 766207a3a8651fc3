/*
 * Provides static bin-by-bin arithmetic on arrays of Complex values: squared magnitude, conjugate,
 * the product of two spectra and scaling by one complex factor. Each loop runs over the length of
 * the first input and writes index k of the output, so every other array must be at least that
 * long or an IndexOutOfRangeException ends the loop part-way.
 */
using System;

namespace Agilent.LCSystem.Conglomerate.DataTypes
{
    /// <summary>
    /// Bin-wise operations on spectra; input and output arrays may be the same array.
    /// </summary>
    public class ComplexSpectrum
    {
        /// <summary>
        /// The constructor is private, so the class cannot be instantiated and only offers its
        /// static methods.
        /// </summary>
        private ComplexSpectrum()
        {
        }

        /// <summary>
        /// Squared magnitude of each bin: Re^2 + Im^2.
        /// </summary>
        public static void AbsSqr(Complex[] inSpectrum, double[] outArray)
        {
            for (int k = 0; k < inSpectrum.Length; k++)
                outArray[k] = inSpectrum[k].Re * inSpectrum[k].Re + inSpectrum[k].Im * inSpectrum[k].Im;
        }

        public static void Conj(Complex[] inSpectrum, Complex[] outSpectrum)
        {
            for (int k = 0; k < inSpectrum.Length; k++)
                outSpectrum[k] = new Complex(inSpectrum[k].Re, -inSpectrum[k].Im);
        }

        public static void Multiply(Complex[] inSpectrum1, Complex[] inSpectrum2, Complex[] outSpectrum)
        {
            // Per bin, (a+bi)(c+di) = (ac-bd) + (ad+bc)i; for 1+2i times 3+4i this gives -5+10i.
            // Both factors of a bin are read before its result is stored.
            for (int k = 0; k < inSpectrum1.Length; k++)
                outSpectrum[k] = new Complex(
                    inSpectrum1[k].Re * inSpectrum2[k].Re - inSpectrum1[k].Im * inSpectrum2[k].Im,
                    inSpectrum1[k].Re * inSpectrum2[k].Im + inSpectrum1[k].Im * inSpectrum2[k].Re);
        }

        public static void Multiply(Complex[] inSpectrum, Complex factor, Complex[] outSpectrum)
        {
            // Same product with one factor for every bin; a factor of i turns 1+2i into -2+i.
            for (int k = 0; k < inSpectrum.Length; k++)
                outSpectrum[k] = new Complex(
                    inSpectrum[k].Re * factor.Re - inSpectrum[k].Im * factor.Im,
                    inSpectrum[k].Re * factor.Im + inSpectrum[k].Im * factor.Re);
        }
    }
}
