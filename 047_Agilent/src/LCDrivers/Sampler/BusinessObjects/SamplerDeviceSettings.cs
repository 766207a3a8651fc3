/*
 * Static helpers that translate not-ready-temperature mode and injection mode between the business
 * enums and the LCBaseBO serializer enums in both directions. Each MapMode overload chooses its
 * direction by argument type, matches the named cases and returns a fixed fallback for the rest.
 * SamplerDeviceSettings uses the temperature pair on both serializer paths.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.LCDrivers.Sampler.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.BaseTypes.Attributes;
using Sam = Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
	#region ------ class migration helper --------------------------------------------

	internal static class NotReadyTemperatureModeHelper
	{
		public static NotReadyTemperatureModeEnum MapMode(Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum src)
		{
			switch (src)
			{
				case Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum.AsCurrentConfig:	return NotReadyTemperatureModeEnum.AsCurrentConfig;
				case Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange:  return NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange;
			}
			// Unmatched values land here. EnableAnalysisWithAnyTemperature itself is not listed,
			// so it also arrives through this fallback, as does any undefined integer cast to the
			// enum.
			return NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature;
		}

		public static Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum MapMode(NotReadyTemperatureModeEnum src)
		{
			switch (src)
			{
				case NotReadyTemperatureModeEnum.AsCurrentConfig:	return Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum.AsCurrentConfig;
				case NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange: return Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange;
			}
			return Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature;
		}
	}

	internal static class InjectionModeHelper
	{
		public static InjectionModeEnum MapMode(Agilent.LCDrivers.LCBaseBO.Serializer.InjectionModeEnum src)
		{
			switch (src)
			{
				case Agilent.LCDrivers.LCBaseBO.Serializer.InjectionModeEnum.NeedleWash:   return InjectionModeEnum.NeedleWash;
			}
			// Only NeedleWash is matched. Standard and any other value give Standard, in both
			// directions.
			return InjectionModeEnum.Standard;
		}

		public static Agilent.LCDrivers.LCBaseBO.Serializer.InjectionModeEnum MapMode(InjectionModeEnum src)
		{
			switch (src)
			{
				case InjectionModeEnum.NeedleWash:    return Agilent.LCDrivers.LCBaseBO.Serializer.InjectionModeEnum.NeedleWash;
			}
			return Agilent.LCDrivers.LCBaseBO.Serializer.InjectionModeEnum.Standard;
		}
	}

	#endregion ---- class migration helper --------------------------------------------
}
