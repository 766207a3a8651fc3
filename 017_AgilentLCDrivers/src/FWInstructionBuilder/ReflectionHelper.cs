using System;
using System.Reflection;
using System.Globalization;

namespace Agilent.LCDrivers.FWInstructionBuilder
{
    /// <summary>
    /// This static class is used when its necessary to access properties via
    /// strings. An example is the dll FWInstructionBuilder.dll, which access the 
    /// method data via Reflection. The Firmware command is is related to a property
    /// using the variable "PropertyName"
    /// </summary>
    static class ReflectionHelper
    {
        /// <summary>
        /// This method gets the value for specified property name or dot-seperated list of property names 
        /// out of method.
        /// E.g. To get FlowplateDrivermethod.Pump1.Flow, pass 'Pump1.Flow' as sPropertyName.
        /// </summary>
        /// <param name="sPropertyName">Name of the property</param>
        /// <param name="Method">Method</param>
        /// <returns>Value of the property</returns>
        /// 
        /// <example>
        /// 	// Example of the using the ReflectionHelper
        /// 	<code>
        /// 	// create downloadobject
        /// 	DiagObject FDVDag = new DiagObject();
        /// 	FDVDag.Routing5P3W = 0;
        /// 	// check the reflection, read the value
        /// 	success = (bool)ReflectionHelper.GetValue("Routing5P3W", FDVDag);
        /// 	// write the value
        /// 	success = ReflectionHelper.SetValue("Routing5P3W", FDVDag,"1");
        /// 	</code>
        /// </example>
        public static object GetValue(string sPropertyName, object Method)
        {
            // Identify property owner
            string sLastPropertyName;
            // For "Pump1.Flow" the owner is method.Pump1 and the name left to look up is "Flow".
            object propertyOwner = GetObject(sPropertyName, Method, out sLastPropertyName);

            // Get property info
            PropertyInfo propertyInfo = GetPropertyInfo(sLastPropertyName, propertyOwner.GetType());

            // Returns the value boxed; value types arrive as int, double or bool objects.
            return propertyInfo.GetValue(propertyOwner, null);
        }


