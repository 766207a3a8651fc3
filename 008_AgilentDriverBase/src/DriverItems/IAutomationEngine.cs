using System.Collections.Generic;

namespace Agilent.DriverBase.DriverItems
{
  public enum AutomationEngineMode
  {
    Control,
    Process,
    Config,
    // Names the driver base uses for the engines of its control, process and configuration interfaces.
    Disabled = Control,
    SimCalc = Process,
    RRC = Config,
    // Names the sampler driver uses for the engines of its control and process interfaces.
    PreInitialized = Control,
    Online = Process,
    // Names the column compartment drivers use for the engine of their control interfaces' column tag resources.
    Direct = Control,
    RunMode = Control, OnPremise = Control
  }


  public interface IAutomationEngine
  {
    /// <summary>
    /// descriptionsChanged tells the caller to fetch the item descriptors again.
    /// </summary>
    void ReInit(out bool descriptionsChanged);

    List<IAutomationItemDescriptor> GetItemDescriptors();

    IAutomationItemDescriptor GetItemDescriptor(string itemID);

    /// <summary>
    /// Output arrays line up with itemIDs by index.
    /// </summary>
    void GetCurrentValues(string[] itemIDs, out IAutomationItemValue[] values, out IAutomationItemResult[] results);

    /// <summary>
    /// Changes go to the write cache only; a result at or above rollbackSeverity rolls the batch
    /// back and returns false.
    /// </summary>
    bool SetWriteCacheValues(IAutomationItemValue[] values, AutomationItemResultEnum rollbackSeverity, out IAutomationItemResult[] results);

    IAutomationItemResult ExecuteOnWriteCache(string itemID, IAutomationItemValueCollection inParameters, out IAutomationItemValueCollection outParameters);

    void CheckCurrent(string[] itemIDs, out IAutomationItemResult[] results);

    /// <summary>
    /// Gives the results a second time, checked against the earlier results.
    /// </summary>
    IAutomationItemResult[] CheckWriteCacheValidationResults(string[] itemIDs, IAutomationItemResult[] previousResults);
  }
}
