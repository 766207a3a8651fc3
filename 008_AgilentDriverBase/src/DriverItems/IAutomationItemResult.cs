using System;

namespace Agilent.DriverBase.DriverItems
{
  public enum AutomationItemResultEnum
  {
    /// <summary>
    /// Larger numbers are more severe; this order is what the rollbackSeverity comparison relies
    /// on.
    /// </summary>
    UnknownID = 7,
    MissingArgument = 6,
    DuplicateArgument = 5,
    WrongType = 4,
    AccessDenied = 3,
    InvalidValue = 2,
    Unavailable = 1,
    Ok = 0,
    OK = Ok,
    // The results the driver base's resource interfaces report and pass as rollback thresholds.
    Information = 8,
    Skipped = 9,
    NotApplicable = 10,
    Warning = 11,
    Overflow = 12,
    Underflow = 13,
    Fail = 14,
  }



  public interface IAutomationItemResult
  {
    AutomationItemResultEnum Enum { get; }
    string Text { get; }
    /// <summary>
    /// True only when Enum is Ok.
    /// </summary>
    bool IsOk { get; }
  }
}
