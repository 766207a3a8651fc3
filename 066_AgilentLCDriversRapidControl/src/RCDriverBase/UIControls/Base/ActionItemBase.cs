using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base
{
  /// <summary>
  /// Represents a tree item in the Control or Method tree view that performs a
  /// Method action.
  /// </summary>
  public abstract class ActionItemBase : ItemBase
  {
    /// <summary>
    /// Execute this action.
    /// </summary>
    public abstract void Execute();

    /// <summary>
    /// <see cref="Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base.ItemBase"/>
    /// </summary>
    public abstract EItemCheckState CheckState { get; }
  }
}
