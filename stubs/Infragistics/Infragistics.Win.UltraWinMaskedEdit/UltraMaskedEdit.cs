// Stand-in for the Infragistics masked editor: a MaskedTextBox whose input mask ("nnn\.nnn\.nnn\.nnn") is split into number and literal sections; a number above its section's largest value is capped.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public class UltraMaskedEdit : MaskedTextBox, ISupportInitialize
    {
        private readonly List<SectionBase> sections = new List<SectionBase>();
        private string inputMask = string.Empty;

        public EditAsType EditAs { get; set; }
        /// <summary>
        /// TabNavigation is only stored in this stub, so Tab never moves between mask sections. In
        /// Infragistics, NextSection makes Tab step from section to section.
        /// </summary>
        public MaskedEditTabNavigation TabNavigation { get; set; }

        /// <summary>The character shown for empty mask places; the text is edited freely here.</summary>
        public new char PromptChar { get; set; }

        public CultureInfo CultureInfo
        {
            get { return Culture; }
            set { Culture = value; }
        }

        public IList<SectionBase> Sections
        {
            get { return sections; }
        }

        /// <summary>The mask: 'n' and '#' take a digit, a backslash makes the next character a literal.</summary>
        public string InputMask
        {
            get { return inputMask; }
            set
            {
                inputMask = value ?? string.Empty;
                sections.Clear();
                StringBuilder section = new StringBuilder();
                for (int i = 0; i < inputMask.Length; i++)
                {
                    char c = inputMask[i];
                    if (c == '\\' && i + 1 < inputMask.Length)
                    {
                        EndSection(section);
                        char literal = inputMask[++i];
                        sections.Add(new LiteralSection { Mask = literal.ToString() });
                    }
                    else if (c == 'n' || c == '#')
                    {
                        section.Append(c);
                    }
                    else
                    {
                        EndSection(section);
                        sections.Add(new LiteralSection { Mask = c.ToString() });
                    }
                }
                EndSection(section);
            }
        }

        /// <summary>A number typed into a section above its largest value is set to that value.</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            CapSections();
            base.OnValidating(e);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        private void EndSection(StringBuilder section)
        {
            if (section.Length == 0)
                return;
            sections.Add(new NumberSection { Mask = section.ToString() });
            section.Clear();
        }

        private void CapSections()
        {
            string text = Text;
            StringBuilder capped = new StringBuilder();
            int position = 0;
            foreach (SectionBase section in sections)
            {
                NumberSection number = section as NumberSection;
                if (number == null)
                {
                    int literal = text.IndexOf(section.Mask, position, StringComparison.Ordinal);
                    int end = literal < 0 ? text.Length : literal;
                    capped.Append(text.Substring(position, end - position));
                    if (literal >= 0)
                    {
                        capped.Append(section.Mask);
                        position = literal + section.Mask.Length;
                    }
                    else
                        position = text.Length;
                    continue;
                }
                int stop = position;
                while (stop < text.Length && char.IsDigit(text[stop]))
                    stop++;
                string digits = text.Substring(position, stop - position);
                int value;
                if (digits.Length > 0 && int.TryParse(digits, out value) && value > number.MaxValue)
                    digits = number.MaxValue.ToString(CultureInfo.InvariantCulture);
                capped.Append(digits);
                position = stop;
            }
            capped.Append(text.Substring(Math.Min(position, text.Length)));
            if (capped.ToString() != text)
                Text = capped.ToString();
        }
    }
}
