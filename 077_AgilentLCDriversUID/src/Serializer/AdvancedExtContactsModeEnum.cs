namespace Agilent.LCDrivers.UID.Serializer
{
	using System;
	using System.Xml.Serialization;
	
	
	/// <summary>
	/// External contact states
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	public enum AdvancedExtContactsModeEnum
	{
		/// <summary>
		/// external contact is open
		/// </summary>
		ExtCont_Open,
		/// <summary>
		/// external contact is closed
		/// </summary>
		ExtCont_Closed,
		/// <summary>
		/// external contact is unchanged
		/// </summary>
		ExtCont_Unchanged,
	}
}
