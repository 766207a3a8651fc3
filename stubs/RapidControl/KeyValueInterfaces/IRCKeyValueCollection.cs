// Stand-in for the RapidControl contract interface Agilent.RapidControl.KeyValueInterfaces.IRCKeyValueCollection (members as the project calls them).
namespace Agilent.RapidControl.KeyValueInterfaces
{
    public interface IRCKeyValueCollection : IRCKeyValue
    {
        Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue AddNewEntry(string id);
        Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue InsertNewEntry(int entryIndex, string id);
        Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue[] Entries { get; set; }
        void Add(Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue entry);
        void Clear();
        void InsertAt(int entryIndex, Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue entry);
        void RemoveAt(int entryIndex);
        void RemoveID(string id);
    }
}
