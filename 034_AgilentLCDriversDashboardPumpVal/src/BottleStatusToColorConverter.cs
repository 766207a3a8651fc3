/**
 * \file BottleStatusToColorConverter.cs
 * \brief This contains the definition of the BottleStatusToColorConverter class
 */

using System;

using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace Agilent.LCDrivers.Dashboard.PumpValveCluster
{
    /// <summary>
    /// This converter translates a string value to its color equivalent.
    /// </summary>
    public class BottleStatusToColorConverter : IValueConverter
    {
        #region IValueConverter Members
        /// <summary>
        /// Returns a new SolidColorBrush every time. The parameter "bottle" selects one palette and
        /// anything else selects a slightly different one. The status is matched case-insensitively
        /// through ToString and ToLower. For example, "Warning" with parameter "bottle" gives
        /// (233,218,30).
        /// </summary>
        public object Convert(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            var brush = new SolidColorBrush();
            
            if (value == null)
            {
                // A null value returns the green (70,204,0) whatever the parameter is, so it
                // matches the bottle palette's "ok" colour rather than the default palette's.
                brush.Color = Color.FromArgb(255, 70, 204, 0);
                return brush;
            }

            var sourceAsString = value.ToString();
            var sourceAsStringParameter = parameter as string;

            // The parameter comparison is exact and case-sensitive, so "Bottle" falls through to
            // the default palette.
            if (sourceAsStringParameter != null && 
                sourceAsStringParameter  == "bottle")
            {
                switch (sourceAsString.ToLower())
                {
                    case "ok":
                        // "ok" takes the same green as any unrecognised status string.
                        break;
                    case "warning":
                        brush.Color = Color.FromArgb(255, 233, 218, 30);
                        return brush;
                    case "error":
                        brush.Color = Color.FromArgb(255, 230, 57, 57);
                        return brush;                    
                }  

                brush.Color = Color.FromArgb(255, 70, 204, 0);
                return brush;
            }

            // Default palette: for example, "ERROR" becomes "error" and returns (212,26,26). Any
            // other text returns the green (58,180,0) below.
            switch (sourceAsString.ToLower())
            {
                case "ok":
                    break;
                case "warning":
                    brush.Color = Color.FromArgb(255, 222, 178, 21);
                    return brush;
                case "error":
                    brush.Color = Color.FromArgb(255, 212, 26, 26);
                    return brush;
            }
            
            brush.Color = Color.FromArgb(255, 58, 180, 0);
            return brush;
        }

        public object ConvertBack(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            // Only one-way bindings can use this converter, because converting back always throws.
            throw new NotImplementedException("BottleStatusToColorConverter ConvertBack not implemented");
        }

        #endregion //IValueConverter Members
    }
}