        /// <summary>
        /// This method sets the value for specified property name or for a dot-seperated list of property names 
        /// in an object
        /// </summary>
        /// <param name="sPropertyName">Name of the property. e.g. 'Pump1.Flow'</param>
        /// <param name="Method">Object containing a property hierarchy to set by sPropertyName</param>
        /// <param name="sValue">Value of the property to be set</param>
        /// 
        /// <example>
        /// 	<code>
        /// 	// create downloadobject
        /// 	DiagObject FDVDag = new DiagObject();
        /// 	FDVDag.Routing5P3W = 0;
        /// 	// check the reflection, read the value
        /// 	success = (bool)ReflectionHelper.GetValue("Routing5P3W", FDVDag);
        /// 	// write the value
        /// 	success = ReflectionHelper.SetValue("Routing5P3W", FDVDag,"1");
        /// 	</code>
        /// </example>
        public static bool SetValue(string sPropertyName, object Method, string sValue)
        {
            // Identify property owner
            string sLastPropertyName;
            // Every intermediate object must already exist; a null step along the path throws
            // NullReferenceException in GetObject.
            object propertyOwner = GetObject(sPropertyName, Method, out sLastPropertyName);

            // Get property info
            PropertyInfo propertyInfo = GetPropertyInfo(sLastPropertyName, propertyOwner.GetType());

            // Set property value
            string propertyBaseType = propertyInfo.PropertyType.BaseType.ToString(); //only set for the base type System.Valued and object

            switch (propertyBaseType)
            {
                case "System.ValueType":
                    switch (propertyInfo.PropertyType.FullName)
                    {
                        case "System.Int32":
                            // Parsing uses the invariant culture to match the output side, so
                            // "1.5" reads back as 1.5 everywhere.
                            propertyInfo.SetValue(propertyOwner, Convert.ToInt32(sValue, CultureInfo.InvariantCulture), null);
                            break;
                        case "System.Double":
                            propertyInfo.SetValue(propertyOwner, Convert.ToDouble(sValue, CultureInfo.InvariantCulture), null);
                            break;
                        case "System.Boolean":
                            // Only "1" counts as true; "true", "0" or any other text sets false.
                            if (sValue == "1")
                                propertyInfo.SetValue(propertyOwner, true, null);
                            else
                                propertyInfo.SetValue(propertyOwner, false, null);
                            break;
                        default:
                            throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, "The conversion from value type {0} to string is not implemented", propertyInfo.PropertyType.FullName));
                    }
                    break;
                case "System.Enum":
                    Type propertyTypeEnum = propertyInfo.PropertyType;
                    // The number is passed through even when it matches no defined member, so 7 on
                    // a three-member enum is stored as 7.
                    int intValueEnum = Convert.ToInt32(sValue, CultureInfo.InvariantCulture);
                    object enumValue = Enum.ToObject(propertyTypeEnum, intValueEnum);
                    propertyInfo.SetValue(propertyOwner, enumValue, null);
                    break;
                case "System.Object":
                    switch (propertyInfo.PropertyType.FullName)
                    {
                        case "System.String":
                            char[] charsToTrim = { '\"', '\'' };
                            // Quote characters are stripped from both ends, which undoes the
                            // quoting added on output. Quotes inside the string are kept.
                            sValue = sValue.Trim(charsToTrim);
                            propertyInfo.SetValue(propertyOwner, sValue, null);
                            break;
                        default:
                            throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, "The conversion from value type {0} to string is not implemented", propertyInfo.PropertyType.FullName));
                    }
                    break;
                default:
                    throw new NotSupportedException(string.Format(CultureInfo.InvariantCulture, "The conversion from type {0} to string is not implemented", propertyBaseType));
            }
            // The method returns true or throws; it never returns false.
            return true;
        }

        public static string GetType(string sPropertyName, object Method)
        {
            return GetPropertyInfo(sPropertyName, Method.GetType()).PropertyType.FullName;
        }

        #region Private methods
        /// <summary>
        /// Gets a PropertyInfo object for the specified property name, by recursively checking type
        /// and its base type for a property with the specified name.
        /// </summary>
        /// <param name="sPropertyName">Name of the property</param>
        /// <param name="propertyOwnerType">Type that should own the property, but which doesn't need to implement the property</param>
        /// <returns>PropertyInfo object</returns>
        private static PropertyInfo GetPropertyInfo(string sPropertyName, Type propertyOwnerType)
        {
            // Searches each level with DeclaredOnly, so a property declared in the most derived
            // type wins over one of the same name in a base type, and there is no ambiguity
            // exception.
            for (Type typeToCheck = propertyOwnerType; typeToCheck != null; typeToCheck = typeToCheck.BaseType)
            {
                PropertyInfo propertyInfo = typeToCheck.GetProperty(sPropertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (propertyInfo != null)
                {
                    // Found the matching property in current type level
                    return propertyInfo;
                }
            }
            // An unknown property name in the XML ends up here as an ArgumentException.
            throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "The type {0} does not contain a property {1}", propertyOwnerType.FullName, sPropertyName));

        }

        /// <summary>
        /// Extracts the object to which the specified property belongs to
        /// </summary>
        /// <param name="sPropertyName">Name of the property</param>
        /// <param name="Method">Main object from which the search begins</param>
        /// <param name="sLastPropertyName">Output: isolated name of the property (i.e. without the object)</param>
        /// <returns>Owner object of the property</returns>
        private static object GetObject(string sPropertyName, object Method, out string sLastPropertyName)
        {
            Type typeDownloadModuleMethod = Method.GetType();

            // Get last property-owner
            string[] sPropertyNames = sPropertyName.Split('.');
            object propertyOwner = Method;
            // The first name is looked up before the loop, so a plain name without dots never
            // enters the loop and the owner is Method itself.
            PropertyInfo propertyInfo = GetPropertyInfo(sPropertyNames[0], typeDownloadModuleMethod);
            for (int index = 0; index < sPropertyNames.Length - 1; index++)
            {
                // Browse to property owner
                propertyOwner = propertyInfo.GetValue(propertyOwner, null);
                typeDownloadModuleMethod = propertyOwner.GetType();

                // Get next level property
                propertyInfo = GetPropertyInfo(sPropertyNames[index + 1], typeDownloadModuleMethod);
            }

            // Only the last segment is returned; the caller resolves it on the returned owner.
            sLastPropertyName = sPropertyNames[sPropertyNames.Length - 1];

            return propertyOwner;
        }
        #endregion
    }
}
