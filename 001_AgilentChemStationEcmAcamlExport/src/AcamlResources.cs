/*
 * Container for the instrument read for an export; ChemDataProxy fills its Instrument property.
 */
namespace Agilent.ChemStation.Ecm.AcamlExport
{
  public class AcamlResources
  {
    public AcamlResources()
    {
    }

    #region Properties
    public Instrument Instrument { get; set; }
    #endregion Properties
  }
}
