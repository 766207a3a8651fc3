// Stand-in for the core's conversion between sample location numbers and their text ("12", "P1-A-01"; with displayName "Vial 12").
namespace Agilent.ChemStation.Instrument.Utils
{
    public static class SampleLocationConverter
    {
        /// <summary>The text of a specified location number; false for unspecified numbers.</summary>
        public static bool ConvertNumberToLocationString(int number, bool displayName, ref string location)
        {
            var sampleLocation = new SampleLocation(number);
            if (!sampleLocation.IsSpecified)
            {
                return false;
            }
            location = displayName && sampleLocation.IsVialLocation ? sampleLocation.Vial.VialDisplayName : sampleLocation.ToString();
            return true;
        }

        /// <summary>The number of a location text; false when the text is no location.</summary>
        public static bool ConvertLocationStringToNumber(string location, ref int number)
        {
            var text = (location ?? string.Empty).Trim();
            if (text.StartsWith("Vial ", System.StringComparison.OrdinalIgnoreCase))
            {
                text = text.Substring(5);
            }
            var sampleLocation = new SampleLocation(text);
            if (!sampleLocation.IsSpecified)
            {
                return false;
            }
            number = sampleLocation.SampleLocationNumber;
            return true;
        }
    }
}
