// Stand-in for the Infragistics font settings of an appearance.
using System;
using System.Drawing;

namespace Infragistics.Win
{
    public class FontData
    {
        private readonly Appearance owner;
        private DefaultableBoolean bold;
        private DefaultableBoolean italic;
        private DefaultableBoolean underline;
        private string name;
        private float sizeInPoints;

        internal FontData(Appearance owner)
        {
            this.owner = owner;
        }

        public DefaultableBoolean Bold { get { return bold; } set { bold = value; owner.OnChanged(); } }
        public DefaultableBoolean Italic { get { return italic; } set { italic = value; owner.OnChanged(); } }
        public DefaultableBoolean Underline { get { return underline; } set { underline = value; owner.OnChanged(); } }
        public string Name { get { return name; } set { name = value; owner.OnChanged(); } }
        public float SizeInPoints { get { return sizeInPoints; } set { sizeInPoints = value; owner.OnChanged(); } }

        /// <summary>Designer resources set the weight by name ("True", "False", "Default").</summary>
        public string BoldAsString
        {
            get { return Bold.ToString(); }
            set { Bold = string.IsNullOrEmpty(value) ? DefaultableBoolean.Default : (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value, true); }
        }

        /// <summary>The font of the base font changed by what this object sets, or null when it sets nothing.</summary>
        internal Font CreateFont(Font baseFont)
        {
            if (bold == DefaultableBoolean.Default && italic == DefaultableBoolean.Default && underline == DefaultableBoolean.Default
                && string.IsNullOrEmpty(name) && sizeInPoints <= 0)
                return null;
            FontStyle style = baseFont.Style;
            style = Switch(style, FontStyle.Bold, bold);
            style = Switch(style, FontStyle.Italic, italic);
            style = Switch(style, FontStyle.Underline, underline);
            return new Font(string.IsNullOrEmpty(name) ? baseFont.FontFamily.Name : name, sizeInPoints > 0 ? sizeInPoints : baseFont.SizeInPoints, style, GraphicsUnit.Point);
        }

        private static FontStyle Switch(FontStyle style, FontStyle flag, DefaultableBoolean value)
        {
            if (value == DefaultableBoolean.True) return style | flag;
            if (value == DefaultableBoolean.False) return style & ~flag;
            return style;
        }
    }
}
