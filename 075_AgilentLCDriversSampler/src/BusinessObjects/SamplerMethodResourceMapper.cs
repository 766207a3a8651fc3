using System.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// This class makes it to able to localize sampler method values.  This is needed
    /// because some sampler method values need to be local which is different than
    /// name of hardware properties.
    /// </summary>
    public class SamplerMethodResourceMapper : ResourceMapper
    {
        # region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="resourceManager">The resource manager to load the strings from.</param>
        public SamplerMethodResourceMapper(ResourceManager resourceManager)
            : base(resourceManager)
        {
        }

        # endregion

        #region Implementation

        /// <summary>
        /// It works like the standard GetString(string propertyName) method, but if the given 
        /// property name is not listed in this class in a non-localizable form, the 
        /// given property value is also mapped to a localizable form.
        /// </summary>
        /// <param name="propertyName">name of Property</param>
        /// <param name="propertyValue">property value</param>
        /// <param name="rowIndex">index of row referred to by Key</param>
        /// <param name="formatString">optional format string specified in the names-cell of column 
        ///                         providing this resource KEY
        /// </param>
        /// <param name="localizedName">localized name string. If there is no resource mapped, propertyName is returned.</param>
        /// <param name="localizedValue">localized value string. If there is no resource mapped, propertyValue is returned.</param>
        public override void GetPropertyStrings(string propertyName, object propertyValue, int rowIndex, string formatString, out string localizedName, out string localizedValue)
        {
            // Only these two property keys get a converted value. The name and every other value
            // come from the base mapper.
            switch (propertyName)
            {
                case "Injection_NeedleWash_WashPosition":
                {
                    // The base call runs first so both out values are always assigned. The branch
                    // below then replaces only the value.
                    base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                    // A non-string value throws InvalidCastException here. A null value passes
                    // through as null.
                    var strValue = (string)propertyValue;
                    if (!string.IsNullOrEmpty(strValue))
                    {
                        localizedValue = SamplerConfig.IntermediateToLocationsString(strValue);
                    }
                    else
                    {
                        // A null or empty position is shown unchanged and never converted to a
                        // location string.
                        localizedValue = strValue;
                    }

                    break;
                }
                case "WorkingLoop":
                {
                    base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                    // The unboxing cast needs a boxed int, and null or another numeric type
                    // throws. Only 0 means the upper loop; any other number, negative ones
                    // included, shows the lower loop.
                    localizedValue = (int)propertyValue == 0 ? SamplerMethodResources.String_UpperLoop : SamplerMethodResources.String_LowerLoop;
                    break;
                }
                default:
                    base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
                    break;
            }
        }

        #endregion  
    }
}
