/*
 * Resource mapper for method properties. It resets both localized strings to empty and then hands
 * all of the work to the base mapper.
 */
using Agilent.NonLCDrivers.Elsd.BusinessObjects.Resources;
using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    public class ElsdMethodResourceMapper : ResourceMapper
    {
        public ElsdMethodResourceMapper(ResourceManager resourceManager)
            : base(resourceManager)
        { }

        public override void GetPropertyStrings(string PropertyName, object PropertyValue, int RowIndex, string FormatString, out string LocalizedName, out string LocalizedValue)
        {
            LocalizedName = "";
            LocalizedValue = "";
            // Whatever the base mapper writes to these out parameters replaces the empty defaults
            // set above.
            base.GetPropertyStrings(PropertyName, PropertyValue, RowIndex, FormatString, out LocalizedName, out LocalizedValue);
        }
    }
}
