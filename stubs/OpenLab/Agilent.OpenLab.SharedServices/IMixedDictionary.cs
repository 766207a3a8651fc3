// Stand-in for the shared-services name/value stores (settings, attributes, run parameters).
namespace Agilent.OpenLab.SharedServices
{
    public interface IMixedDictionary
    {
        bool TryGet(string name, out string value);

        void Set(string name, string value);

        bool Contains(string name);

        void Remove(string name);

        void Clear();
    }
}
