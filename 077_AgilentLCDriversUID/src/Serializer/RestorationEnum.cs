namespace Agilent.LCDrivers.UID.Serializer
{
	using System;
	using System.Xml.Serialization;
	
	/// <summary>
	/// External contact restorations
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	public enum RestorationEnum 
	{
		/// <summary>
		/// no restoration is possible
		/// </summary>
		No_Restoration,
		/// <summary>
		/// restoration writing '0' on corresponding output at run end
		/// </summary>
		Restoration_At_Run_End,
	}
}
