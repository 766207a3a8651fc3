using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;

#pragma warning disable 1591


namespace Agilent.DriverBase.DriverBaseBO.Serializer
{
	/// <summary>
	/// Spectrum type enum
	/// </summary>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
	public enum SpectrumTypeEnum
	{
			/// <summary>
			/// 2D spectrum
			/// </summary>
			[System.Xml.Serialization.XmlEnumAttribute("2DSpectrum")]
			Item2DSpectrum,
			/// <summary>
			/// 3D spectrum
			/// </summary>
			[System.Xml.Serialization.XmlEnumAttribute("3DSpectrum")]
			Item3DSpectrum,
	}
}
