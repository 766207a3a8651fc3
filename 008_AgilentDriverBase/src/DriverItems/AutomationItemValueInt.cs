/*
 * A mutable int value for an automation item. The ID is fixed at construction, and Value is stored
 * as given, with no check against any descriptor's limits.
 */
namespace Agilent.DriverBase.DriverItems
{
    public class AutomationItemValueInt : IAutomationItemValueInt
    {
        private readonly string m_id;
        private int m_value;

        public AutomationItemValueInt(string id, int value)
        {
            m_id = id;
            m_value = value;
        }

        public int Value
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
