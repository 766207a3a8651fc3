// Stand-in for a detector name such as "DAD1A" or "VWD2": the detector id, the instance number and the signal letter.
using System.Text.RegularExpressions;

namespace Agilent.ChemStation.Instrument.Utils
{
    public class DetectorName
    {
        public DetectorName(string name)
        {
            var match = Regex.Match(name ?? string.Empty, "^([A-Za-z]+)(\\d*)([A-Za-z]?)");
            DetectorID = match.Success ? match.Groups[1].Value.ToUpperInvariant() : string.Empty;
            int number;
            InstanceNumber = match.Success && int.TryParse(match.Groups[2].Value, out number) ? number : 1;
            Signal = match.Success ? match.Groups[3].Value.ToUpperInvariant() : string.Empty;
        }

        public string DetectorID { get; private set; }

        public int InstanceNumber { get; private set; }

        public string Signal { get; private set; }

        public override string ToString()
        {
            return DetectorID + InstanceNumber + Signal;
        }
    }
}
