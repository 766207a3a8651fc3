namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
	using System;
	using System.Xml.Serialization;

	/// <remarks/>
	#pragma warning disable 1591
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ColumnCompNotReadyLimitType {
		
		private bool notReadyLimitOnField;
		
		private double notReadyLimitValueField;
		
		private bool notReadyLimitValueFieldSpecified;
		
		/// <remarks/>
		public bool NotReadyLimitOn {
			get {
				return this.notReadyLimitOnField;
			}
			set {
				this.notReadyLimitOnField = value;
			}
		}
		
		/// <remarks/>
		public double NotReadyLimitValue {
			get {
				return this.notReadyLimitValueField;
			}
			set {
				this.notReadyLimitValueField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool NotReadyLimitValueSpecified {
			get {
				return this.notReadyLimitValueFieldSpecified;
			}
			set {
				this.notReadyLimitValueFieldSpecified = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ColumnCompTemperatureControlType
	{
		
		private ColumnCompTemperatureControlModeEnum temperatureControlModeField;
		
		private double temperatureField;
		
		private bool temperatureFieldSpecified;
		
		private ColumnCompNotReadyLimitType notReadyLimitField;
		
		/// <remarks/>
		public ColumnCompTemperatureControlModeEnum TemperatureControlMode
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
		
		/// <remarks/>
		public ColumnCompNotReadyLimitType NotReadyLimit {
			get {
				return this.notReadyLimitField;
			}
			set {
				this.notReadyLimitField = value;
			}
		}
	}
    #pragma warning restore 1591
}
