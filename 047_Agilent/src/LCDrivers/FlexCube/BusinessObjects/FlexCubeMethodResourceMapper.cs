using System.Resources;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Resource mapper for FlexCubeMethod
    /// </summary>
    public class FlexCubeMethodResourceMapper : ResourceMapper
    {
        /// <summary>
        /// Kept from the constructor, but GetPropertyStrings below does not read it.
        /// </summary>
        private readonly FlexCubeConfig m_config;

        /// <summary>
        /// Initializes a new instance of the <see cref="Agilent.LCDrivers.FlexCube.BusinessObjects.FlexCubeMethodResourceMapper"/> class.
        /// </summary>
        /// <param name="resourceManager">The resource manager.</param>
        /// <param name="config">The config.</param>
        public FlexCubeMethodResourceMapper(ResourceManager resourceManager, FlexCubeConfig config)
            : base(resourceManager)
        {
            m_config = config;
        }

        /// <summary>
        /// Gets the property strings.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="propertyValue">The property value.</param>
        /// <param name="rowIndex">Index of the row.</param>
        /// <param name="formatString">The format string.</param>
        /// <param name="localizedName">Name of the localized.</param>
        /// <param name="localizedValue">The localized value.</param>
        public override void GetPropertyStrings(string propertyName, object propertyValue, int rowIndex, string formatString, out string localizedName, out string localizedValue)
        {
            // Both out values start out empty, so every path assigns them before it returns.
            localizedValue = string.Empty;
            localizedName = string.Empty;

            // Valve position descriptions arrive per list item under the "_[]" suffix. The name is
            // looked up without the suffix, and the value is the description's combined name and
            // description text.
            if (propertyName == "ValveLeft_PositionDescription_[]")
            {
                localizedName = GetPropertyName("ValveLeft_PositionDescription");
                // The cast expects a PositionDecriptionType. Any other object passed under this
                // key throws InvalidCastException.
                localizedValue = ((PositionDecriptionType)propertyValue).PositionNameAndDescription;
                return;
            }
            if (propertyName == "ValveRight_PositionDescription_[]")
            {
                localizedName = GetPropertyName("ValveRight_PositionDescription");
                localizedValue = ((PositionDecriptionType)propertyValue).PositionNameAndDescription;
                return;
            }
            // All other properties fall back to the base mapper's generic localization.
            base.GetPropertyStrings(propertyName, propertyValue, rowIndex, formatString, out localizedName, out localizedValue);
        }
    }
}
