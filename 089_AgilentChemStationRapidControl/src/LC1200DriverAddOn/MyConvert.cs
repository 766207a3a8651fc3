/*
 * Converts arbitrary values to int or double, returning a fixed negative sentinel instead of
 * throwing when conversion fails, such as on unparsable strings or overflow.
 */
using System;

namespace Agilent.ChemStation.RapidControl.LC1200DriverAddOn
{
    public static class MyConvert
    {
        public static int ToInt32(object value)
        {
            try
            {
                return System.Convert.ToInt32(value);
            }
            catch
            {
                return -9999999;
            }
        }

        public static double ToDouble(object value)
        {
            try
            {
                // Rounds to four decimal places, for example 1.23456 becomes 12345.6, then 12346,
                // then 1.2346.
                return Math.Round(System.Convert.ToDouble(value) * 10000) / 10000;
            }
            catch
            {
                return -9999999.0;
            }
        }
    }
}
