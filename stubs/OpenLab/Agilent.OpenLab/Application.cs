// Stand-in for an application registered with the shared services (the key that instruments name as their application).
using Agilent.OpenLab.SharedServices;

namespace Agilent.OpenLab
{
    public class Application : Entity
    {
        internal Application(string uniqueKey, string name)
            : base(name)
        {
            UniqueKey = uniqueKey;
        }

        public string UniqueKey { get; private set; }
    }
}
