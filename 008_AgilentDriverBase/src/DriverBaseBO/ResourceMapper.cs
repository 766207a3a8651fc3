using Agilent.DriverBase.DriverBaseBO.Resources;
using System;
using System.Resources;

namespace Agilent.DriverBase.DriverBaseBO
{
    public class ResourceMapper
    {
        private const string PROPERTY_PREFIX = "Property_";
        private const string ENUM_PREFIX = "Enum_";
        private const string TIMETABLEFUNCTION_PREFIX = "TT_";
        private const string PRETREATMENTINSTRUCTION_PREFIX = "PT_";
        private const string PROGRAMINSTRUCTION_PREFIX = "PI_";

        private ResourceManager m_ResourceManager;

        #region Constructor

        /// <summary>
        /// Creates a new instance of the ResourceMapper class.
        /// </summary>
        /// <param name="resourceManager">A resource manager to use for mapping</param>
        public ResourceMapper(ResourceManager resourceManager)
        {
            m_ResourceManager = resourceManager;
        }

        #endregion Constructor

        #region Operations

        /// <summary>
        /// LocalizedName is always set, or an ArgumentException propagates from GetPropertyName.
        /// LocalizedValue stays null when PropertyValue is null. Enums are tested first and
        /// booleans use the shared True/False strings, so ToString applies only to other types.
        /// </summary>
        public virtual void GetPropertyStrings(string PropertyName, Object PropertyValue, int RowIndex, string FormatString, out string LocalizedName, out string LocalizedValue)
        {
            LocalizedName = null;
            LocalizedValue = null;

            // Property Name
            LocalizedName = GetPropertyName(PropertyName);

            // Property value
            if (PropertyValue is System.Enum)
            {
                LocalizedValue = GetEnumValue((System.Enum)PropertyValue);
            }
            else if (PropertyValue is bool)
            {
                if ((bool)PropertyValue)
                    LocalizedValue = SharedResources.Boolean_True;
                else
                    LocalizedValue = SharedResources.Boolean_False;
            }
            else if (PropertyValue != null)
            {
                if (FormatString != null && FormatString != "")
                {
                    // The format is inserted into a composite format item: "F2" gives "{0:F2}", so
                    // 1.5 becomes "1.50" in the current culture. A FormatString containing braces
                    // makes string.Format throw FormatException.
                    LocalizedValue = string.Format("{0:" + FormatString + "}", PropertyValue);
                }
                else
                {
                    LocalizedValue = PropertyValue.ToString();
                }
            }
        }

        /// <summary>
        /// Given a fully-qualified timetable function, return the resource string that identifies it if one
        /// exists. If no function resource is known an exception is thrown.
        /// </summary>
        /// <param name="FunctionType">The function type to localize</param>
        /// <returns>A localized format string for the command</returns>
        public virtual string GetTimetableFunction(string FunctionType)
        {
            // Interface names follow the convention Namespace.Interface so we just need the Interface name
            var split = FunctionType.Split('.');
            // Only the text after the last dot is kept: "A.B.ITimetableStop" gives
            // "TT_ITimetableStop". A name with no dot is used whole, and a null argument throws
            // NullReferenceException.
            var resourceIdentifier = TIMETABLEFUNCTION_PREFIX + split[split.Length - 1];

            // ResourceManager.GetString looks the key up for the current UI culture and returns
            // null when it is missing, which is turned into an ArgumentException below.
            var resourceString = m_ResourceManager.GetString(resourceIdentifier);

            // If a command isn't recognized, punt out
            if (resourceString == null)
                throw new System.ArgumentException("No resource string available for " + resourceIdentifier);

            return resourceString;
        }

