// Stand-in for the RapidControl contract interface Agilent.RapidControl.ProcessInterfaces.IRCProcessIFMethod (members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public interface IRCProcessIFMethod
    {
        bool ValidateEntireMethod();
        void GetDefaultMethodSettings(out string xmlMethodSettings);
        void GetMethodSettings(out string xmlMethodSettings);
        void SetMethodSettings(string xmlMethodSettings);
    }
}
