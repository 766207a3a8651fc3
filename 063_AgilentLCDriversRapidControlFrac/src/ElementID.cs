/*
 * Wraps an integer identifier that is fixed at construction; only a getter is exposed, so the
 * value cannot change afterwards.
 */
namespace Agilent.LCDrivers.RapidControl.FractionCollector
{
    public class ElementID
    {
        private int m_identifier;

        public int Identifier
        {
            get { return m_identifier; } 
        }

        public ElementID(int identifier)
        {
            m_identifier = identifier;
        }
    }
}
