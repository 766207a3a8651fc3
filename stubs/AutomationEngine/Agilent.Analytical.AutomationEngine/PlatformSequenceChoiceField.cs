// Stand-in for a column of the sample-set rows whose values are the members of an enumeration, each shown by its title.
using System;

namespace Agilent.Analytical.AutomationEngine
{
    public abstract class PlatformSequenceChoiceField : PlatformSequenceField
    {
        protected PlatformSequenceChoiceField(string name, PlatformFieldRole role, Array values, string[] titles, int group, bool required, bool readOnly)
            : base(name, role, group, values.GetValue(0), required, readOnly)
        {
            Values = values;
            Titles = titles;
        }

        public Array Values { get; private set; }

        public string[] Titles { get; private set; }

        /// <summary>The member's name for its title or name.</summary>
        public override string Parse(string text)
        {
            for (var i = 0; i < Values.Length; i++)
            {
                var value = Values.GetValue(i).ToString();
                if (string.Equals(text, Titles[i], StringComparison.OrdinalIgnoreCase) || string.Equals(text, value, StringComparison.OrdinalIgnoreCase))
                {
                    return value;
                }
            }
            return null;
        }
    }
}
