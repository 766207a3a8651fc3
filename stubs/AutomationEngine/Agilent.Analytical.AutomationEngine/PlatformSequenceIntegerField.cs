// Stand-in for a whole-number column of the sample-set rows with its range.
using System.Globalization;

namespace Agilent.Analytical.AutomationEngine
{
    public class PlatformSequenceIntegerField : PlatformSequenceField
    {
        public PlatformSequenceIntegerField(string name, PlatformFieldRole role, int group, int defaultValue, int minimum, int maximum, bool required, bool readOnly)
            : base(name, role, group, defaultValue, required, readOnly)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public int Minimum { get; private set; }

        public int Maximum { get; private set; }

        public override string Parse(string text)
        {
            int value;
            if (!int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) || value < Minimum || value > Maximum)
            {
                return null;
            }
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
