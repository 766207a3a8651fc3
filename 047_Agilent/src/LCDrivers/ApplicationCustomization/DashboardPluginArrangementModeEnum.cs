using System;
using System.CodeDom.Compiler;

#pragma warning disable 1591


namespace Agilent.LCDrivers.ApplicationCustomization
{
	/// <summary>
	/// Arrangement of the dashboard plugins
	/// </summary>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	public enum DashboardPluginArrangementModeEnum
	{
		
		Default,
		
		Horizontal,
		
		Vertical,
	}
}
