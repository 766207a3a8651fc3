/*
 * Checks a business object tree against two parallel trees that hold its lower and upper limits,
 * and collects each out-of-range value as a BOValidationError. The public DoValidation walks every
 * public property by reflection. Int and double values are compared with the same property read
 * from the limit objects. Nested business objects and list items recurse together with their
 * matching limit counterparts, and list items carrying a collection validation attribute are
 * paired with limits by runtime type rather than by index. The IValidationContext is checked on
 * entry to each object so excluded objects are skipped, and every error shares the caller's root
 * object and an underscore-joined property path.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;
using System.Globalization;

namespace Agilent.DriverBase.DriverBaseBO
{
    public static class BOValidation
    {
        /// <summary>
        /// Adds one error when value lies outside the inclusive range [lower, upper]; an in-range
        /// value adds nothing. Unit and format string come from optional name_Unit and
        /// name_FormatString properties on errObj and stay empty strings when those are absent.
        /// Example: value 12 with limits 0 and 10 reports Values {12, 0, 10}, or the three
        /// _DisplayValue readings when errObj and both limit objects expose that property.
        /// </summary>
        static private void ValidateValueType(List<BOValidationError> errors, object value, object lower, object upper, object errObj, object LowerObj, object UpperObj, object rootObj, string name, string path)
        {
            // convert values into doubles
            double v = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            double l = Convert.ToDouble(lower, CultureInfo.InvariantCulture);
            double u = Convert.ToDouble(upper, CultureInfo.InvariantCulture);

            // check, we don't need to compare using deltas cause this is done in the MethodChange.
            if (!(v >= l)
                ||
                !(v <= u)
               )
            {
               double[] errValues = null;
               string Unit = "";
               string FormatString = "";

               PropertyInfo UnitPropertyInfo = errObj.GetType().GetProperty(name + "_Unit");
               if (UnitPropertyInfo != null)
               {
                  Unit = (string)UnitPropertyInfo.GetValue(errObj, null);
               }

               PropertyInfo FormatStringPropertyInfo = errObj.GetType().GetProperty(name + "_FormatString");
               if (FormatStringPropertyInfo != null)
               {
                  FormatString = (string)FormatStringPropertyInfo.GetValue(errObj, null);
               }

               // use the *_DisplayValue versions of the values to allow a separation of internal and external
               // representation.
               PropertyInfo displayValuePropertyInfo = errObj.GetType().GetProperty(name + "_DisplayValue");
               PropertyInfo lowerDisplayValuePropertyInfo = LowerObj.GetType().GetProperty(name + "_DisplayValue");
               PropertyInfo upperDisplayValuePropertyInfo = UpperObj.GetType().GetProperty(name + "_DisplayValue");

               // Error (_DisplayValue) present for value, lower and upper limit
               if (displayValuePropertyInfo != null && lowerDisplayValuePropertyInfo != null && upperDisplayValuePropertyInfo != null)
               {
                  errValues = new double[] { Convert.ToDouble(displayValuePropertyInfo.GetValue(errObj, null), CultureInfo.InvariantCulture),
                                           Convert.ToDouble(lowerDisplayValuePropertyInfo.GetValue(LowerObj, null), CultureInfo.InvariantCulture),
                                           Convert.ToDouble(upperDisplayValuePropertyInfo.GetValue(UpperObj, null), CultureInfo.InvariantCulture)};

                  // The error name carries the _DisplayValue suffix so it points at the displayed
                  // property rather than the internal one.
                  errors.Add(new BOValidationError((name + "_DisplayValue"), path, errValues, Unit, FormatString, "", errObj, rootObj));
               }
               else
               {
                  errValues = new double[] { v, l, u };

                  errors.Add(new BOValidationError(name, path, errValues, Unit, FormatString, "", errObj, rootObj));
               }
            }
        }

        /// <summary>
        /// Joins segments with an underscore, so properties of the root get no leading separator;
        /// for example, path "Pump" and name "Flow" give "Pump_Flow", while an empty or null path
        /// gives just "Flow".
        /// </summary>
        private static string AppendNameToPath(string name, string path)
        {
            if (path != null && path != "")
            {
                return path + "_" + name;
            }
            else
            {
               return name;
            }
        }

        /// The function creates a list containing all errors which happen while validation.
        /// @param obj Object which should be validated
        /// @param lower Lower level of the given object
        /// @param upper Upper level of the given object
        static public List<BOValidationError> DoValidation(IValidationContext context, IBusinessObject obj, IBusinessObject lower, IBusinessObject upper)
        {
            List<BOValidationError> errors = new List<BOValidationError>();

            // At the top level the validated object is both the error object and the root, and the
            // path starts empty.
            DoValidation(context, errors, obj, lower, upper, obj, obj, string.Empty);

            return errors;
        }

        /// <summary>
        /// lower and upper must have the same shape as obj, because every property value is read
        /// from all three using PropertyInfo taken from obj's type.
        /// </summary>
        private static void DoValidation(IValidationContext context, List<BOValidationError> errors, IBusinessObject obj, IBusinessObject lower, IBusinessObject upper, IBusinessObject errObj, IBusinessObject rootObj, string path)
        {
            if (obj == null)
            {
                throw new NullReferenceException();
            }

            // ignore objects, which are marked as temporary changed for recalculations or user change - nothing, which can be done by any driver.
            if (context.IsMarkedForExclusion(obj))
            {
                return;
            }

            Type objType = obj.GetType();
            Type lowerType = lower.GetType();
            Type upperType = upper.GetType();

            PropertyInfo[] vPropertyInfos = objType.GetProperties();

            for (int i = 0; i < vPropertyInfos.Length; i++)
            {
                // A property with the no-limit-check attribute is skipped entirely, including
                // anything nested beneath it.
                if (!AttributeHelper.HasNoLimitCheckAttribute(vPropertyInfos[i]))
                {
                    // Strings, booleans and enums are never range-checked.
                    if (vPropertyInfos[i].PropertyType != typeof(System.String) && vPropertyInfos[i].PropertyType != typeof(Boolean) && vPropertyInfos[i].PropertyType.BaseType != typeof(Enum)) 
                    {
                        if (vPropertyInfos[i].PropertyType == typeof(int) || vPropertyInfos[i].PropertyType == typeof(double))
                        {
                            // An optional companion boolean property named <Name>Specified gates
                            // the check. When it is false, the value is treated as absent. When no
                            // such property exists, the value is always checked.
                            PropertyInfo vSpecifiedPropertyInfo = objType.GetProperty(vPropertyInfos[i].Name + "Specified");
                            bool vSpecified = true;

                            if (vSpecifiedPropertyInfo != null)
                            {
                                vSpecified = (bool)vSpecifiedPropertyInfo.GetValue(obj, null);
                            }

                            if (vSpecified)
                            {
                                // _DisplayValue properties are not checked on their own, because
                                // ValidateValueType reads them when it reports the underlying
                                // property.
                                if ( ! vPropertyInfos[i].Name.EndsWith("_DisplayValue"))
                                {
                                    object value    = vPropertyInfos[i].GetValue(obj,    null);
                                    object vLower = vPropertyInfos[i].GetValue(lower, null);
                                    object vUpper = vPropertyInfos[i].GetValue(upper, null);
                                    // set errObj to errObj as no new variable as inner properties are checked later (e.g. for LimitValues in SAD Limits)
                                    ValidateValueType(errors, value, vLower, vUpper, errObj, lower, upper, rootObj, vPropertyInfos[i].Name, AppendNameToPath(vPropertyInfos[i].Name, path));
                                }
                            }
                        }
                        else if (typeof(IList).IsAssignableFrom(vPropertyInfos[i].PropertyType))
                        {
                            // list of IBusinessObject
                            IList vObjList   = (IList)vPropertyInfos[i].GetValue(obj,   null);
                            // A null list is skipped, and list items that are not business objects
                            // are ignored.
                            if (vObjList != null)
                            {
                                IList vLowerList = (IList)vPropertyInfos[i].GetValue(lower, null);
                                IList vUpperList = (IList)vPropertyInfos[i].GetValue(upper, null);

                                for (int j = 0; j < vObjList.Count; j++)
                                {
                                    if (vObjList[j] is IBusinessObject)
                                    {
                                        // Check for collection validation attribute
                                        if (AttributeHelper.HasCollectionValidationAttribute(vObjList[j]) ||
                                              AttributeHelper.HasSortedCollectionValidationAttribute(vObjList[j]))
                                        {
                                            // Attributed items are matched to limits by type, so
                                            // the limit lists may be ordered differently from the
                                            // value list.
                                            ValidateCollectionItem(context, errors, (IBusinessObject)vObjList[j], vLowerList, vUpperList, (IBusinessObject)vObjList[j], rootObj, AppendNameToPath(vPropertyInfos[i].Name, path));
                                        }
                                        else
                                        {
                                            // Other items are paired with the limit entries at the
                                            // same index, so each limit list needs at least as
                                            // many entries as the value list.
                                            DoValidation(context, errors, (IBusinessObject)vObjList[j], (IBusinessObject)vLowerList[j], (IBusinessObject)vUpperList[j], (IBusinessObject)vObjList[j], rootObj, AppendNameToPath(vPropertyInfos[i].Name, path));
                                        }
                                    }
                                }
                            }
                        }
                        else if (typeof(IBusinessObject).IsAssignableFrom(vPropertyInfos[i].PropertyType))
                        {
                            // must be separately handled, specified must be true.
                            IBusinessObject vObjValue = (IBusinessObject)vPropertyInfos[i].GetValue(obj, null);
                            // Nested objects use the same <Name>Specified gate as numeric values.
                            PropertyInfo vSpecifiedPropertyInfo = objType.GetProperty(vPropertyInfos[i].Name + "Specified");
                            bool vSpecified = true;

                            if (vSpecifiedPropertyInfo != null)
                            {
                                vSpecified = (bool)vSpecifiedPropertyInfo.GetValue(obj, null);
                            }

                            if (vSpecified)
                            {
                                object vLowerObj = vPropertyInfos[i].GetValue(lower, null);
                                object vUpperObj = vPropertyInfos[i].GetValue(upper, null);

                                // The nested object becomes the new error object, so errors from
                                // its properties point at it rather than at the parent.
                                DoValidation(context, errors, vObjValue, (IBusinessObject)vLowerObj, (IBusinessObject)vUpperObj, vObjValue, rootObj, AppendNameToPath(vPropertyInfos[i].Name, path));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Chooses lower and upper limit objects whose exact runtime type equals the item's type,
        /// then validates the item against them under the given path.
        /// </summary>
        static private void ValidateCollectionItem(IValidationContext context, List<BOValidationError> errors, IBusinessObject value, IList lower, IList upper, IBusinessObject errObj, IBusinessObject rootObj, string path)
        {
            if (value == null || lower == null || upper == null)
            {
                throw new ArgumentNullException();
            }

            // ignore objects, which are marked as temporary changed for best trial - nothing, which can be done by any driver.
            if (context.IsMarkedForExclusion(value))
            {
                return;
            }

            Type valueType = value.GetType();
            IBusinessObject vLowerBO = null;
            IBusinessObject vUpperBO = null;

            // Scans both lists with the same index, bounded by lower.Count, and stops as soon as
            // both a lower and an upper match are held.
            for (int k = 0; k < lower.Count; k++)
            {
                if (valueType == lower[k].GetType())
                {
                    vLowerBO = (IBusinessObject)lower[k];
                }

                if (valueType == upper[k].GetType())
                {
                    vUpperBO = (IBusinessObject)upper[k];
                }

                if (vLowerBO != null && vUpperBO != null)
                {
                    break;
                }
            }

            // If neither list yields a match of the item's type, the item cannot be checked, so
            // the method throws.
            if (vLowerBO == null || vUpperBO == null)
            {
                throw new NullReferenceException();
            }

            DoValidation(context, errors, value, vLowerBO, vUpperBO, errObj, rootObj, path);
        }
    }
}
