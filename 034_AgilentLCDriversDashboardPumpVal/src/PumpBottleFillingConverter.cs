 /**
 * \file PumpBottleFillingConverter.cs
 * \brief This contains the definition of the PumpBottleFillingConverter class
 */

using System;
using System.Linq;

using System.Windows;
using System.Windows.Data;

namespace Agilent.LCDrivers.Dashboard.PumpValveCluster
{
    [ValueConversion(typeof(double), typeof(double))]
    public class PumpBottleFillingConverter : IValueConverter
    {
        #region IValueConverter Members
        /// <summary>
        /// Maps a fill level (value) and a bottle number (parameter) to a display value; both are
        /// converted with System.Convert.ToInt32, so a fractional level is rounded to the nearest
        /// integer first.
        /// </summary>
        public object Convert(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            // Stays 0 for a null input and for any bottle number other than 1 to 5.
            double result = 0;

            if (value == null || parameter == null)
            {
                return result;
            }

            int bottleFillingLevel = System.Convert.ToInt32(value);
            int bottleId = System.Convert.ToInt32(parameter);

            // TCC bottle fillings possible range is 5% to 90% but style changes from 0% to 100%
            // Therefore TCC bottle fillings values are converted by this class according to the formula for each bottle:
            // Bottle1: (100 - value) * 0.17161
            // Bottle2: value * 17.133 / 100 + 4.6
            // Bottle3: (100 - value) * 0.17247
            // Bottle4: value * 17.126 / 100 + 4.6
            // Bottle5: (100 - value) * 0.17244
            switch(bottleId)
            {
                // Odd bottles count down from 100 and even bottles count up from a 4.6 offset. For
                // example, a level of 50 gives (100 - 50) * 0.17244 = 8.622 for bottle 5.
                case 5:
                    result = (100 - bottleFillingLevel) * 0.17244;
                    break;
                case 4:
                    // For example, a level of 50 gives 50 * 17.126 / 100 + 4.6 = 13.163. The
                    // multiplication by a double keeps the division from being integer division.
                    result = bottleFillingLevel * 17.126 / 100 + 4.6;
                    break;
                case 3:
                    result = (100 - bottleFillingLevel) * 0.17247;
                    break;
                case 2:
                    result = bottleFillingLevel * 17.133 / 100 + 4.6;
                    break;
                case 1:
                    result = (100 - bottleFillingLevel) * 0.17161;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Display only; the binding must be one-way.
        /// </summary>
        public object ConvertBack(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException("PumpBottleFillingConverter ConvertBack not implemented");
        }

        #endregion //IValueConverter Members
    }
}
