// Stand-in for a text column of the sample-set rows, up to a length (0: no limit).
namespace Agilent.Analytical.AutomationEngine
{
    public class PlatformSequenceStringField : PlatformSequenceField
    {
        public PlatformSequenceStringField(string name, PlatformFieldRole role, int group, string defaultValue, int maxLength, bool required, bool readOnly)
            : base(name, role, group, defaultValue, required, readOnly)
        {
            MaxLength = maxLength;
        }

        public int MaxLength { get; private set; }

        public override string Parse(string text)
        {
            text = text ?? string.Empty;
            return MaxLength > 0 && text.Length > MaxLength ? null : text;
        }
    }
}
