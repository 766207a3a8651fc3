// Stand-in for the sample location converter plug-in a registered module names.
namespace Agilent.ChemStation.RapidControl.Registration
{
    public class SampleLocationConversion
    {
        public DotNETInterface SampleLocationConverterPlugIn { get; set; }
    }
}
