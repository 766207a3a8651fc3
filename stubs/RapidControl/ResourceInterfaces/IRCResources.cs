// Stand-in for the RapidControl contract interface Agilent.RapidControl.ResourceInterfaces.IRCResources (members as the project calls them).
namespace Agilent.RapidControl.ResourceInterfaces
{
    public interface IRCResources
    {
        Agilent.RapidControl.ResourceInterfaces.IRCResourceResult CheckResource(string id);
        Agilent.RapidControl.ResourceInterfaces.IRCResourceResult ExecuteResourceAction(string itemID, Agilent.RapidControl.KeyValueInterfaces.IRCKeyValueCollection inParameters, out Agilent.RapidControl.KeyValueInterfaces.IRCKeyValueCollection outParameters);
        Agilent.RapidControl.ResourceInterfaces.IRCResourceResult GetResourceProperty(string id, out Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue value);
        Agilent.RapidControl.ResourceInterfaces.IRCResourceResult SetResourceProperty(Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue value);
        bool CheckResources(string[] ids, out Agilent.RapidControl.ResourceInterfaces.IRCResourceResult[] results);
        bool GetResourceProperties(string[] ids, out Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue[] values, out Agilent.RapidControl.ResourceInterfaces.IRCResourceResult[] results);
        bool SetResourceProperties(Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue[] values, bool rollbackOnError, out Agilent.RapidControl.ResourceInterfaces.IRCResourceResult[] results);
    }
}
