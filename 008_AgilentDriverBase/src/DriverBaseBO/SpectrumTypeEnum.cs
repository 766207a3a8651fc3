using System.Xml.Serialization;

namespace Agilent.DriverBase.DriverBaseBO
{
  public enum SpectrumTypeEnum
  {
    /// <summary>
    /// Serializer counterparts are written as "2DSpectrum" and "3DSpectrum" in the XML.
    /// </summary>
    Spectrum2D,
    Spectrum3D,
    // The name the fluorescence driver uses.
    UV3D = Spectrum3D,
  }
}