        /// <summary>
        /// Given a fully-qualified pretreatment instruction, return the resource string that identifies it if one
        /// exists. If no function resource is known an exception is thrown.
        /// </summary>
        /// <param name="InstructionType">The instruction type to localize</param>
        /// <returns>A localized format string for the instruction</returns>
        public virtual string GetPretreatmentInstruction(string InstructionType) // should be subclassed for pretreatment instructions
        {
            // Interface names follow the convention Namespace.Interface so we just need the Interface name
            var split = InstructionType.Split('.');
            // Same key rule with the "PT_" prefix: "X.IRinse" gives "PT_IRinse".
            var resourceIdentifier = PRETREATMENTINSTRUCTION_PREFIX + split[split.Length - 1];

            var resourceString = m_ResourceManager.GetString(resourceIdentifier);

            // If a instruction isn't recognized, punt out
            if (resourceString == null)
                throw new System.ArgumentException("No resource string available for " + resourceIdentifier);

            return resourceString;
        }

        /// <summary>
        /// Given a fully-qualified program instruction, return the resource string that identifies it if one
        /// exists. If no function resource is known an exception is thrown.
        /// </summary>
        /// <param name="InstructionType">The instruction type to localize</param>
        /// <returns>A localized format string for the instruction</returns>
        public virtual string GetProgramInstruction(string InstructionType)  // should be subclassed for program instructions
        {
            // Interface names follow the convention Namespace.Interface so we just need the Interface name
            var split = InstructionType.Split('.');
            // Same key rule with the "PI_" prefix.
            var resourceIdentifier = PROGRAMINSTRUCTION_PREFIX + split[split.Length - 1];

            var resourceString = m_ResourceManager.GetString(resourceIdentifier);

            // If a command isn't recognized, punt out
            if (resourceString == null)
                throw new System.ArgumentException("No resource string available for " + resourceIdentifier);

            return resourceString;
        }

        /// <summary>
        /// Gets the localized name for a specific property.
        /// </summary>
        /// <param name="PropertyName">The property to localize the name for</param>
        /// <returns>The localized name</returns>
        public virtual string GetPropertyName(string PropertyName)
        {
            // Key is "Property_" plus the name as given, with no namespace stripping.
            var resourceString = m_ResourceManager.GetString(PROPERTY_PREFIX + PropertyName);

            if (resourceString == null)
                throw new System.ArgumentException("No resource string available for Property_" + PropertyName);

            return resourceString;
        }

        /// <summary>
        /// Gets the localized name for a specific enumeration value.
        /// </summary>
        /// <param name="value">The enumeration value to localize</param>
        /// <returns>The localized name</returns>
        public string GetEnumValue(Enum value)
        {
            // Strip the enum type down from the namespace notation
            var split = value.GetType().ToString().Split('.');
            // Type.ToString gives the full name, so the key becomes e.g. "Enum_UnitEnum_Time_s"
            // for UnitEnum.Time_s, matching the generated unit resource names. A nested enum keeps
            // its '+' part, e.g. "Outer+Inner".
            var resourceIdentifier = ENUM_PREFIX + split[split.Length - 1] + "_" + value.ToString();

            var resourceString = m_ResourceManager.GetString(resourceIdentifier);
            // A value can carry several member names, and ToString gives any one of them; the
            // resource is named after one of them.
            foreach (string name in Enum.GetNames(value.GetType()))
                if (resourceString == null && value.Equals(Enum.Parse(value.GetType(), name)))
                    resourceString = m_ResourceManager.GetString(ENUM_PREFIX + split[split.Length - 1] + "_" + name);

            if (resourceString == null)
                throw new System.ArgumentException("No resource string available for " + resourceIdentifier);

            return resourceString;
        }

        /// <summary>
        /// Raw key lookup with no prefix; it throws instead of returning null.
        /// </summary>
        public string GetString(string strResourceID)
        {
            var resourceString = m_ResourceManager.GetString(strResourceID);

            if (resourceString == null)
                throw new System.ArgumentException("No resource string available for " + strResourceID);

            return resourceString;
        }

        /// <summary>
        /// Same shared strings as the bool branch of GetPropertyStrings, so both always render
        /// booleans identically.
        /// </summary>
        public string GetBooleanValue(Boolean value)
        {
            if (value)
                return SharedResources.Boolean_True;
            else
                return SharedResources.Boolean_False;
        }

        #endregion Operations
    }
}
