/*
 * Ordered child values. Entries can be replaced as a whole array, added, inserted at an index, or
 * removed by index or entry ID, and the New variants build an entry from its ID and return it.
 */
namespace Agilent.DriverBase.DriverItems
{
  public interface IAutomationItemValueCollection : IAutomationItemValue
  {
    IAutomationItemValue[] Entries { get; set; }
    void ClearEntries();
    void AddEntry(IAutomationItemValue entry);
    void InsertEntry(int index, IAutomationItemValue entry);
    void RemoveEntry(int index);
    void RemoveEntry(string entryID);
    IAutomationItemValue AddNewEntry(string entryID);
    IAutomationItemValue InsertNewEntry(int index, string entryID);
  }
}
