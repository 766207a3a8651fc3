/*
 * Mutable string key-value pair with plain get and set properties.
 */
using System.Xml.Serialization;

namespace Agilent.DriverBase.DriverBaseBO
{
    #region Helper Classes

    /// <summary>
    /// Generic class for simple storing of key-value-pairings.
    /// </summary>
    public class Pair
    {
        private string key;
        private string value;

        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        public string Value
        {
            // The this. prefix is required because the field shares its name with the setter's
            // implicit value parameter.
            get { return this.value; }
            set { this.value = value; }
        }
    }

    #endregion  
}
