/*
 * Holds the data of one collected fraction: its number, location, well, start and end time,
 * volume, the reason it was collected and a mass kept as text. The constructor only copies its
 * arguments and checks nothing, so an end time before the start time or null texts are kept as
 * they are. Every property stays settable after construction.
 */
namespace Agilent.AcamlWriter
{
    /// <summary>
    /// One collected fraction of an injection, handed to AddFraction.
    /// </summary>
    public class AcamlFraction
    {
        public AcamlFraction(int number, string location, double startTime, double endTime, double volume, string reason, string well, string mass)
        {
            this.Number = number;
            this.Location = location;
            this.StartTime = startTime;
            this.EndTime = endTime;
            this.Volume = volume;
            this.Reason = reason;
            this.Well = well;
            this.Mass = mass;
        }

        public int Number { get; set; }
        public string Location { get; set; }
        public double StartTime { get; set; }
        public double EndTime { get; set; }
        public double Volume { get; set; }
        public string Reason { get; set; }
        public string Well { get; set; }
        public string Mass { get; set; }
    }
}
