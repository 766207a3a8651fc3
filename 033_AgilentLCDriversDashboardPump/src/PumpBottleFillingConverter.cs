/*
 * Maps a numeric binding value and a bottle number from 1 to 5 to a double. Odd bottles give (100
 * − value) times a per-bottle factor. Even bottles give value times a factor plus 4.6. Any other
 * bottle number yields 0.
 */
using System;
using System.Windows.Data;

namespace Agilent.LCDrivers.Dashboard.Pump
{

    [ValueConversion(typeof(double), typeof(double))]
    public class PumpBottleFillingConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            double result = 0.0;
            // A missing value or parameter gives 0 instead of throwing.
            if (value == null || parameter == null)
            {
                return result;
            }
            // System.Convert.ToInt32 rounds a double to the nearest integer, with halves going to
            // even, and throws for input it cannot convert.
            int newTop = System.Convert.ToInt32(value) as int? ?? default(int);
            int parameterBottle = System.Convert.ToInt32(parameter) as int? ?? default(int);
            switch (parameterBottle)
            {
                // Bottle 5: value 40 gives (100 − 40) × 0.17244 = 10.3464; value 100 gives 0.
                case 5: {
                    const int newPos5 = 100 - 0;
                    result = (newPos5 - newTop) * 0.17244;                        
                    break;
                }
                // newPos4 is −100, so this reduces to value × 0.17126 + 4.6; value 40 gives 6.8504
                // + 4.6 = 11.4504.
                case 4: {
                    const int newPos4 = 0 - 100;
                    result = (newTop * (-newPos4 * 0.17126)/ 100) + 4.6;                     
                    break;
                }
                case 3: {
                    const int newPos3 = 100 - 0;
                    result = (newPos3 - newTop) * 0.17247;                     
                    break;
                }
                case 2: {
                    const int newPos2 = 0 - 100;
                    result = (newTop * (-newPos2 * 0.17133)/ 100) + 4.6;                        
                    break;
                }
                case 1: {
                    const int newPos1 = 100 - 0;
                    result = (newPos1 - newTop) * 0.17161;
                    break;
                }
            }
          
            return result;
        }

        /// <summary>
        /// ConvertBack throws, so only one-way bindings can use this converter.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException("PumpBottleFillingConverter ConvertBack not implemented");
        }
    }
}
