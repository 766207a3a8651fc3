/*
 * Represents the outcome of an automation item operation as a severity enum plus message text.
 * Static factories build the common outcomes. Combine and IsFatal compare outcomes by the enum's
 * numeric order, treating a larger value as more severe. EnumEntry is an unrelated immutable
 * holder of an ID, an enum value and a display name.
 */
using System;
using System.Collections.Generic;

namespace Agilent.DriverBase.DriverItems
{
    //--------------------------------------------------------------------

    public class AutomationItemResult : IAutomationItemResult
    {
        public AutomationItemResult(AutomationItemResultEnum resultEnum, string resultText)
        {
            m_resultEnum = resultEnum;
            m_resultText = resultText;
        }

        public bool IsOk
        {
            get
            {
                return m_resultEnum == AutomationItemResultEnum.Ok;
            }
        }


        public AutomationItemResultEnum Enum
        {
            get
            {
                return m_resultEnum;
            }
        }

        public string Text
        {
            get
            {
                return m_resultText;
            }
        }

        /// <summary>
        /// Keeps the result with the larger enum value; on a tie result1 is returned. For example,
        /// combining Ok with InvalidValue returns InvalidValue when InvalidValue has the larger
        /// number.
        /// </summary>
        public static IAutomationItemResult Combine(IAutomationItemResult result1, IAutomationItemResult result2)
        {
            if (result2.Enum > result1.Enum)
            {
                return result2;
            }
            
            return result1;
        }

        /// <summary>
        /// A result is fatal when its enum is at or above the rollback threshold, so a result equal
        /// to rollbackSeverity counts as fatal.
        /// </summary>
        public static bool IsFatal (AutomationItemResult rawResult, AutomationItemResultEnum rollbackSeverity)
        {
            if (rawResult.Enum < rollbackSeverity)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the same instance on every call; sharing it works because both fields are
        /// readonly.
        /// </summary>
        public static AutomationItemResult Ok ()
        {
            return m_okResult;
        }

        public static IAutomationItemResult UnknownID(string itemID)
        {
            return new AutomationItemResult(AutomationItemResultEnum.UnknownID, "@@Automation item '" + itemID + "' is not known by the driver");
        }

        public static AutomationItemResult Unavailable (string itemID)
        {
            return new AutomationItemResult(AutomationItemResultEnum.Unavailable, "@@Automation item '" + itemID + "' is not available");
        }

        /// <summary>
        /// Only ReadOnly, WriteOnly and Execute map to a verb. Any other mode, including ReadWrite,
        /// throws ArgumentException instead of producing a result.
        /// </summary>
        public static AutomationItemResult AccessDenied(string itemID, DriverItemAccessModeEnum desiredAccess)
        {
            string accessText;
            switch (desiredAccess)
            {
                case DriverItemAccessModeEnum.ReadOnly:
                    accessText = "read";
                    break;
                case DriverItemAccessModeEnum.WriteOnly:
                    accessText = "write";
                    break;
                case DriverItemAccessModeEnum.Execute:
                    accessText = "execute";
                    break;
                default:
                    throw new ArgumentException("Unsupported access mode", "desiredAccess");
            }

            return new AutomationItemResult(AutomationItemResultEnum.AccessDenied, "@@Automation item '" + itemID + "' does not allow " + accessText + " access");
        }

        public static AutomationItemResult InvalidValue (string itemPath, string value, string infoText)
        {
            // Produces text such as "...Value 5 is not valid for resource Temp (too high)"; the
            // value is inserted exactly as given.
            return new AutomationItemResult(AutomationItemResultEnum.InvalidValue, "@@Value " + value + " is not valid for resource " + itemPath + " (" + infoText + ")");
        }

        /// <summary>
        /// String values are wrapped in single quotes and other values use ToString, so "abc"
        /// appears as 'abc' and 5 as 5. A null value reaches value.ToString() and throws
        /// NullReferenceException.
        /// </summary>
        public static AutomationItemResult InvalidValue<T>(string itemPath, T value, string infoText)
        {
            string s = (value is string) ? "'" + value + "'" : value.ToString();
            return InvalidValue (itemPath, s, infoText);
        }

        /// <summary>
        /// Lists the allowed values separated by "; ", quoting strings. For example, value 5 with
        /// discrete values [1, 2, 3] yields an info text ending in "Allowed values are: 1; 2; 3".
        /// The separator is added only when the accumulated text is non-empty.
        /// </summary>
        public static AutomationItemResult InvalidValue<T>(string itemPath, T value, List<T> discreteValues)
        {
            string discretePossibleValues = "";
            foreach (T discreteValue in discreteValues)
            {
                if (!string.IsNullOrEmpty(discretePossibleValues))
                {
                    discretePossibleValues += "; ";
                }
                if (discreteValue is string)
                {
                    discretePossibleValues += "'";
                }
                discretePossibleValues += discreteValue.ToString();
                if (discreteValue is string)
                {
                    discretePossibleValues += "'";
                }
            }

            string valueString = (value is string) ? "'" + value + "'" : value.ToString();
            string allowedValuesString = string.Format("@@Allowed values are: {0}", discretePossibleValues);
            return InvalidValue(itemPath, valueString, allowedValuesString);
        }

        readonly AutomationItemResultEnum m_resultEnum;
        readonly string m_resultText;

        private static readonly AutomationItemResult m_okResult = new AutomationItemResult(AutomationItemResultEnum.Ok, "@@success");

    }

    //--------------------------------------------------------------------

    public class EnumEntry 
    {
        /// <summary>
        /// Immutable triple of ID, enum value and display name; the constructor stores its
        /// arguments unchecked.
        /// </summary>
        public EnumEntry(string id, Enum value, string name)
        {
            m_id = id;
            m_value = value;
            m_name = name;
        }

        public string ID
        {
            get
            {
                return m_id;
            }
        }

        public Enum Value
        {
            get
            {
                return m_value;
            }
        }

        public string Name
        {
            get
            {
                return m_name;
            }
        }

        readonly string m_id;
        readonly Enum m_value;
        readonly string m_name;
    }
}
