using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

#pragma warning disable 1591


namespace Agilent.DriverBase.DriverItems
{
	/// <summary>
	/// Specifies access modes of driver items
	/// </summary>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	public enum DriverItemAccessModeEnum
	{
		
		/// <summary>
		/// Driver item access is denied
		/// </summary>
		Unavailable,
		
		/// <summary>
		/// Driver item can be read
		/// </summary>
		ReadOnly,
		
		/// <summary>
		/// Driver item can be written
		/// </summary>
		WriteOnly,
		
		/// <summary>
		/// Driver item can be read and written
		/// </summary>
		ReadWrite,
		
		/// <summary>
		/// Driver item can be executed
		/// </summary>
		Execute,
	}
}
