/*
 * Builds a palette of count colors that cycles through eight fixed RGB values, then hands them out
 * in order through Next, which wraps back to the first color after the last. The counter is the
 * only state kept between calls.
 */
using System.Drawing;

namespace Agilent.TimeGraphEditor.Editor
{
    public class ColorSelection
    {
        private Color[] m_SignalColors;
        /// <summary>
        /// One-based position of the color last returned by Next; 0 means none has been returned
        /// yet.
        /// </summary>
        private int counter;

        public ColorSelection(int count)
        {
            counter = 0;
            if (count >= 0)
            {
                m_SignalColors = new Color[count];
                for (int i = 0; i < count; i++)
                {
                    // Index 0 maps to case 1 and index 7 to case 0, so index 8 repeats the color
                    // of index 0.
                    switch ((i + 1) % 8)
                    {
                        case 1:
                            m_SignalColors[i] = Color.FromArgb(0, 0, 255);
                            break;
                        case 2:
                            m_SignalColors[i] = Color.FromArgb(255, 0, 0);
                            break;
                        case 3:
                            m_SignalColors[i] = Color.FromArgb(0, 128, 0);
                            break;
                        case 4:
                            m_SignalColors[i] = Color.FromArgb(255, 0, 255);
                            break;
                        case 5:
                            m_SignalColors[i] = Color.FromArgb(128, 128, 0);
                            break;
                        case 6:
                            m_SignalColors[i] = Color.FromArgb(128, 0, 128);
                            break;
                        case 7:
                            m_SignalColors[i] = Color.FromArgb(0, 64, 0);
                            break;
                        case 0:
                            m_SignalColors[i] = Color.FromArgb(64, 128, 128);
                            break;
                        default:
                            m_SignalColors[i] = Color.FromArgb(0, 0, 255);
                            break;
                    }
                }
            }
        }

        public Color Next()
        {
            // Incrementing before the range check makes indices repeat; with count 3, successive
            // calls return indices 0, 1, 2, 0.
            counter++;
            if (counter > m_SignalColors.Length)
            {
                counter = 1;
            }
            return m_SignalColors[counter-1];
        }
    }
}
