using System.Globalization;
using System.Text;

namespace Agilent.ChemStation.Ecm.AcamlExport
{
    /// <summary>
    /// The core's text functions the export uses.
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>
        /// Writes the plate position text of a vial number into the buffer: the number itself for a vial,
        /// nothing for 0 or less (no vial). The text is cut to fit the buffer size.
        /// </summary>
        internal static void PlatePosUIGetString(int vial, StringBuilder text, int size, bool longForm)
        {
            text.Length = 0;
            if (vial > 0)
            {
                var position = vial.ToString(CultureInfo.InvariantCulture);
                text.Append(position.Length < size ? position : position.Substring(0, size - 1));
            }
        }
    }
}
