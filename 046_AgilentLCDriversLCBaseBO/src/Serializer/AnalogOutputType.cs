namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
	using System;
	using System.Xml.Serialization;

	/// <remarks/>
	#pragma warning disable 1591
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class AnalogOutputType
	{
		
		private int analogZeroField;

		private int analogAttField;

		/// <remarks/>
		public int AnalogZero
		{
			get
			{
				return this.analogZeroField;
			}
			set
			{
				this.analogZeroField = value;
			}
		}
		
		/// <remarks/>
		public int AnalogAtt
		{
			get
			{
				return this.analogAttField;
			}
			set
			{
				this.analogAttField = value;
			}
		}
	}
    #pragma warning restore 1591
}
