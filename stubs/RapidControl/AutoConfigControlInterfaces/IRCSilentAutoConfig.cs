// Stand-in for the RapidControl contract interface Agilent.RapidControl.AutoConfigControlInterfaces.IRCSilentAutoConfig (members as the project calls them).
namespace Agilent.RapidControl.AutoConfigControlInterfaces
{
    public interface IRCSilentAutoConfig : IRCAutoConfigControlIF
    {
    }
}
