/*
 * Turns a BottleStatusEnum into a new SolidColorBrush for WPF bindings. Warning maps to yellow,
 * Error to red and any other status to green. The converter parameter "bottle" selects one set of
 * shades, and anything else selects the other set.
 */
using System;
using System.Windows.Data;
using System.Windows.Media;

namespace Agilent.LCDrivers.Dashboard.Pump
{
    public class BottleStatusToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            SolidColorBrush brush = new SolidColorBrush();
            // A null or non-enum value short-circuits to the bottle-set green, whatever the
            // parameter says.
            if ((value == null) || (!(value is BottleStatusEnum)))
            {
                brush.Color = Color.FromArgb(255, 70, 204, 000);  //Oke green
                return brush;                
            }
            BottleStatusEnum statusEnum = (BottleStatusEnum) value;
            var colorSelection = parameter as string;
            // Only the exact string "bottle" selects this set; a null parameter or any other text
            // falls through to the full-display shades below.
            if((colorSelection != null) && (colorSelection == "bottle"))
            {
                //we are dealing with a bottle
                switch (statusEnum)
                {
                    case BottleStatusEnum.Warning:
                        brush.Color = Color.FromArgb(255, 233, 218, 30); // Warning Yellow
                        return brush;
                    case BottleStatusEnum.Error:
                        brush.Color = Color.FromArgb(255, 230, 57, 57); //Error red
                        return brush;
                        // Any enum value other than Warning or Error is shown as green.
                        default:
                        brush.Color = Color.FromArgb(255, 70, 204, 000);  //Oke green
                        return brush;    
                }
            }
            //we are dealing with a full display
            switch (statusEnum)
            {
                case BottleStatusEnum.Warning:
                    brush.Color = Color.FromArgb(255, 222, 178, 21); // Warning Yellow
                    return brush;
                case BottleStatusEnum.Error:
                    brush.Color = Color.FromArgb(255, 212, 26, 26); //Error red
                    return brush;
                default:
                    brush.Color = Color.FromArgb(255, 58, 180, 000);  //Oke green
                    return brush;                
            }
        }

        /// <summary>
        /// Conversion is one-way only; a two-way binding throws when it writes back.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException("BottleStatusToColorConverter ConvertBack not implemented");
        }
    }
}
