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
	public class CommonRequest_DownloadPretreatment : RequestBaseType
    {
		
		private string pretreatmentField;

		/// <remarks/>
		public string Pretreatment
		{
			get
			{
				return this.pretreatmentField;
			}
			set
			{
				this.pretreatmentField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class CommonRequest_DownloadDeviceSettings : RequestBaseType
    {
		
		private string deviceSettingsField;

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
	public class CommonRequest_DownloadMethod : RequestBaseType
    {
		
		private string methodField;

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
	public class CommonRequest_GetDeviceState : RequestBaseType
    {
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class CommonRequest_GetMethodType : RequestBaseType
    {
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class CommonRequest_GetDeviceSettingsType : RequestBaseType
	{
	}
    #pragma warning restore 1591
}
