/*
 * Checks the numeric properties of a business-object tree against lower-limit and upper-limit
 * objects of the same shape. Out-of-range values are collected as BOValidationError records
 * instead of being thrown. The public DoValidation walks the properties by reflection and recurses
 * into nested business objects and list items. ValidateCollectionItem picks the limit objects by
 * runtime type for attributed collections, and ValidateValueType does the comparison and builds
 * the error. An error carries the property name, an underscore path, the actual and limit values,
 * the unit, the format, the owning object and the root.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Globalization;

namespace Agilent.DriverBase.DriverBaseBO
{
	public static class BOValidation
	{
		/// <summary>
		/// Compares value against the inclusive range [lower, upper] after converting all three to
		/// double. For example, with value 5, lower 0 and upper 5 no error is added, while 5.1 adds
		/// one. Unit, format and display values are found on errObj through sibling properties
		/// named after the property.
		/// </summary>
		private static void ValidateValueType(List<BOValidationError> errors, object value, object lower, object upper,
			object errObj, object LowerObj, object UpperObj, object rootObj, string name, string path)
		{
			// Values equal to a limit pass. The invariant culture means a string value is parsed
			// with '.' as the decimal separator.
			if (Convert.ToDouble(value, CultureInfo.InvariantCulture) < Convert.ToDouble(lower, CultureInfo.InvariantCulture)
				|| Convert.ToDouble(value, CultureInfo.InvariantCulture) > Convert.ToDouble(upper, CultureInfo.InvariantCulture))
			{
				// Unit and format stay empty when errObj has no "<name>_Unit" or
				// "<name>_FormatString" property.
				string unit = "";
				PropertyInfo UnitProp = errObj.GetType().GetProperty(name + "_Unit");
				if (UnitProp != null)
				{
					unit = (string)UnitProp.GetValue(errObj, null);
				}

				string FormatString = "";
				PropertyInfo FormatStringProp = errObj.GetType().GetProperty(name + "_FormatString");
				if (FormatStringProp != null)
				{
					FormatString = (string)FormatStringProp.GetValue(errObj, null);
				}

				// Only when errObj, lower and upper all expose "<name>_DisplayValue" is the error
				// reported with the display values and the display property name. Otherwise it
				// uses the raw values. In both branches the array order is actual, lower, upper.
				PropertyInfo DisplayProp = errObj.GetType().GetProperty(name + "_DisplayValue");
				PropertyInfo LowerDisplayProp = LowerObj.GetType().GetProperty(name + "_DisplayValue");
				PropertyInfo UpperDisplayProp = UpperObj.GetType().GetProperty(name + "_DisplayValue");
				if (DisplayProp != null && LowerDisplayProp != null && UpperDisplayProp != null)
				{
					errors.Add(new BOValidationError(name + "_DisplayValue", path,
						new double[] { Convert.ToDouble(DisplayProp.GetValue(errObj, null), CultureInfo.InvariantCulture),
										Convert.ToDouble(LowerDisplayProp.GetValue(LowerObj, null), CultureInfo.InvariantCulture),
										Convert.ToDouble(UpperDisplayProp.GetValue(UpperObj, null), CultureInfo.InvariantCulture) },
										unit,
										FormatString,
										"",
										errObj, rootObj));
				}
				else
				{
					errors.Add(new BOValidationError(name, path,
						new double[] { Convert.ToDouble(value, CultureInfo.InvariantCulture),
										Convert.ToDouble(lower, CultureInfo.InvariantCulture),
										Convert.ToDouble(upper, CultureInfo.InvariantCulture) },
										unit,
										FormatString,
										"",
										errObj, rootObj));
				}
			}
		}

		/// <summary>
		/// Joins with an underscore. For example, path "Pump" and name "Flow" give "Pump_Flow",
		/// while a null or empty path gives just "Flow".
		/// </summary>
		private static string AppendNameToPath(string name, string path)
		{
			if (path != null && path != "")
			{
				return path + "_" + name;
			}
			return name;
		}

		/// <summary>
		/// The top-level object is both the error owner and the root, and the path starts empty.
		/// Returns an empty list when every checked value is in range.
		/// </summary>
		public static List<BOValidationError> DoValidation(IValidationContext context, IBusinessObject obj, IBusinessObject lower, IBusinessObject upper)
		{
			List<BOValidationError> errors = new List<BOValidationError>();
			DoValidation(context, errors, obj, lower, upper, obj, obj, string.Empty);
			return errors;
		}

		/// <summary>
		/// Recursive worker. errObj is passed down as the object currently being checked, so errors
		/// point at the object that owns the failing property.
		/// </summary>
		private static void DoValidation(IValidationContext context, List<BOValidationError> errors,
			IBusinessObject obj, IBusinessObject lower, IBusinessObject upper, IBusinessObject errObj, IBusinessObject rootObj, string path)
		{
			// A null object is rejected here, so a specified nested object that is null also ends
			// up throwing.
			if (obj == null)
			{
				throw new NullReferenceException();
			}

			// An excluded object skips its whole subtree.
			if (context.IsMarkedForExclusion(obj))
			{
				return;
			}

			Type t = obj.GetType();
			// The values are read from lower and upper with obj's PropertyInfo, so both must be of
			// obj's type or a type derived from it.
			Type tLower = lower.GetType();
			Type tUpper = upper.GetType();
			PropertyInfo[] pis = t.GetProperties();
			for (int i = 0; i < pis.Length; i++)
			{
				// An attributed property is skipped entirely, including any nested object or list
				// behind it.
				if (!AttributeHelper.HasNoLimitCheckAttribute(pis[i]))
				{
					// Strings, bools and enums are never range-checked.
					if (pis[i].PropertyType != typeof(string) && pis[i].PropertyType != typeof(bool) && pis[i].PropertyType.BaseType != typeof(Enum))
					{
						// Only int and double are compared. Other numeric types such as float or
						// decimal match none of the branches and are ignored.
						if (pis[i].PropertyType == typeof(int) || pis[i].PropertyType == typeof(double))
						{
							// This follows the XmlSerializer "<name>Specified" convention: a false
							// flag means the value is absent and is not checked. Without such a
							// property the value is always checked.
							PropertyInfo specified = t.GetProperty(pis[i].Name + "Specified");
							bool isSpecified = true;
							if (specified != null)
							{
								isSpecified = (bool)specified.GetValue(obj, null);
							}

							if (isSpecified)
							{
								// Display values are not checked on their own, because
								// ValidateValueType reports them in place of their raw
								// counterpart.
								if (!pis[i].Name.EndsWith("_DisplayValue"))
								{
									object value = pis[i].GetValue(obj, null);
									object lo = pis[i].GetValue(lower, null);
									object up = pis[i].GetValue(upper, null);
									ValidateValueType(errors, value, lo, up, errObj, lower, upper, rootObj, pis[i].Name, AppendNameToPath(pis[i].Name, path));
								}
							}
						}
						else if (typeof(System.Collections.IList).IsAssignableFrom(pis[i].PropertyType))
						{
							// A null list is skipped, and items that are not business objects are
							// ignored.
							System.Collections.IList col = (System.Collections.IList)pis[i].GetValue(obj, null);
							if (col != null)
							{
								System.Collections.IList lowerList = (System.Collections.IList)pis[i].GetValue(lower, null);
								System.Collections.IList upperList = (System.Collections.IList)pis[i].GetValue(upper, null);
								for (int j = 0; j < col.Count; j++)
								{
									if (col[j] is IBusinessObject)
									{
										// Both attributed cases match limit items by type rather
										// than by index. Every item's path is the list's path
										// without an index.
										if (AttributeHelper.HasCollectionValidationAttribute(col[j]))
										{
											ValidateCollectionItem(context, errors, (IBusinessObject)col[j], lowerList, upperList, (IBusinessObject)col[j], rootObj, AppendNameToPath(pis[i].Name, path));
										}
										else if (AttributeHelper.HasSortedCollectionValidationAttribute(col[j]))
										{
											ValidateCollectionItem(context, errors, (IBusinessObject)col[j], lowerList, upperList, (IBusinessObject)col[j], rootObj, AppendNameToPath(pis[i].Name, path));
										}
										else
										{  // index over all - the collection must have the same lenght as the min and max collections
											DoValidation(context, errors, (IBusinessObject)col[j], (IBusinessObject)lowerList[j], (IBusinessObject)upperList[j], (IBusinessObject)col[j], rootObj, AppendNameToPath(pis[i].Name, path));
										}
									}
								}
							}
						}
						else if (typeof(IBusinessObject).IsAssignableFrom(pis[i].PropertyType))
						{
							// A nested object is checked only when it is specified, using the
							// same-named nested objects of the limits.
							IBusinessObject bo = (IBusinessObject)pis[i].GetValue(obj, null);
							PropertyInfo specified = t.GetProperty(pis[i].Name + "Specified");
							bool isSpecified = true;
							if (specified != null)
							{
								isSpecified = (bool)specified.GetValue(obj, null);
							}

							if (isSpecified)
							{
								object lo = pis[i].GetValue(lower, null);
								object up = pis[i].GetValue(upper, null);
								DoValidation(context, errors, bo, (IBusinessObject)lo, (IBusinessObject)up, bo, rootObj, AppendNameToPath(pis[i].Name, path));
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Scans the two limit lists together for items whose runtime type equals the value's exact
		/// type, so derived types do not match. The scan stops once both are found, and those items
		/// then serve as the limits for a full recursive check.
		/// </summary>
		private static void ValidateCollectionItem(IValidationContext context, List<BOValidationError> errors, IBusinessObject value, System.Collections.IList lower, System.Collections.IList upper,
				IBusinessObject errObj, IBusinessObject rootObj, string path)
		{
			if (value == null || lower == null || upper == null)
			{
				throw new ArgumentNullException();
			}

			if (context.IsMarkedForExclusion(value))
			{
				return;
			}

			Type type = value.GetType();
			IBusinessObject lowerItem = null;
			IBusinessObject upperItem = null;
			// The loop bound comes from the lower list and also indexes the upper list, so the
			// upper list needs at least as many items.
			for (int i = 0; i < lower.Count; i++)
			{
				if (type == lower[i].GetType())
				{
					lowerItem = (IBusinessObject)lower[i];
				}
				if (type == upper[i].GetType())
				{
					upperItem = (IBusinessObject)upper[i];
				}
				if (lowerItem != null && upperItem != null)
				{
					break;
				}
			}

			// Fails when either list has no item of the value's type.
			if (lowerItem == null || upperItem == null)
			{
				throw new NullReferenceException();
			}

			DoValidation(context, errors, value, lowerItem, upperItem, errObj, rootObj, path);
		}
	}

	/// <summary>
	/// Class to keep errors which where detected by validation.
	/// </summary>
	public class BOValidationError
	{
		/// <summary>
		/// Holds actual, lower and upper, in that order, as built by ValidateValueType. It stays
		/// null when the four-argument constructor is used.
		/// </summary>
		private double[] m_values;
		private string m_propertyName = "";
		private string m_propertyPath = "";
		private string m_text = "";
		private object m_obj;
		private object m_RootObj;
		private string m_Unit = "";
		private string m_FormatString = "";

		public BOValidationError(string propertyName, string propertyPath, double[] values, string unit, string formatString, string text, object obj, object rootObj)
		{
			m_propertyName = propertyName;
			m_propertyPath = propertyPath;
			m_values = values;
			m_text = text;
			m_obj = obj;
			m_RootObj = rootObj;
			m_Unit = unit;
			m_FormatString = formatString;
		}

		public BOValidationError(string propertyName, string propertyPath, double[] values, string text, object obj, object rootObj)
		{
			m_propertyName = propertyName;
			m_propertyPath = propertyPath;
			m_values = values;
			m_text = text;
			m_obj = obj;
			m_RootObj = rootObj;
		}

		/// <summary>
		/// With this constructor Values is null, while PropertyPath, Unit and FormatString keep
		/// their empty-string defaults.
		/// </summary>
		public BOValidationError(string propertyName, string text, object obj, object rootObj)
		{
			m_propertyName = propertyName;
			m_text = text;
			m_obj = obj;
			m_RootObj = rootObj;
		}

		public string Name
		{
			get { return m_propertyName; }
			set { m_propertyName = value; }
		}

		public string PropertyPath
		{
			get { return m_propertyPath; }
			set { m_propertyPath = value; }
		}

		public double[] Values
		{
			get { return m_values; }
			set { m_values = value; }
		}

		public string Text
		{
			get { return m_text; }
			set { m_text = value; }
		}

		public object Obj
		{
			get { return m_obj; }
			set { m_obj = value; }
		}

		public object RootObj
		{
			get { return m_RootObj; }
			set { m_RootObj = value; }
		}

		public string Unit
		{
			get { return m_Unit; }
			set { m_Unit = value; }
		}

		public string FormatString
		{
			get { return m_FormatString; }
			set { m_FormatString = value; }
		}
	}
}
