// Stand-in for a shared-services permission.
namespace Agilent.OpenLab.SharedServices.Security
{
    public class Permission
    {
        public Permission(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }
    }
}
