// Stand-in for a sample location of the core's sample and sequence tables: the core's location number (0 blank, negative unspecified, 1..9999 a vial, plate * 10000 + row * 100 + column a well plate position) and its text ("12", "P1-A-01").
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Agilent.ChemStation.Instrument.Utils
{
    public class SampleLocation
    {
        private const int PlateFactor = 10000;
        private static readonly Regex PlateText = new Regex(@"^P(?<plate>\d+)-(?<row>[A-Za-z])-?(?<col>\d+)$");

        public SampleLocation(int sampleLocationNumber)
        {
            SampleLocationNumber = sampleLocationNumber;
        }

        /// <summary>Reads the text of a location; empty text is a blank location, text that is no location is unspecified (-1).</summary>
        public SampleLocation(string text)
        {
            text = (text ?? string.Empty).Trim();
            int number;
            var plate = PlateText.Match(text);
            if (text.Length == 0)
            {
                SampleLocationNumber = 0;
            }
            else if (plate.Success)
            {
                SampleLocationNumber = int.Parse(plate.Groups["plate"].Value, CultureInfo.InvariantCulture) * PlateFactor +
                    (char.ToUpperInvariant(plate.Groups["row"].Value[0]) - 'A' + 1) * 100 + int.Parse(plate.Groups["col"].Value, CultureInfo.InvariantCulture);
            }
            else if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
            {
                SampleLocationNumber = number;
            }
            else
            {
                SampleLocationNumber = -1;
            }
        }

        public int SampleLocationNumber { get; private set; }

        public bool IsSpecified
        {
            get { return SampleLocationNumber >= 0; }
        }

        public bool IsBlank
        {
            get { return SampleLocationNumber == 0; }
        }

        public bool IsVialLocation
        {
            get { return SampleLocationNumber > 0 && SampleLocationNumber < PlateFactor; }
        }

        public bool IsPlateLocation
        {
            get { return SampleLocationNumber >= PlateFactor; }
        }

        public VialLocation Vial
        {
            get { return IsVialLocation ? new VialLocation(SampleLocationNumber) : null; }
        }

        public PlateLocation Plate
        {
            get
            {
                if (!IsPlateLocation)
                {
                    return null;
                }
                var rest = SampleLocationNumber % PlateFactor;
                return new PlateLocation(SampleLocationNumber / PlateFactor, rest / 100, rest % 100);
            }
        }

        public override string ToString()
        {
            return IsVialLocation ? Vial.VialString : IsPlateLocation ? Plate.DisplayName : SampleLocationNumber.ToString(CultureInfo.InvariantCulture);
        }

        public class VialLocation
        {
            internal VialLocation(int number)
            {
                VialNumber = number;
            }

            public int VialNumber { get; private set; }

            public string VialString
            {
                get { return VialNumber.ToString(CultureInfo.InvariantCulture); }
            }

            public string VialDisplayName
            {
                get { return "Vial " + VialString; }
            }
        }

        public class PlateLocation
        {
            internal PlateLocation(int plate, int row, int column)
            {
                Plate = plate;
                Row = row;
                Col = column;
            }

            public int Plate { get; private set; }

            public int Row { get; private set; }

            public int Col { get; private set; }

            /// <summary>"P1-A-01".</summary>
            public string DisplayName
            {
                get { return string.Format(CultureInfo.InvariantCulture, "P{0}-{1}-{2:00}", Plate, (char)('A' + Row - 1), Col); }
            }
        }
    }
}
