using System;
using System.CodeDom.Compiler;

#pragma warning disable 1591


namespace Agilent.LCDrivers.ApplicationCustomization
{
	/// <summary>
	/// Kind of Licop implementation
	/// </summary>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	public enum LicopTypeEnum
	{
		
		ComLicop,
		
		DotNetLicop,
	}
}
