namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
	using System;
	using System.Xml.Serialization;
    using Agilent.DriverBase.DriverBaseBO.Serializer;

	/// <remarks/>
	#pragma warning disable 1591
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class AutomaticTurnOnType
	{
		
		private bool turnOnField;

		private System.DateTime dateTimeField;

		/// <remarks/>
		public bool TurnOn
		{
			get
			{
				return this.turnOnField;
			}
			set
			{
				this.turnOnField = value;
			}
		}
		
		/// <remarks/>
		public System.DateTime DateTime
		{
			get
			{
				return this.dateTimeField;
			}
			set
			{
				this.dateTimeField = value;
			}
		}
	}
    #pragma warning restore 1591
}
