using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Hold Time table content/function mapping. The lowest level contains all the (timetable, data, function) mapping.
    /// The second lowest level data only contains (function ID, Numeric Value) pair. The values can be retrieved directly 
    /// by specifying a function ID. This is the default data part for method default content type branch. 
    /// </summary>
    public sealed class SamplerTimetable : LCTimetable
    {
        #region constructor

        internal SamplerTimetable(SamplerMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// The layered timetables are passed unchanged to LCTimetable. This class keeps no state of
        /// its own, so all data lookup is done by the base class.
        /// </summary>
        internal SamplerTimetable(SamplerMethod root, SamplerTimetable lower, 
                                      SamplerTimetable upper, SamplerTimetable fullDefault, SamplerTimetable defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        #endregion

        #region Get configuration based time table function mapping

        /// <summary>
        /// Get function mapping from configuration
        /// </summary>
        /// <returns>Function mapping list</returns>
        public override List<TimetableFunctionMapping> GetFunctionMappings()
        {
            // The cast throws InvalidCastException unless the root's configuration is a
            // SamplerConfig. The allowed functions come from that configuration, not from this
            // timetable.
            return SamplerMethod.GetFunctionMappings((SamplerConfig)Root.Configuration);

        }

        #endregion
    }
}
