/*
 * Chooses whether panes can be selected: none, a single one or several.
 */
using System;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic
{
	public enum PaneSelectionMode
	{
		None,
		Single,
		Multiple
	}
}
