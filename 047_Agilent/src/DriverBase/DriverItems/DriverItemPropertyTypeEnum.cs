using System;
using System.CodeDom.Compiler;

#pragma warning disable 1591


namespace Agilent.DriverBase.DriverItems
{
	/// <summary>
	/// Specifies the value types of driver item properties
	/// </summary>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	public enum DriverItemPropertyTypeEnum
	{
		
		Double,
		
		Integer,
		
		Boolean,
		
		String,
	}
}
