using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace Agilent.Shared.CustomEnterpriseLogging
{
  /// <summary>
  /// Logging priorities we currently use. There is more available for future.
  /// </summary>
  public enum LoggingPriorities
  {
    Lowest = 1,
    Low = 2,
    Normal = 3,
    High = 4,
    Highest = 5
  }

  /// <summary>
  /// Logging Categories we currently use. There is more available for future.
  /// </summary>
  public enum LoggingCategoryEnum
  {
    /// <summary>
    /// Error category used for logging.
    /// </summary>
    Error = 0,
    /// <summary>
    /// Warning category used for logging.
    /// </summary>
    Warning = 1,
    /// <summary>
    /// Info category used for logging.
    /// </summary>
    Info = 2,
    /// <summary>
    /// Debug category used for logging.
    /// </summary>
    Debug = 3
  }
}
