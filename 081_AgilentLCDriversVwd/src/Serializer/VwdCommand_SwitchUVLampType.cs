using System;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO.Serializer;
namespace Agilent.LCDrivers.Vwd.Serializer
{
	/// <summary>
	/// This command is used to switch either on or off the instrument UV lamp.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public partial class VwdCommand_SwitchUVLampType : CommandBaseType
	{
		
		private bool switchOnField;
		
		/// <summary>
		/// Switch UV the lamp on/off.
		/// </summary>
		/// <para>
		/// True = switch on
		/// <para>                                                  
		/// False = switch off
		/// <para> 
		public bool SwitchOn
		{
			get
			{
				return this.switchOnField;
			}
			set
			{
				this.switchOnField = value;
			}
		}
	}
}
