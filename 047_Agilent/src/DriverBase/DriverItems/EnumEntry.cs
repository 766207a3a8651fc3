using System;

namespace Agilent.DriverBase.DriverItems
{
    /// <summary>
    /// an entry of a list of discete (enum) values that an automation item can take
    /// </summary>
    public class EnumEntry
    {
        /// <summary>
        /// The ID is the value actually exchanged. Value maps it to the driver enum, and Name is
        /// used only for display.
        /// </summary>
        public EnumEntry(string id, Enum value, string name)
        {
            m_id = id;
            m_value = value;
            m_name = name;
        }

        private readonly string m_id;
        /// <summary>
        /// language independent ID of the item
        /// </summary>
        public string ID => m_id;

        /// <summary>
        /// the driver specific enumerated value that corrsesponds to the ID
        /// </summary>
        private readonly Enum m_value;
        public Enum Value => m_value;

        private readonly string m_name;
        /// <summary>
        /// localisable name to be used in UI
        /// </summary>
        public string Name => m_name;
    }
}
