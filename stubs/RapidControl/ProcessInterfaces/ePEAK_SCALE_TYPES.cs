// Stand-in for the RapidControl contract enum Agilent.RapidControl.ProcessInterfaces.ePEAK_SCALE_TYPES (the scale type of a trace: 0 = peak scale, 1 = fixed full scale; members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public enum ePEAK_SCALE_TYPES
    {
        FIXED_FULL_SCALE = 1,
    }
}
