/*
 * Reads boolean switch attributes through reflection. Each helper scans the custom attributes of a
 * property, or of an object's runtime type, and reports the Enabled flag of the first attribute of
 * the wanted kind.
 */
using System;
using System.Reflection;

namespace Agilent.DriverBase.DriverBaseBO
{
    public static class AttributeHelper
    {
        /// <summary>
        /// Returns false in three cases: a null property, no NoLimitCheck attribute, or one built
        /// with false. Callers cannot tell these cases apart.
        /// </summary>
        public static bool HasNoLimitCheckAttribute(PropertyInfo pi)
        {
            NoLimitCheckAttribute nlca = null;

            if (pi != null)
            {
                foreach (Attribute a in pi.GetCustomAttributes(true))
                {
                    nlca = a as NoLimitCheckAttribute;
                    if (nlca != null)
                    {
                        return nlca.Enabled;
                    }
                } // for
            } // if

            return false;
        }

        public static bool HasIncludeIntoReportAttribute(PropertyInfo pi)
        {
            IncludeIntoReportAttribute inra = null;

            if (pi != null)
            {
                foreach (Attribute a in pi.GetCustomAttributes(true))
                {
                    inra = a as IncludeIntoReportAttribute;
                    if (inra != null)
                    {
                        return inra.Enabled;
                    }
                } // for
            } // if

            return false;
        }

        /// <summary>
        /// Looks at the runtime type of obj rather than a declared property, so the attribute must
        /// sit on the collection class itself. A null obj returns false.
        /// </summary>
        public static bool HasCollectionValidationAttribute(object obj)
		{
			CollectionValidationAttribute cva = null;

			if (obj != null)
			{
				Type t = obj.GetType();

				foreach (Attribute a in t.GetCustomAttributes(true))
				{
					cva = a as CollectionValidationAttribute;
					if (cva != null)
					{
						return cva.Enabled;
					}
				} // for
			} // if

			return false;
		} // HasCollectionValidationAttribute()

		/// <summary>
		/// Same lookup as HasCollectionValidationAttribute but for the sorted variant. The two
		/// attributes are separate types, so a class marked with one does not satisfy the other.
		/// </summary>
		public static bool HasSortedCollectionValidationAttribute(object obj)
		{
			SortedCollectionValidationAttribute cva = null;

			if (obj != null)
			{
				Type t = obj.GetType();

				foreach (Attribute a in t.GetCustomAttributes(true))
				{
					cva = a as SortedCollectionValidationAttribute;
					if (cva != null)
					{
						return cva.Enabled;
					}
				} // for
			} // if

			return false;
		} // HasSortedCollectionValidationAttribute()
    }
}
