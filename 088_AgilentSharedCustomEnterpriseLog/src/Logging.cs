/*
 * Defines the numeric log priorities 1 to 5, with many alias names mapped onto those five values,
 * and a separate set of category values.
 */
using Microsoft.Practices.EnterpriseLibrary.Logging;

namespace Agilent.Shared.CustomEnterpriseLogging
{
  /// <summary>
  /// Logging priorities we currently use. There is more available for future.
  /// </summary>
  public enum LoggingPriorities
  {
    /// <summary>
    /// Values run from 1 for Lowest to 5 for Highest, so a higher number means a more important
    /// entry.
    /// </summary>
    Lowest = 1,
    Low = 2,
    Normal = 3,
    High = 4,
    Highest = 5,
    // Names the driver parts use for these levels.
    Debug = Lowest, DEBUG3 = Lowest, DEBUG4 = Lowest, DebugLow = Lowest, DebugLevel = Lowest, DebugInformational = Lowest, LOG_DEBUG = Lowest, eDebug = Lowest, APP_DEBUG = Lowest, Diagnostics = Lowest,
    /// <summary>
    /// Aliases share values with the base names, so turning one of these values back into text may
    /// give any name with that value, not necessarily the alias used in code.
    /// </summary>
    LOW = Low, LowPriority = Low, BelowNorm = Low, LogNotice = Low, Information = Low, Category1 = Low, BestPractice = Low, P2 = Low, ZEUS_2 = Low, DriverBase_Level_2 = Low,
    NORMAL = Normal, NormalPriority = Normal, LPriorityNormal = Normal, Medium = Normal, MEDIUM = Normal, MediumPrio = Normal, MediumPriority = Normal, P3Medium = Normal, ImportantInformation = Normal, Warning = Normal, WARNING = Normal, eWarning = Normal, DriverBase_Level_3 = Normal,
    /// <summary>
    /// Error here is priority 4 and Warning above is priority 3; neither is related to
    /// LoggingCategoryEnum's Error 0 and Warning 1.
    /// </summary>
    HIGH = High, HighPriority = High, highPriority = High, P4High = High, HighEmphasis = High, Error = High, ERROR = High, ERROR5 = High, APP_ERROR = High, LPriorityError = High, Error_KPI = High, Serious = High, DriverBase_Level_4 = High,
    VeryHigh = Highest, Critical = Highest, Catastrophic = Highest, FATAL = Highest, Fatal = Highest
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
