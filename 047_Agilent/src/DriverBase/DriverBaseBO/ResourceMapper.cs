using System;
using System.Resources;


namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// Mapping of business object enum entries onto user interface resource strings dependent on language.
    /// This class is meant to be replaced in inheriting module projects with a corresponding class
    /// supplied module projects with a corresponding class supplied with the corresponding resource files.
    /// </summary>
    public class ResourceMapper
    {
        private const string PROPERTY_PREFIX                = "Property_";
        private const string ENUM_PREFIX                    = "Enum_";
        private const string TIMETABLEFUNCTION_PREFIX       = "TT_";
        private const string PRETREATMENTINSTRUCTION_PREFIX = "PT_";
        private const string PROGRAMINSTRUCTION_PREFIX      = "PI_";


        /// <summary>
        /// Constructor.
        /// </summary>
        public ResourceMapper(System.Resources.ResourceManager resourceManager)
        {
            m_ResourceManager = resourceManager;
        }


        /// <summary>
        /// Get localized property name and enum value for a given property name and value. This overload offers the possibility
        /// to work with the resource strings, but still apply format strings and other preprocessing to raw strings and value types.
        /// </summary>
        /// <param name="PropertyName">Property Name</param>
        /// <param name="PropertyValue">Property Value</param>
        /// <param name="RowIndex">Row index</param>
        /// <param name="FormatString">Null or empty if no additional formatting needed, .Net format string if needed for value display.</param>
        /// <param name="LocalizedName">Localized property name.</param>
        /// <param name="LocalizedValue">Localized property value.</param>
        public virtual void GetPropertyStrings(string PropertyName,
                                               object PropertyValue,
                                               int RowIndex,
                                               string FormatString,
                                               out string LocalizedName,
                                               out string LocalizedValue)
        {
            LocalizedName  = null;
            LocalizedValue = null;
            // An unknown property name throws here, before the value is looked at, so even a null
            // value needs a Property_ resource.
            LocalizedName  = GetPropertyName(PropertyName);
       
            // If PropertyValue is an enum value, get the localized resource for it.
            if (PropertyValue is Enum)
            {
                // Enum values are looked up by resource key and throw if no key exists; a null
                // value matches no branch and leaves LocalizedValue null.
                LocalizedValue = GetEnumValue((Enum) PropertyValue);
            }
            else if (PropertyValue is bool)
            {
                if ((bool)PropertyValue)
                {
                    LocalizedValue = Resources.SharedResources.Boolean_True;
                }
                else
                {
                    LocalizedValue = Resources.SharedResources.Boolean_False;
                }
            }
            else if (PropertyValue != null)
            {
                if ((FormatString != null) && (FormatString != ""))
                {
                    // FormatString is wrapped as a composite format item, for example "F2" with
                    // 1.5 gives "1.50" in the current culture; a brace in FormatString makes
                    // string.Format throw FormatException.
                    LocalizedValue = string.Format("{0:" + FormatString + "}", PropertyValue);

                }
                else
                {
                    LocalizedValue = PropertyValue.ToString();
                }
            }

        }


        /// <summary>
        /// Retrieves the resource string for the type of the timetable function record. This is a basic implementation that
        /// usually will be refined for the module-specific implementation of this resource mapping class. The format of the
        /// resource id is TT_ followed by a type name "suffix" (the type name without namespace prepended).
        /// </summary>
        /// <param name="FunctionType">The type name of the timetable function record.</param>
        /// <returns>The resource string for the record type.</returns>
        public virtual string GetTimetableFunction(string FunctionType)
        {

            // Only the text after the last dot is kept, so "A.B.FlowChange" looks up
            // "TT_FlowChange"; a name without dots is used whole.
            string[] aParts = FunctionType.Split('.');
            string functionName = TIMETABLEFUNCTION_PREFIX + (aParts[aParts.Length - 1]);

            
            string resourceValue;
            resourceValue = m_ResourceManager.GetString(functionName);

            if (resourceValue == null)
            {
                // A missing resource throws ArgumentException instead of returning null, so every
                // record type shown needs a TT_ entry.
                throw new ArgumentException("No resource string available for " + functionName);
            }
            else
            {
                return (resourceValue);
            }

        }

        /// <summary>
        /// Retrieves the resource string for the type of the pretreatment instruction. This is a basic implementation that
        /// usually will be refined for the module-specific implementation of this resource mapping class. The format of the
        /// resource id is PT_ followed by a type name "suffix" (the type name without namespace prepended).
        /// </summary>
        /// <param name="InstructionType">The type name of the time program instruction.</param>
        /// <returns>The resource string for the instruction type.</returns>
        public virtual string GetPretreatmentInstruction(string InstructionType)
        {
            // Same suffix rule as timetable functions, with the PT_ prefix.
            string[] aParts = InstructionType.Split('.');
            string instructionName = PRETREATMENTINSTRUCTION_PREFIX + (aParts[aParts.Length - 1]);

            
            string resourceValue;
            resourceValue = m_ResourceManager.GetString(instructionName);

            if (resourceValue == null)
            {
                throw new ArgumentException("No resource string available for " + instructionName);
            }
            else
            {
                return (resourceValue);
            }

        }


        /// <summary>
        /// Retrieves the resource string for the type of the time program instruction. This is a basic implementation that
        /// usually will be refined for the module-specific implementation of this resource mapping class. The format of the
        /// resource id is PI_ followed by a type name "suffix" (the type name without namespace prepended).
        /// </summary>
        /// <param name="InstructionType">The type name of the time program instruction.</param>
        /// <returns>The resource string for the instruction type.</returns>
        public virtual string GetProgramInstruction(string InstructionType)
        {
            // Same suffix rule, with the PI_ prefix.
            string[] aParts = InstructionType.Split('.');
            string instructionName = PROGRAMINSTRUCTION_PREFIX + (aParts[aParts.Length - 1]);

            
            string resourceValue;
            resourceValue = m_ResourceManager.GetString(instructionName);

            if (resourceValue == null)
            {
                throw new ArgumentException("No resource string available for " + instructionName);
            }
            else
            {
                return (resourceValue);
            }

        }

        /// <summary>
        /// Retrieves the localized display string for the given property.
        /// </summary>
        /// <param name="PropertyName">The property name as in the Xml schema.</param>
        /// <returns></returns>
        public virtual string GetPropertyName(string PropertyName)
        {
            string resourceValue = null;

            // The key is Property_ plus the schema name as given, with no namespace stripping.
            resourceValue = m_ResourceManager.GetString(PROPERTY_PREFIX + PropertyName);

            if (resourceValue == null)
            {
                throw new ArgumentException("No resource string available for " + PROPERTY_PREFIX + PropertyName);
            }
            else
            {
                return (resourceValue);
            }
        }

        /// <summary>
        /// Retrieves the localized display string for the given numeric value of a business object
        /// </summary>
        /// <param name="value">The business object enum value</param>
        /// <returns></returns>
        public string GetEnumValue(Enum value)
        {

            // The key uses the enum's simple type name and member name, for example
            // UnitEnum.Flow_ml_min gives "Enum_UnitEnum_Flow_ml_min"; for a nested enum ToString
            // yields "Outer+Inner", and that plus sign stays in the key. A value with no named
            // member, or a combination of flags, yields a number or a comma list that matches no
            // key, so the call throws.
            string[] aParts    = value.GetType().ToString().Split('.');
            string enumResName = ENUM_PREFIX + (aParts[aParts.Length - 1]) + "_" + (value.ToString());

            string resourceValue;
            resourceValue = m_ResourceManager.GetString(enumResName);

            if (resourceValue == null)
            {
                throw new ArgumentException("No resource string available for " + enumResName);
            }
            else
            {
                return (resourceValue);
            }

        }

        /// <summary>
        /// Retrieves the localized display string for a global string resource ID.
        /// </summary>
        /// <param name="strResourceID">The global string resource ID.</param>
        /// <returns></returns>
        public string GetString(string strResourceID)
        {

            string resourceValue;
            // Lookup uses the ResourceManager's current UI culture with its fallback; only a key
            // missing from all fallbacks returns null and throws.
            resourceValue = m_ResourceManager.GetString(strResourceID);

            if (resourceValue == null)
            {
                throw new ArgumentException("No resource string available for " + strResourceID);
            }
            else
            {
                return (resourceValue);
            }
        }

        /// <summary>
        /// Retrieves the localized display string for the given boolean value.
        /// </summary>
        /// <param name="value">The standard boolean value</param>
        /// <returns></returns>
        public string GetBooleanValue(bool value)
        {
            if (value) return  Resources.SharedResources.Boolean_True;
            else return Resources.SharedResources.Boolean_False;
        }


        private System.Resources.ResourceManager m_ResourceManager = null;
    }

}
