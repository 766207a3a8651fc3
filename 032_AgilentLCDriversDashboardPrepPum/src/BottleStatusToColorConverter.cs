/*
 * Maps a BottleStatusEnum to a SolidColorBrush for bindings, using one of two palettes chosen by
 * the converter parameter. The string "bottle" selects the limit colors, and anything else,
 * including null, selects the pump colors. A null or non-enum value gives the green brush. Each
 * call returns a new brush, and converting back throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace Agilent.LCDrivers.Dashboard.PrepPumpCluster
{
    public class BottleStatusToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var color = new SolidColorBrush();
            // A boxed value of another type also fails the is check, so an int 1, for example,
            // still yields green instead of being cast.
            if (value == null || !(value is BottleStatusEnum))
            {
                color.Color = Color.FromArgb(255, 70, 204, 0); // Pump Status Green - default when unknown
                return color;
            }
            var bottleSolventLimitStatus = (BottleStatusEnum)value;
            var bottleParam = parameter as string;
            if (bottleParam != null && bottleParam == "bottle")
            {
                switch (bottleSolventLimitStatus)
                {
                    case BottleStatusEnum.Warning:
                        color.Color = Color.FromArgb(255, 233, 218, 30);  //LimitWarningColor
                        break;
                    case BottleStatusEnum.Error:
                        color.Color = Color.FromArgb(255, 230, 57, 57);  //LimitErrorColor
                        break;
                    case BottleStatusEnum.Ok:
                    // Undefined enum values, such as a cast integer outside the named members,
                    // fall through to default and get the same green as Ok.
                    default:
                        color.Color = Color.FromArgb(255, 70, 204, 0); //LimitOKColor still pump green
                        break;
                }
            }
            else 
            {
                // Pump palette: the same three states, each in a slightly different shade from the
                // bottle palette; for example, Ok is ARGB 255,58,180,0 here versus 255,70,204,0
                // there.
                switch (bottleSolventLimitStatus)
                {
                    case BottleStatusEnum.Warning:
                        color.Color = Color.FromArgb(255, 222, 178, 21);  //ColorPumpWarning
                        break;
                    case BottleStatusEnum.Error:
                        color.Color = Color.FromArgb(255, 212, 26, 26);  //ColorPumpError
                        break;
                    case BottleStatusEnum.Ok:
                    default:
                        color.Color = Color.FromArgb(255, 58, 180, 0); //ColorPumpOK
                        break;
                }
            }
            
            return color;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException("BottleStatusToColorConverter ConvertBack not implemented");
        }
    }
}
