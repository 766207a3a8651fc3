/*
 * A mutable string value for an automation item. The ID is fixed at construction, and Value, null
 * included, is stored as given and never checked against possible values.
 */
namespace Agilent.DriverBase.DriverItems
{
    public class AutomationItemValueString : IAutomationItemValueString
    {
        private readonly string m_id;
        private string m_value;

        public AutomationItemValueString(string id, string value)
        {
            m_id = id;
            m_value = value;
        }

        public string Value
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
