// Stand-in for a column of the sample-set rows that the host defines: its title, meaning, default and whether a value is required.
namespace Agilent.Analytical.AutomationEngine
{
    public abstract class PlatformSequenceField
    {
        protected PlatformSequenceField(string name, PlatformFieldRole role, int group, object defaultValue, bool required, bool readOnly)
        {
            Name = name;
            Role = role;
            Group = group;
            DefaultValue = defaultValue;
            Required = required;
            ReadOnly = readOnly;
        }

        public string Name { get; private set; }

        public PlatformFieldRole Role { get; private set; }

        public int Group { get; private set; }

        public object DefaultValue { get; private set; }

        public bool Required { get; private set; }

        public bool ReadOnly { get; private set; }

        /// <summary>The text of a value as the sample-set XML holds it, or null when the text is no valid value of the column.</summary>
        public abstract string Parse(string text);

        /// <summary>The default as the sample-set XML holds it (empty for none).</summary>
        public virtual string DefaultText
        {
            get { return DefaultValue == null ? string.Empty : System.Convert.ToString(DefaultValue, System.Globalization.CultureInfo.InvariantCulture); }
        }
    }
}
