using System;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO.Serializer;
namespace Agilent.LCDrivers.Vwd.Serializer
{
	/// <summary>
	/// This command is used to stop a running no blank, blank, sample or blank after sample scan.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.SerializableAttribute()]
	public partial class VwdCommand_AbortScanType : CommandBaseType
	{

	}
}
