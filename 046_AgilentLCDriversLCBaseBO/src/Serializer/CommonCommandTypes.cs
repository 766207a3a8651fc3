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
	public class CommonCommand_DiagnosticLampIntensity : CommandBaseType
    {
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class CommonCommand_DiagnosticHolmiumTest : CommandBaseType
    {
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class CommonCommand_ShutdownSystem : CommandBaseType
    {
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class CommonCommand_GetSystemReady : CommandBaseType
    {
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class CommonCommand_UpdateMethodType : CommandBaseType
    {
		
		private int cookieField;

		private string methodField;

		/// <remarks/>
		public int Cookie
		{
			get
			{
				return this.cookieField;
			}
			set
			{
				this.cookieField = value;
			}
		}
		
		/// <remarks/>
		public string Method
		{
			get
			{
				return this.methodField;
			}
			set
			{
				this.methodField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class CommonCommand_UpdateDeviceSettingsType : CommandBaseType
    {
		
		private int cookieField;

		private string deviceSettingsField;

		/// <remarks/>
		public int Cookie
		{
			get
			{
				return this.cookieField;
			}
			set
			{
				this.cookieField = value;
			}
		}
		
		/// <remarks/>
		public string DeviceSettings
		{
			get
			{
				return this.deviceSettingsField;
			}
			set
			{
				this.deviceSettingsField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class CommonCommand_SetInstrumentKeyboardlockType : CommandBaseType
    {
		
		private bool lockField;

		/// <remarks/>
		public bool Lock
		{
			get
			{
				return this.lockField;
			}
			set
			{
				this.lockField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class CommonCommand_IdentifyDeviceType : CommandBaseType
    {
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class CommonCommand_SetErrorMethodType : CommandBaseType
    {
		
		private LCSetErrorMethodEnum stateField;

		/// <remarks/>
		public LCSetErrorMethodEnum State
		{
			get
			{
				return this.stateField;
			}
			set
			{
				this.stateField = value;
			}
		}
	}
    #pragma warning restore 1591
}
