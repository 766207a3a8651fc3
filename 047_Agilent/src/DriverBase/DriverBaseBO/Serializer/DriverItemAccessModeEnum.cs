using System;
using System.CodeDom.Compiler;

#pragma warning disable 1591


namespace Agilent.DriverBase.DriverBaseBO.Serializer
{
	/// <summary>
	/// Specifies access modes of driver items
	/// </summary>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	public enum DriverItemAccessModeEnum
	{
		
		Unavailable,
		
		ReadOnly,
		
		WriteOnly,
		
		ReadWrite,
		
		Execute,
	}
}
