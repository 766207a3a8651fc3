// Stand-in for the network location of a shared-services instrument controller.
namespace Agilent.OpenLab.SharedServices
{
    public class NetworkLocation
    {
        public NetworkLocation(bool isLocal)
        {
            IsLocal = isLocal;
        }

        public bool IsLocal { get; private set; }
    }
}
