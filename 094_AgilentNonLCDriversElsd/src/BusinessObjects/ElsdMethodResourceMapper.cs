/*
 * Method resource mapper that first sets both output strings to empty and then fills them through
 * the base ResourceMapper lookup.
 */
using Agilent.DriverBase.DriverBaseBO;
using System.Resources;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    public class ElsdMethodResourceMapper : ResourceMapper
    {
        public ElsdMethodResourceMapper(ResourceManager resourceManager)
            : base(resourceManager)
        {
        }

        public override void GetPropertyStrings(string PropertyName, object PropertyValue, int RowIndex, string FormatString, out string LocalizedName, out string LocalizedValue)
        {
            LocalizedName = "";
            LocalizedValue = "";
            // Whatever the base assigns replaces the empty strings.
            base.GetPropertyStrings(PropertyName, PropertyValue, RowIndex, FormatString, out LocalizedName, out LocalizedValue);
        }
    }
}
