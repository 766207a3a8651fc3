namespace Agilent.LCDrivers.FractionCollector.DriverItems
{
    internal static class WellplateHelpers
    {
        /// <summary>
        /// Reads the first number of the ID (2 for "InstalledWellplates.Wellplate[2].ID") and gives
        /// the index just behind its digits. An ID without a digit gives 1.
        /// </summary>
        public static int GetNumber(string source, out int nextIndex)
        {
            int start = source.IndexOfAny(new[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' });
            if (start < 0)
            {
                nextIndex = source.Length;
                return 1;
            }
            nextIndex = start;
            while (nextIndex < source.Length && char.IsDigit(source[nextIndex]))
            {
                nextIndex++;
            }
            return int.Parse(source.Substring(start, nextIndex - start));
        }
    }
}
