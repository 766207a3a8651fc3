// Stand-in for the conversions of register and table values to numbers.
using System;
using System.Globalization;

namespace Agilent.ChemStation.Util.DopFacade
{
    public static class Helper
    {
        public static double ConvertToDouble(object value)
        {
            return Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        public static int ConvertToInt(object value)
        {
            return Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }
    }
}
