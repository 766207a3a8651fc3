// Stand-in for one diagnostic buffer of an LC module (e.g. an intensity spectrum), one value per line.
using System.Collections.Generic;

namespace Agilent.LabDeviceToolkit.IO
{
    public class LCDiagDataRecord
    {
        public LCDiagDataRecord()
        {
            Item = string.Empty;
            Values = new List<string>();
        }

        public string Item { get; set; }

        /// <summary>
        /// X value of the first line (e.g. the start wavelength of a spectrum).
        /// </summary>
        public double XStart { get; set; }

        public List<string> Values { get; set; }

        public double GetValueDoubleParam(int valueIndex, int paramIndex)
        {
            return LCParameterText.ToDouble(LCParameterText.SplitFields(Values[valueIndex])[paramIndex]);
        }
    }
}
