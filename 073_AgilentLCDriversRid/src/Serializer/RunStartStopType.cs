using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Agilent.LCDrivers.Rid.Serializer
{
	[DesignerCategoryAttribute("code")]
	[SerializableAttribute()]
	[GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
	[DebuggerStepThroughAttribute()]
	public class RunStartStopType
	{
		private double rISignalField;

		public double RISignal 
		{
			get 
			{
				return this.rISignalField;
			}
			set 
			{
				this.rISignalField = value;
			}
		}
	}
}
