/*
 * Turns a fill percentage into a height for bottle graphics, using a formula picked by the integer
 * converter parameter 1 to 5. Parameters 1, 3 and 5 scale the empty part (100 minus the value),
 * while 2 and 4 scale the filled part and add 4.6.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Agilent.LCDrivers.Dashboard.PrepPumpCluster
{
    [ValueConversion(typeof(double), typeof(double))]
    public class PumpBottleFillingConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var vheight = 0d;
            if (value == null || parameter == null)
            {
                return vheight;
            }

            // Convert.ToInt32 rounds a double to the nearest integer, with ties going to the even
            // one. Example: value 40 with parameter 5 gives 60 × 0.17244 = 10.3464, and with
            // parameter 4 gives 6.8504 + 4.6 = 11.4504; any other parameter returns 0.
            var pvalue = System.Convert.ToInt32(value);
            var pparameter = System.Convert.ToInt32(parameter);
            switch (pparameter)
            {
                case 5:
                    vheight = (100 - pvalue) * 0.17244;
                    break;
                case 4:
                    vheight = pvalue * 17.125999999999998 / 100 + 4.6;
                    break;
                case 3:
                    vheight = (100 - pvalue) * 0.17247;
                    break;
                case 2:
                    vheight = pvalue * 17.133000000000003 / 100 + 4.6;
                    break;
                case 1:
                    vheight = (100 - pvalue) * 0.17161;
                    break;
            }
            return vheight;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException("PumpBottleFillingConverter ConvertBack not implemented");
        }
    }
}
