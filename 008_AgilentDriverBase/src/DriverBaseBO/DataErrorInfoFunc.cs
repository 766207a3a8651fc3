/*
 * Collects the error text of an object graph by reflection. For each public, non-indexed property
 * not marked NoLimitCheck, it reads the value, takes the Error of any IDataErrorInfo it finds (the
 * value itself or an item of an enumerable value), and recurses into that value or item.
 * AppendErrorToErrorString joins every message with ", ", and empty pieces add nothing.
 */
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using System.Collections;

namespace Agilent.DriverBase.DriverBaseBO
{
    public class DataErrorInfoFunc
    {
        /// <summary>
        /// Check for data error in property, property sub properties, and children
        /// </summary>
        public static string GetChildErrorInfo(object obj)
        {
            // A null object, reached for example through a null property value, adds no error.
            if (obj == null)
                return "";

            string errorstring = string.Empty;

            PropertyInfo[] props = obj.GetType().GetProperties();

            object val;

            foreach (PropertyInfo prop in props)
            {
                // Properties marked NoLimitCheck, such as the Root and limit links of MethodPart,
                // are passed over, so the walk does not descend into them.
                if (AttributeHelper.HasNoLimitCheckAttribute(prop))
                    continue;

                // Indexers cannot be read without arguments.
                if (prop.GetIndexParameters().Length > 0)
                    continue;

                val = prop.GetValue(obj, null);
                // Collections are checked item by item. Each item gives its own Error, and then
                // its properties are searched as well.
                if (val is System.Collections.IEnumerable)
                {
                    foreach (object item in (System.Collections.IEnumerable)val)
                    {
                        if (item is IDataErrorInfo)
                        {
                            errorstring = AppendErrorToErrorString(((IDataErrorInfo)item).Error, errorstring);
                        }
                        errorstring = AppendErrorToErrorString(GetChildErrorInfo(item), errorstring);
                    }
                }
                else if (prop.PropertyType.IsClass)
                {
                    // A reference-type value is checked the same way as a collection item.
                    // Value-type properties are never searched.
                    if (val is IDataErrorInfo)
                    {
                        errorstring = AppendErrorToErrorString(((IDataErrorInfo)val).Error, errorstring);
                    }
                    errorstring = AppendErrorToErrorString(GetChildErrorInfo(val), errorstring);
                }
            }
            return errorstring;
        }

        #region Private member functions
        /// <summary>
        /// Adds the ", " separator only when both texts are non-empty. For example, ("B", "A")
        /// gives "A, B", ("", "A") gives "A", and ("B", "") gives "B".
        /// </summary>
        private static string AppendErrorToErrorString(string error, string errorstring)
        {
            if (!string.IsNullOrEmpty(error))
            {
                if (!string.IsNullOrEmpty(errorstring))
                    return errorstring + ", " + error;
                else
                    return error;
            }
            return errorstring;
        }
        #endregion
    }
}
