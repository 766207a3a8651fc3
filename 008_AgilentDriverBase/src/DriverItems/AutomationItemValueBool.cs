/*
 * A mutable bool value for an automation item. The ID is fixed at construction, while Value can be
 * read and replaced freely, with no check against any descriptor.
 */
namespace Agilent.DriverBase.DriverItems
{
    public class AutomationItemValueBool : IAutomationItemValueBool
    {
        private readonly string m_id;
        private bool m_value;

        public AutomationItemValueBool(string id, bool value)
        {
            m_id = id;
            m_value = value;
        }

        public bool Value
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
