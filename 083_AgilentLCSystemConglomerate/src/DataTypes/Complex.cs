using System;

namespace Agilent.LCSystem.Conglomerate.DataTypes
{
    /// <summary>
    /// Complex number as a value type; the transforms read and write Re and Im of array
    /// elements in place.
    /// </summary>
    public struct Complex
    {
        public double Re;
        public double Im;

        public Complex(double re, double im)
        {
            Re = re;
            Im = im;
        }

        /// <summary>
        /// Polar form: abs·(cos(arg) + i·sin(arg)).
        /// </summary>
        public static Complex ComplexByAbsArg(double abs, double arg)
        {
            return new Complex(abs * Math.Cos(arg), abs * Math.Sin(arg));
        }

        public static Complex operator *(Complex c, double factor)
        {
            return new Complex(c.Re * factor, c.Im * factor);
        }
    }
}
