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
	public class DeviceSettingsBaseType
	{
		
		private AutomaticTurnOnType automaticTurnOnField;

		/// <remarks/>
		public AutomaticTurnOnType AutomaticTurnOn
		{
			get {
				return this.automaticTurnOnField;
			}
			set {
				this.automaticTurnOnField = value;
			}
		}
	}
    #pragma warning restore 1591
}
