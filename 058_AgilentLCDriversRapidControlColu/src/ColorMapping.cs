/*
 * Maps a fixed set of eight color codes to and from System.Drawing colors, and lists those codes
 * with localized display names for data binding. GetColorFromEnum and GetEnumFromColor hold the
 * same eight numbers, so a code survives a round trip through Color only while both switches stay
 * in step. GetEnumFromInt reaches the enum by building a Color first, and unknown values fall back
 * to black in both directions.
 */
using System.Collections.Generic;
using System.Drawing;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.RapidControl.ColumnCompCluster.Resources;

namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
    public static class ColorMapping
    {   /// <summary>
        /// Gets the Color for a color code
        /// </summary>
        /// <param name="myColor"></param>
        /// <returns></returns>
        public  static  Color GetColorFromEnum(ColorCodeEnum myColor)
        {
            // Default for an enum value missing from the switch; FromArgb(0) gives the same ARGB
            // value as the black entry, so such values read back as black.
            Color result = Color.FromArgb(0);
            switch (myColor)
            {
                case ColorCodeEnum.red:
                    // FromArgb(int) treats the top byte as alpha, and these literals leave it at
                    // 0, so every color produced here has alpha 0.
                    result = Color.FromArgb(0xC4161C);
                    break;
                case ColorCodeEnum.blue:
                    result = Color.FromArgb(0x005381);
                    break;
                case ColorCodeEnum.green:
                    result = Color.FromArgb(0x008562);
                    break;
                case ColorCodeEnum.lightblue:
                    result = Color.FromArgb(0xA9DDEA);
                    break;
                case ColorCodeEnum.yellow:
                    result = Color.FromArgb(0xFFF450);
                    break;
                case ColorCodeEnum.black:
                    result = Color.FromArgb(0x000000);
                    break;
                case ColorCodeEnum.white:
                    result = Color.FromArgb(0xFFFFFF);
                    break;
                case ColorCodeEnum.gray:
                    result = Color.FromArgb(0x808080);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Example: 0x008562 becomes a Color whose ToArgb is again 0x008562, which matches the
        /// green case.
        /// </summary>
        public  static  ColorCodeEnum GetEnumFromInt(int colorValue)
        {
            return ColorMapping.GetEnumFromColor(Color.FromArgb(colorValue));
        }

        /// <summary>
        /// ToArgb includes the alpha byte, so only colors with alpha 0 can match a case; an opaque
        /// color such as FromArgb(255, 0, 0, 0) gives a nonzero top byte and falls through to the
        /// black default.
        /// </summary>
        public static ColorCodeEnum GetEnumFromColor(Color myColor)
        {
            // Any ARGB value outside the eight cases below is reported as black.
            ColorCodeEnum result = ColorCodeEnum.black;
            switch (myColor.ToArgb())
            {
                case 0xC4161C:
                    result = ColorCodeEnum.red;
                    break;
                case 0x005381:
                    result = ColorCodeEnum.blue;
                    break;
                case 0x008562:
                    result = ColorCodeEnum.green;
                    break;
                case 0xA9DDEA:
                    result = ColorCodeEnum.lightblue;
                    break;
                case 0xFFF450:
                    result = ColorCodeEnum.yellow;
                    break;
                case 0x000000:
                    result = ColorCodeEnum.black;
                    break;
                case 0xFFFFFF:
                    result = ColorCodeEnum.white;
                    break;
                case 0x808080:
                    result = ColorCodeEnum.gray;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Builds a fresh list on each call, pairing each code with its resource string in the same
        /// order as the enum switches above.
        /// </summary>
        public static List<EnumerationValue> GetColorInColumnCompEnumStringList()
        {
            return new List<EnumerationValue> {
                    new EnumerationValue (DriverResources.Enum_ColorInColumnCompEnum_red, ColorCodeEnum.red),
                    new EnumerationValue (DriverResources.Enum_ColorInColumnCompEnum_blue, ColorCodeEnum.blue),
                    new EnumerationValue (DriverResources.Enum_ColorInColumnCompEnum_green, ColorCodeEnum.green),
                    new EnumerationValue (DriverResources.Enum_ColorInColumnCompEnum_lightblue, ColorCodeEnum.lightblue),
                    new EnumerationValue (DriverResources.Enum_ColorInColumnCompEnum_yellow, ColorCodeEnum.yellow),
                    new EnumerationValue (DriverResources.Enum_ColorInColumnCompEnum_black, ColorCodeEnum.black),
                    new EnumerationValue (DriverResources.Enum_ColorInColumnCompEnum_white, ColorCodeEnum.white),
                    new EnumerationValue (DriverResources.Enum_ColorInColumnCompEnum_gray, ColorCodeEnum.gray)
            };
        }

    }
}
