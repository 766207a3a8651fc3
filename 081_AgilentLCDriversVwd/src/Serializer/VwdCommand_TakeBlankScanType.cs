using System;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO.Serializer;
namespace Agilent.LCDrivers.Vwd.Serializer
{
	/// <summary>
	/// This command is used to get a blank scan of a VWD/DAD.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class VwdCommand_TakeBlankScanType : CommandBaseType
	{

	}
}
