/*
 * A mutable double value for an automation item. The ID is fixed at construction, and Value is
 * stored and returned as given, with no check against a descriptor's limits or discrete values.
 */
namespace Agilent.DriverBase.DriverItems
{
    public class AutomationItemValueDouble : IAutomationItemValueDouble
    {
        private readonly string m_id;
        private double m_value;

        public AutomationItemValueDouble(string id, double value)
        {
            m_id = id;
            m_value = value;
        }

        public double Value
        {
            get
            {
                return m_value;
            }
            set
            {
                m_value = value;
            }
        }

        public string ID
        {
            get
            {
                return m_id;
            }
        }
	}
}
