using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

#pragma warning disable 1591


namespace Agilent.DriverBase.DriverBaseBO.Serializer
{
	/// <summary>
	/// Ramp type of an expected trace
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	public enum ExpectedTracesPropertiesTraceRampType
	{
		
		RampUp,
		
		StepUp,
	}
}
