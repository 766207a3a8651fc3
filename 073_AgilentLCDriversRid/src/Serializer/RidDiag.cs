using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO.Serializer;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.Rid.Serializer
{
	/// <summary>
	/// Rid Diagnosis BO; 
	///   supported schema:<br></br>
	///		<RidDiag> <br></br>
	///			<MethodChangeExpected>false</MethodChangeExpected><br></br>
	///			<RunStart> <br></br>
	///				<RISignal>1.1</RISignal> <br></br>
	///			</RunStart> <br></br>
	///			<RunStop> <br></br>
	///				<RISignal>1.1</RISignal> <br></br>
	///			</RunStop> <br></br>
	///		</RidDiag> <br></br><br></br>
	/// </summary>
	[SerializableAttribute()]
	[DesignerCategoryAttribute("code")]
	[GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[DebuggerStepThroughAttribute()]
	[XmlRoot(Namespace="", IsNullable=false)]
	public class RidDiag : LCDiagBaseType 
	{
		private RunStartStopType runStartField;
		private RunStartStopType runStopField;

		public RunStartStopType RunStart 
		{
			get 
			{
				return this.runStartField;
			}
			set 
			{
				this.runStartField = value;
			}
		}

		public RunStartStopType RunStop 
		{
			get 
			{
				return this.runStopField;
			}
			set 
			{
				this.runStopField = value;
			}
		}

 	}


}
