// Stand-in for an injection volume of the core's sample and sequence tables (negative: none given, the method's volume applies).
namespace Agilent.ChemStation.Instrument.Utils
{
    public class SampleVolume
    {
        public SampleVolume(double volume)
        {
            Volume = volume;
        }

        public double Volume { get; private set; }

        public bool VolumeSpecified
        {
            get { return Volume >= 0; }
        }
    }
}
