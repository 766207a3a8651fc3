namespace Agilent.LCDrivers.UID.Serializer
{
	using System;
	using System.Xml.Serialization;
	
	
	/// <summary>
	///The ERIModeEnum Enumeration
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	public enum ERIModeEnum
	{
		/// <summary>
		///Any
		/// </summary>
		Any,
		/// <summary>
		///GPIO (stand-alone)
		/// </summary>
		GPIO,
		/// <summary>
		///Remote
		/// </summary>
		Remote,	
	}
}
