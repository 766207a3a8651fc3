/*
 * Converts the analog output range between the business-object enum and the serializer enum of the
 * same name, with one MapRange extension overload per direction. It also builds the list that a
 * range combobox binds to.
 */
using System.Collections.Generic;
using ResourcesC = Agilent.LCDrivers.LCBaseBO.Resources.MethodBaseResources; 
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using AnalogOutputRangeEnum = Agilent.LCDrivers.LCBaseBO.AnalogOutputRangeEnum;
using SerAnalogOutputRangeEnum = Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum;

namespace Agilent.LCDrivers.LCBaseBO
{
    public static class AnalogOutputHelper
    {
        public static AnalogOutputRangeEnum MapRange(this SerAnalogOutputRangeEnum src)
        {
            switch (src)
            {
                case SerAnalogOutputRangeEnum.Item100mV: return AnalogOutputRangeEnum.Item100mV;
                // Any value other than Item100mV becomes Item1V, including an undefined number
                // cast to the enum. A round trip through both overloads can therefore only ever
                // yield one of these two ranges.
                default: return AnalogOutputRangeEnum.Item1V;
            }
        }

        public static SerAnalogOutputRangeEnum MapRange(this AnalogOutputRangeEnum src)
        {
            switch (src)
            {
                case AnalogOutputRangeEnum.Item100mV: return SerAnalogOutputRangeEnum.Item100mV;
                default: return SerAnalogOutputRangeEnum.Item1V;
            }
        }

        /// <summary>
        /// List for databinding to combobox in gui, be sure to use memberpath AnalogOutputRange and displaypath DisplayString!
        /// </summary>
        public static List<EnumerationValue> GetAnalogOutputRangeEnumStringList() {
            // Entries go in a fixed order, 100 mV first and then 1 V. Each entry pairs a localized
            // resource string with its enum value.
            var list = new List<EnumerationValue>();
            list.Add(new EnumerationValue(ResourcesC.String_AnalogOutputRange_100mV,
                                          AnalogOutputRangeEnum.Item100mV));
            list.Add(new EnumerationValue(ResourcesC.String_AnalogOutputRange_1V,
                                          AnalogOutputRangeEnum.Item1V));
            return list;
        }
    }
}
