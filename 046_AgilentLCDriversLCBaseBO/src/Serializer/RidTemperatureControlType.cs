namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
	using System;
	using System.Xml.Serialization;

	/// <remarks/>
	#pragma warning disable 1591
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class RidTemperatureControlType
	{
		
		private RidTemperatureControlModeEnum temperatureControlModeField;

		private double temperatureField;

		private bool temperatureFieldSpecified;

		/// <remarks/>
		public RidTemperatureControlModeEnum TemperatureControlMode
		{
			get
			{
				return this.temperatureControlModeField;
			}
			set
			{
				this.temperatureControlModeField = value;
			}
		}
		
		/// <remarks/>
		public double Temperature
		{
			get
			{
				return this.temperatureField;
			}
			set
			{
				this.temperatureField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TemperatureSpecified
		{
			get
			{
				return this.temperatureFieldSpecified;
			}
			set
			{
				this.temperatureFieldSpecified = value;
			}
		}
	}
    #pragma warning restore 1591
}
