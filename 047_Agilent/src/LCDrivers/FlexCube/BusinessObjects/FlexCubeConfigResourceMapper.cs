using System.Resources;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
	/// <summary>Summary description for ResourceMapper.</summary>
	public class FlexCubeConfigResourceMapper : ResourceMapper
	{
		/// <summary>A ctor that accepts a resource manager pointed to a resource file
        /// specific to this business object.</summary>
        /// <param name="resourceManager">The resource manager object.</param>
		public FlexCubeConfigResourceMapper(ResourceManager resourceManager) : base(resourceManager)
		{
		}

		/// <summary>Method called by the business object proxy to allow the business object
		/// to translate the property names and values to their localized counterparts.</summary>
		/// <param name="propertyName">The name of the property to get the strings for.</param>
		/// <param name="propertyValue">The value of the property to get the strings for.</param>
		/// <param name="rowIndex">The index of the property in the grid.</param>
		/// <param name="formatString">An optional format string to translate the value.</param>
		/// <param name="localizedName">The localized property name.</param>
		/// <param name="localizedValue">The localized property value.</param>
		public override void GetPropertyStrings
			(string propertyName, object propertyValue, int rowIndex, string formatString, out string localizedName, out string localizedValue)
		{
			// Passes every argument straight to the base mapper, so the localized name and value
			// come only from the resource manager given to the constructor. Map a property to
			// different text by handling its name before this call, and let unmatched names fall
			// through so both out parameters are still assigned.
			base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
		}
	}
}
