// Stand-in for the injection parameters of the core's sample table for one injector.
namespace Agilent.ChemStation.Instrument.Utils
{
    public class SampleInjectionParameter
    {
        public SampleLocation SampleLocation { get; set; }

        public SampleVolume Volume { get; set; }

        public SampleBarcode Barcode { get; set; }

        public string SampleName { get; set; }
    }
}
