using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.Rid.Serializer
{
	/// <summary>
	/// RID module settings data; 
	/// supported schema instance example:<br></br>
	/// <RidDeviceSettings>	<br></br>
	///		<AtPowerOn_TurnOnHeater>false</AtPowerOn_TurnOnHeater> <br></br>
	/// 	<Output1>100mV</Output1>  <br></br>
	/// 	<AutomaticTurnOn>  <br></br>
	/// 		<TurnOn>true</TurnOn>
	/// 		<DateTime>2007-09-05T17:05:49.3125+08:00</DateTime> 
	/// 	</AutomaticTurnOn>
	/// </RidDeviceSettings>
	/// </summary>
	[Serializable()]
	[DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[XmlRoot(Namespace="", IsNullable=false)]
	[XmlType(AnonymousType=true)]
	public class RidDeviceSettings : DeviceSettingsBaseType 
	{
		private bool atPowerOn_TurnOnHeaterField;
		private AnalogOutputRangeEnum output1Field;

		public bool AtPowerOn_TurnOnHeater 
		{
			get 
			{
				return this.atPowerOn_TurnOnHeaterField;
			}
			set 
			{
				this.atPowerOn_TurnOnHeaterField = value;
			}
		}

		public AnalogOutputRangeEnum Output1 
		{
			get 
			{
				return this.output1Field;
			}
			set 
			{
				this.output1Field = value;
			}
		}
	}


}
