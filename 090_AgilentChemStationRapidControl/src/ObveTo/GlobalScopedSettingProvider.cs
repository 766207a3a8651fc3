/*
 * Setting provider whose values are tagged with the global-scope setting attribute.
 */
using Agilent.Configuration;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
	internal class GlobalScopedSettingProvider : SettingProvider
	{
		public GlobalScopedSettingProvider(int instrumentId) :
			base(instrumentId, new GlobalScopedSettingAttribute())
		{
		}
	}
}
