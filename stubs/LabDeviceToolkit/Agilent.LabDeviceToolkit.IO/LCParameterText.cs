// Stand-in for the LC firmware line format: splits instruction lines and parameter text the way the module writes them.
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Agilent.LabDeviceToolkit.IO
{
    internal static class LCParameterText
    {
        /// <summary>
        /// Splits at commas outside double quotes. Fields are trimmed and lose their enclosing
        /// quotes, so 1,"a,b", 3 gives 1 / a,b / 3.
        /// </summary>
        public static List<string> SplitFields(string text)
        {
            var fields = new List<string>();
            if (text == null)
            {
                return fields;
            }

            var field = new StringBuilder();
            bool inQuotes = false;
            foreach (char c in text)
            {
                if (c == '"')
                {
                    inQuotes = !inQuotes;
                    field.Append(c);
                }
                else if (c == ',' && !inQuotes)
                {
                    fields.Add(Unquote(field.ToString()));
                    field.Length = 0;
                }
                else
                {
                    field.Append(c);
                }
            }
            fields.Add(Unquote(field.ToString()));
            return fields;
        }

        /// <summary>
        /// Splits a line into its instructions at ';' outside double quotes; empty ones are left out.
        /// </summary>
        public static List<string> SplitInstructions(string line)
        {
            var result = new List<string>();
            var part = new StringBuilder();
            bool inQuotes = false;
            foreach (char c in line ?? string.Empty)
            {
                if (c == '"')
                {
                    inQuotes = !inQuotes;
                }
                if (c == ';' && !inQuotes)
                {
                    AddInstruction(result, part.ToString());
                    part.Length = 0;
                }
                else
                {
                    part.Append(c);
                }
            }
            AddInstruction(result, part.ToString());
            return result;
        }

        /// <summary>
        /// Splits an instruction into its mnemonic (upper case) and its parameter text.
        /// </summary>
        public static void SplitInstruction(string instruction, out string mnemonic, out string parameters)
        {
            string text = instruction.Trim();
            int space = text.IndexOf(' ');
            if (space < 0)
            {
                mnemonic = text.ToUpper(CultureInfo.InvariantCulture);
                parameters = string.Empty;
            }
            else
            {
                mnemonic = text.Substring(0, space).ToUpper(CultureInfo.InvariantCulture);
                parameters = text.Substring(space + 1).Trim();
            }
        }

        public static double ToDouble(string field)
        {
            return double.Parse(field, NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        private static void AddInstruction(List<string> result, string instruction)
        {
            string trimmed = instruction.Trim();
            // "!" closes a multi-instruction line and is no instruction of its own.
            if (trimmed.Length > 0 && trimmed != "!")
            {
                result.Add(trimmed);
            }
        }

        private static string Unquote(string field)
        {
            string trimmed = field.Trim();
            if (trimmed.Length >= 2 && trimmed[0] == '"' && trimmed[trimmed.Length - 1] == '"')
            {
                return trimmed.Substring(1, trimmed.Length - 2);
            }
            return trimmed;
        }
    }
}
