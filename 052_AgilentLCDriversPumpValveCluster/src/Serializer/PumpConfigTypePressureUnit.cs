namespace Agilent.LCDrivers.PumpValveCluster.Serializer
{
	using System;
	using System.CodeDom.Compiler;
	using System.Xml;
	using System.Xml.Schema;
	using System.Xml.Serialization;

	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
	[GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	public enum PumpConfigTypePressureUnit {
		Unit_Bar,
		Unit_Psi,
		Unit_MPa,
	}
}
