/*
 * Setting provider whose values are tagged with the instrument-scope setting attribute, for one
 * instrument id.
 */
using Agilent.Configuration;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
	internal class InstrumentScopedSettingProvider : SettingProvider
	{
		public InstrumentScopedSettingProvider(int instrumentId) :
			base(instrumentId, new InstrumentScopedSettingAttribute())
		{
		}
	}
}
