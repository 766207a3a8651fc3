using Agilent.OpenLab.UI.ChemStation.Properties;
using Agilent.OpenLab.SharedServices;
using Agilent.OpenLab.UI.Infrastructure;

namespace Agilent.OpenLab.UI.ChemStation
{
	/// <summary>
	/// Predicate for whether the command is enabled.
	/// </summary>
	public class ChemStationEnabled : ICommandPredicate
	{
		/// <summary>
		/// Gets a value indicating whether if the command can show.
		/// </summary>
		/// <value>
		/// The command show predicate
		/// </value>
		public bool CanShow(object parameter)
		{
			// The parameter may be a list/tile item or a view part; anything else leaves
			// instrument null and hides the command.
			Instrument instrument = null;
			var point1 = parameter as Agilent.OpenLab.UI.Instruments.IInstrumentItem;
			if (point1!=null)
			{
				instrument = point1.Instrument;
			}
			else
			{
				var point2 = parameter as Agilent.OpenLab.UI.Instruments.IInstrumentViewPart;
				if (point2!=null)
				{
					instrument = point2.Instrument;
				}
			}
			// Shows the command only for instruments whose application key is "cs".
			return instrument != null
				&& instrument.Application != null
				&& instrument.Application.UniqueKey == "cs";
		}
	}
}
