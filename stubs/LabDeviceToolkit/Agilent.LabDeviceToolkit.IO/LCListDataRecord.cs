// Stand-in for one named list of an LC module (e.g. HOME, TT, METH), one line per value.
using System.Collections.Generic;

namespace Agilent.LabDeviceToolkit.IO
{
    public class LCListDataRecord
    {
        public LCListDataRecord()
        {
            Item = string.Empty;
            Values = new List<string>();
        }

        /// <summary>
        /// Name of the list.
        /// </summary>
        public string Item { get; set; }

        public List<string> Values { get; set; }

        /// <summary>
        /// Comma field paramIndex of line valueIndex without its quotes; field 0 starts with the
        /// line's mnemonic, so for "STUX 2,1,\"LT30\"" field 0 is "STUX 2" and field 2 is "LT30".
        /// A line or field the list does not have gives an empty text.
        /// </summary>
        public string GetValueStringParam(int valueIndex, int paramIndex)
        {
            if (valueIndex >= Values.Count)
            {
                return string.Empty;
            }
            List<string> fields = LCParameterText.SplitFields(Values[valueIndex].TrimEnd(';'));
            return paramIndex < fields.Count ? fields[paramIndex] : string.Empty;
        }

        public double GetValueDoubleParam(int valueIndex, int paramIndex)
        {
            return LCParameterText.ToDouble(GetValueStringParam(valueIndex, paramIndex));
        }
    }
}
