// Stand-in for a number column of the sample-set rows with its range; a default of NaN leaves it empty.
using System.Globalization;

namespace Agilent.Analytical.AutomationEngine
{
    public class PlatformSequenceDoubleField : PlatformSequenceField
    {
        public PlatformSequenceDoubleField(string name, PlatformFieldRole role, int group, double defaultValue, double minimum, double maximum, bool required, bool readOnly)
            : base(name, role, group, defaultValue, required, readOnly)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public double Minimum { get; private set; }

        public double Maximum { get; private set; }

        public override string DefaultText
        {
            get { return double.IsNaN((double)DefaultValue) ? string.Empty : base.DefaultText; }
        }

        public override string Parse(string text)
        {
            if (string.IsNullOrEmpty(text) && !Required)
            {
                return string.Empty;
            }
            double value;
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) || value < Minimum || value > Maximum)
            {
                return null;
            }
            return value.ToString("R", CultureInfo.InvariantCulture);
        }
    }
}
