/*
 * Reads the boolean flag carried by one of four marker attributes. Two methods inspect a reflected
 * property and two inspect the runtime type of an object. Each scans the attributes, inherited
 * ones included, and returns the Enabled value of the first instance of the wanted attribute. A
 * null argument, a missing attribute and an attribute constructed with false all yield false, so
 * callers cannot tell these cases apart.
 */
using System;

namespace Agilent.DriverBase.DriverBaseBO
{
    public static class AttributeHelper
    {
        // Look for the standard attribute in a Property set get
        public static bool HasNoLimitCheckAttribute(System.Reflection.PropertyInfo pi)
        {
            NoLimitCheckAttribute noLimitCheckAttribute = null;

            // search the attribute
            if (pi != null)
            {
                // Passing true also returns attributes declared on an overridden base property, so
                // a flag set on the base declaration still applies to an override. For example,
                // Root in DeviceCapabilitiesPart carries NoLimitCheck(true), so this method
                // returns true for it.
                foreach (Attribute attr in Attribute.GetCustomAttributes(pi, true))
                {
                    noLimitCheckAttribute = attr as NoLimitCheckAttribute;
                    if (noLimitCheckAttribute != null)
                        return noLimitCheckAttribute.Enabled;
                }
            }
            // not found...
            return false;
        }

        /// <summary>
        /// Same scan as above for IncludeIntoReportAttribute. A property marked
        /// IncludeIntoReport(false) gives false, exactly as an unmarked one does.
        /// </summary>
        public static bool HasIncludeIntoReportAttribute(System.Reflection.PropertyInfo pi)
        {
            IncludeIntoReportAttribute includeIntoReportAttribute = null;

            // search the attribute
            if (pi != null)
            {
                foreach (Attribute attr in Attribute.GetCustomAttributes(pi, true))
                {
                    includeIntoReportAttribute = attr as IncludeIntoReportAttribute;
                    if (includeIntoReportAttribute != null)
                        return includeIntoReportAttribute.Enabled;
                }
            }
            // not found...
            return false;
        }

        public static bool HasCollectionValidationAttribute(object obj)
        {
            CollectionValidationAttribute collectionValidationAttribute = null;

            // search the attribute
            if (obj != null)
            {
                // The attribute is looked up on the object's runtime class, not on a declared
                // variable type, and with inherit set to true the attributes of base classes count
                // as well.
                Type type = obj.GetType();
                foreach (Attribute attr in type.GetCustomAttributes(true))
                {
                    collectionValidationAttribute = attr as CollectionValidationAttribute;
                    if (collectionValidationAttribute != null)
                        return collectionValidationAttribute.Enabled;
                }
            }
            // not found...
            return false;
        }

        public static bool HasSortedCollectionValidationAttribute(object obj)
        {
            SortedCollectionValidationAttribute sortedCollectionValidationAttribute = null;

            // search the attribute
            if (obj != null)
            {
                Type type = obj.GetType();
                foreach (Attribute attr in type.GetCustomAttributes(true))
                {
                    sortedCollectionValidationAttribute = attr as SortedCollectionValidationAttribute;
                    if (sortedCollectionValidationAttribute != null)
                        return sortedCollectionValidationAttribute.Enabled;
                }
            }
            // not found...
            return false;
        }
    }
}
