// Stand-in for the barcode given for a sample in the core's sample table (null: none).
namespace Agilent.ChemStation.Instrument.Utils
{
    public class SampleBarcode
    {
        public SampleBarcode(string barcode)
        {
            Barcode = barcode;
        }

        public string Barcode { get; private set; }

        public bool IsSpecified
        {
            get { return !string.IsNullOrEmpty(Barcode); }
        }

        public bool BarcodeSpecified
        {
            get { return IsSpecified; }
        }

        public string BarcodeString
        {
            get { return Barcode; }
        }
    }
}
