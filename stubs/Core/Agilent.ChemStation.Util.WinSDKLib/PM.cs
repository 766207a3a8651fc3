// Stand-in for the flags of PeekMessage.
namespace Agilent.ChemStation.Util.WinSDKLib
{
    public enum PM : uint
    {
        NOREMOVE = 0,
        REMOVE = 1
    }
}
