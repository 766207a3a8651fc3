/*
 * Mutable value holders for int, bool, double and string arguments. Each pairs a fixed ID,
 * matching the descriptor that created it, with a Value that callers may change freely after
 * construction.
 */
namespace Agilent.DriverBase.DriverItems
{
  public class AutomationItemValueInt : IAutomationItemValueInt
    {
        /// <summary>
        /// Set once in the constructor and never changed, so a value always answers to the same
        /// argument ID.
        /// </summary>
        private readonly string m_id;
        /// <summary>
        /// Not readonly: the public setter lets callers overwrite the value after the object is
        /// placed in a collection.
        /// </summary>
        private int m_value;

        #region IAutomationItemValueInt members

        public AutomationItemValueInt(string id, int value)
        {
            this.m_id = id;
            this.m_value = value;
        }

        public int Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        public string ID
        {
            get { return m_id; }
        }
        #endregion

  }

  public class AutomationItemValueBool : IAutomationItemValueBool
    {
        private readonly string m_id;
        private bool m_value;

        #region IAutomationItemValueBool members

        public AutomationItemValueBool(string id, bool value)
        {
            this.m_id = id;
            this.m_value = value;
        }

        public bool Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        public string ID
        {
            get { return m_id; }
        }
        #endregion

  }

  public class AutomationItemValueDouble : IAutomationItemValueDouble
    {
        private readonly string m_id;
        private double m_value;

        #region IAutomationItemValueDouble members

        public AutomationItemValueDouble(string id, double value)
        {
            this.m_id = id;
            this.m_value = value;
        }

        public double Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        public string ID
        {
            get { return m_id; }
        }
        #endregion

  }

  public class AutomationItemValueString : IAutomationItemValueString
    {
        private readonly string m_id;
        private string m_value;

        #region IAutomationItemValueString members

        /// <summary>
        /// No check is made on the value; a null string is stored and returned as given.
        /// </summary>
        public AutomationItemValueString(string id, string value)
        {
            this.m_id = id;
            this.m_value = value;
        }

        public string Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        public string ID
        {
            get { return m_id; }
        }

        #endregion
    }
}
