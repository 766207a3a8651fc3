/*
 * One automation item behind an engine. It reads from a current data root and writes or executes
 * against a separate write-cache root, and each call returns a result.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.DriverBase.DriverItems
{
  internal interface IAutomationItem : IAutomationItemDescriptor
  {
    /// <summary>
    /// Both data roots are passed here, together with the configuration the item works against.
    /// </summary>
    void Init(string id, DriverItemAccessModeEnum accessMode, IConfiguration configuration, IBusinessObject currentDataRoot, IBusinessObject dataRootWriteCache);

    IAutomationItemResult GetCurrentValue(out IAutomationItemValue value);

    IAutomationItemResult SetWriteCacheValue(IAutomationItemValue value, AutomationItemResultEnum rollbackSeverity);

    IAutomationItemResult CheckWriteCacheValidationResult();

    IAutomationItemResult ExecuteOnWriteCache(IAutomationItemValueCollection inParameters, out IAutomationItemValueCollection outParameters);

    IAutomationItemResult CheckCurrent();
  }
}
