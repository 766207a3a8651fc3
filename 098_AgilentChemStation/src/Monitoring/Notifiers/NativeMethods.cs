using System.Globalization;
using System.Text;

namespace Agilent.ChemStation.Monitoring.Notifiers
{
    internal static class NativeMethods
    {
        /// <summary>
        /// Writes the display text of a sample position into the buffer; a position is shown as its
        /// number. False when the text does not fit the given capacity.
        /// </summary>
        internal static bool PlatePosUIGetString(int position, StringBuilder text, int capacity, bool longForm)
        {
            var display = position.ToString(CultureInfo.InvariantCulture);
            if (display.Length >= capacity)
            {
                return false;
            }
            text.Length = 0;
            text.Append(display);
            return true;
        }
    }
}
