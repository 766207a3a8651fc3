namespace Agilent.LCDrivers.RapidControl.FractionCollector.Geometry
{
    /// <summary>
    /// A closed interval of physical values; an empty range has its minimum above its maximum.
    /// </summary>
    public class Range
    {
        public double Min { get; set; }

        public double Max { get; set; }

        public Range()
        {
        }

        public Range(double min, double max)
        {
            Min = min;
            Max = max;
        }

        public void SetEmpty()
        {
            Min = double.PositiveInfinity;
            Max = double.NegativeInfinity;
        }

        public bool IsEmpty()
        {
            return Min > Max;
        }
    }
}
