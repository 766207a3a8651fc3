/*
 * Implements Result32 as an immutable pair of a severity enum and a message text, with factory
 * methods for the common outcomes. Combine and IsFatal compare results by the numeric order of
 * eResultEnum. The InvalidValue overloads all end in the string version, which builds the message
 * from the value, the item path and an info text.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.DriverBase.DriverItems
{
    public class Result : Result32
    {
        private readonly eResultEnum m_resultEnum;
        private readonly string m_resultText;

        /// <summary>
        /// Shared instance returned by every Ok() call.
        /// </summary>
        private static readonly Result m_okResult = new Result(eResultEnum.Ok, "@@success");

        /// <summary>
        /// Keeps the result with the greater numeric eResultEnum value; on a tie, result1 is
        /// returned.
        /// </summary>
        public static Result32 Combine(Result32 result1, Result32 result2)
        {
            if (result2.Enum > result1.Enum)
                return result2;

            return result1;
        }

        /// <summary>
        /// A result is fatal when its enum is at or above rollbackSeverity, using the same numeric
        /// order as Combine.
        /// </summary>
        public static bool IsFatal(Result rawResult, eResultEnum rollbackSeverity)
        {
            return rawResult.Enum >= rollbackSeverity;
        }

        public static Result Ok()
        {
            return m_okResult;
        }

        public static Result32 UnknownID(string itemID)
        {
            return new Result(eResultEnum.UnknownID, "@@Automation item '" + itemID + "' is not known by the driver");
        }

        public static Result Unavailable(string itemID)
        {
            return new Result(eResultEnum.Unavailable, "@@Automation item '" + itemID + "' is not available");
        }

        /// <summary>
        /// Only ReadOnly, WriteOnly and Execute map to an access word; any other mode, including
        /// ReadWrite, throws ArgumentException.
        /// </summary>
        public static Result AccessDenied(string itemID, eItemAccessMode desiredAccess)
        {
            string access;
            switch (desiredAccess)
            {
                case eItemAccessMode.ReadOnly:
                    access = "read";
                    break;
                case eItemAccessMode.WriteOnly:
                    access = "write";
                    break;
                case eItemAccessMode.Execute:
                    access = "execute";
                    break;
                default:
                    throw new ArgumentException("Unsupported access mode", "desiredAccess");
            }

            return new Result(eResultEnum.AccessDenied, "@@Automation item '" + itemID + "' does not allow " + access + " access");
        }

        public static Result InvalidValue(string itemPath, string value, string infoText)
        {
            return new Result(eResultEnum.InvalidValue, "@@Value " + value + " is not valid for resource " + itemPath + " (" + infoText + ")");
        }

        /// <summary>
        /// Strings are wrapped in single quotes and other values use ToString: "abc" becomes 'abc',
        /// and 5 becomes 5.
        /// </summary>
        public static Result InvalidValue<T>(string itemPath, T value, string infoText)
        {
            string valStr = (value is string) ? "'" + value + "'" : value.ToString();
            return InvalidValue(itemPath, valStr, infoText);
        }

        /// <summary>
        /// Example: discrete values [1, 2, 3] give the list 1; 2; 3, and ["a", "b"] give 'a'; 'b'.
        /// The rejected value is quoted by the same rule before the string overload builds the
        /// message.
        /// </summary>
        public static Result InvalidValue<T>(string itemPath, T value, List<T> discreteValues)
        {
            string possValues = "";
            foreach (T possVal in discreteValues)
            {
                // The separator goes before every entry except the first, so no trailing separator
                // remains.
                if (possValues != "")
                {
                    possValues += "; ";
                }
                if (possVal is string)
                {
                    possValues += "'";
                }
                possValues += possVal.ToString();
                if (possVal is string)
                {
                    possValues += "'";
                }
            }

            string valStr = (value is string) ? "'" + value + "'" : value.ToString();
            string text = string.Format("@@Allowed values are: {0}", possValues);

            return InvalidValue(itemPath, valStr, text);
        }

        public Result(eResultEnum resultEnum, string resultText)
        {
            m_resultEnum = resultEnum;
            m_resultText = resultText;
        }

        public bool IsOk => m_resultEnum == eResultEnum.Ok;
        public eResultEnum Enum => m_resultEnum;
        public string Text => m_resultText;
    }
}
