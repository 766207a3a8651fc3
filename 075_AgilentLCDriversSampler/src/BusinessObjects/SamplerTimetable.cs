/*
 * Provides the sampler's timetable: both constructors pass straight to LCTimetable, and the class
 * only supplies its function mappings.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
	public sealed class SamplerTimetable : LCTimetable
	{
		internal SamplerTimetable(
			SamplerMethod root,
			MethodPart.DataType type)
			: base(root, type)
		{
		}

		internal SamplerTimetable(
			SamplerMethod root,
			SamplerTimetable lower,
			SamplerTimetable upper,
			SamplerTimetable fullDefault,
			SamplerTimetable defaultData)
			: base(root, lower, upper, fullDefault, defaultData)
		{
		}

		public override List<TimetableFunctionMapping> GetFunctionMappings()
		{
			// The mappings come from the root method's configuration, cast to SamplerConfig; any
			// other configuration type makes the cast throw.
			return SamplerMethod.GetFunctionMappings((SamplerConfig)Root.Configuration);
		}

	}
}
