/*
 * Reads and writes object properties named by dotted paths through reflection, converting firmware
 * text to typed values. GetObject walks every segment but the last to reach the owning object, and
 * GetPropertyInfo finds a property by searching the type and then its base types. GetValue and
 * SetValue then act on the last segment of that owner. Errors are thrown, not returned:
 * ArgumentException for an unknown name, NotSupportedException for an unhandled type, and
 * NullReferenceException when an intermediate value is null.
 */
using System;
using System.Reflection;
using System.Globalization;


namespace Agilent.LCDrivers.FWInstructionBuilder
{
internal static class ReflectionHelper
{
	#region GetValue
	/// <summary>
	/// This method returns the value of the property from the object
	/// </summary>
	/// <param name="sPropertyName">property name</param>
	/// <param name="Method">object</param>
	/// <returns>value</returns>
	public static object GetValue(string sPropertyName, object Method)
	{
		string sLastPropertyName = null;
		object obj = GetObject(sPropertyName, Method, out sLastPropertyName);
		// For "TestStatus.ErrorCode", obj is the TestStatus value and ErrorCode is read from it.
		PropertyInfo pi = GetPropertyInfo(sLastPropertyName,  obj.GetType());
		return pi.GetValue(obj, null);
	}
	#endregion


	#region SetValue
	public static bool SetValue(string sPropertyName, object Method, string sValue)
	{
        string sLastPropertyName = null;
        object obj = GetObject(sPropertyName, Method, out sLastPropertyName);
		PropertyInfo pi = GetPropertyInfo(sLastPropertyName, obj.GetType());

        // Dispatches on the base type's name: Int32, Double and Boolean derive from
        // System.ValueType, enums from System.Enum, and string from System.Object. Other class
        // types reach the System.Object branch and throw.
        switch (pi.PropertyType.BaseType.ToString())
        {
            case "System.ValueType":
                switch (pi.PropertyType.FullName)
                {
                    case "System.Int32":
                        // Non-numeric text such as "1.5" throws FormatException here.
                        pi.SetValue(obj, Convert.ToInt32(sValue, CultureInfo.InvariantCulture), null);
                        break;
                    case "System.Double":
                        pi.SetValue(obj, Convert.ToDouble(sValue, CultureInfo.InvariantCulture), null);
                        break;
                    case "System.Boolean":
                        // Only the exact text "1" sets true, matching the "1"/"0" encoding
                        // PrepareDataTypeForFwCommand writes; "true" or " 1" become false.
                        if (sValue == "1")
                        {
                            pi.SetValue(obj, true, null);
                        }
                        else
                        {
                            pi.SetValue(obj, false, null);
                        }
                        break;
                    default:
                        throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture,
                            "The conversion from value type {0} to string is not implemented", pi.PropertyType.FullName));
                }
                break;
            case "System.Enum":
                Type type = pi.PropertyType;
                // Enums are set from their integer text; Enum.ToObject also accepts numbers that
                // match no named member, such as 99.
                int val = Convert.ToInt32(sValue, CultureInfo.InvariantCulture);
                Object EnumVal = Enum.ToObject(type, val);
                pi.SetValue(obj, EnumVal, null);
                break;
            case "System.Object":
                switch (pi.PropertyType.FullName)
                {
                    case "System.String":
                        // Removes every leading and trailing double or single quote, so "\"abc\""
                        // becomes abc.
                        char[] charsToTrim = { '\"', '\'' };
                        sValue = sValue.Trim(charsToTrim);
                        pi.SetValue(obj, sValue, null);
                        break;
                    default:
                        throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture,
                            "The conversion from value type {0} to string is not implemented", pi.PropertyType.FullName));
                }
                break;
            default:
                throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture,
                    "The conversion from type {0} to string is not implemented", pi.PropertyType.BaseType));
		}

		// Returns true whenever no exception is thrown; failures never produce false.
		return true;
	}
	#endregion

	#region GetType
	/// <summary>
	/// This method returns the full type name of the property of the object
	/// </summary>
	/// <param name="sPropertyName">property name</param>
	/// <param name="Method">object</param>
	/// <returns>type name</returns>
    public static string GetType(string sPropertyName, object Method)
    {
		// Looks up a single property name only; a dotted path is not walked here.
		return GetPropertyInfo(sPropertyName, Method.GetType()).PropertyType.FullName;
    }
    #endregion

	#region GetPropertyInfo
    private static PropertyInfo GetPropertyInfo(string sPropertyName, Type propertyOwnerType)
    {
		for (Type type = propertyOwnerType; type != null; type = type.BaseType)
		{
			// DeclaredOnly checks one class level at a time, so a property redeclared in a derived
			// class is found there first. This avoids the AmbiguousMatchException a flat lookup
			// can raise for duplicate names.
			PropertyInfo propertyInfo = type.GetProperty(sPropertyName, BindingFlags.DeclaredOnly
				| BindingFlags.Public | BindingFlags.Instance);
			if (propertyInfo != null)
				return propertyInfo;
		}
		throw new ArgumentException(string.Format(CultureInfo.InvariantCulture,
			"The type {0} does not contain a property {1}", propertyOwnerType.FullName, sPropertyName));
	}
	#endregion

	#region GetObject
	private static object GetObject(string sPropertyName, object Method, out string sLastPropertyName)
	{
        Type t = Method.GetType();
        string[] properties = sPropertyName.Split('.');//TestStatus.ErrorCode

        object result = Method;
        // The first segment is checked before the loop. For "A.B.C", the loop reads A and then B,
        // leaving "C" as the last name. A single name skips the loop and returns Method itself.
        PropertyInfo pi = GetPropertyInfo(properties[0], t);
        for (int i = 0; i < properties.Length - 1; i++)
        {
            result = pi.GetValue(result, null);
            // A null intermediate value throws NullReferenceException here.
            t = result.GetType();
            pi = GetPropertyInfo(properties[i + 1], t);
        }

        sLastPropertyName = properties[properties.Length - 1];
        return result;
	}
	#endregion

}
}
