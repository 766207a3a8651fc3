namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
  #region Using Directives

  using System.ComponentModel;

  using Agilent.DriverBase.DriverBaseBO;
  using Agilent.LCDrivers.LCBaseBO;

  #endregion

  /// <summary>
  /// IFlexCubeConfiguration BO.
  /// </summary>
  public interface IFlexCubeConfiguration :
    ILCConfiguration,
    IConfiguration,
    IConfigPart,
    IBusinessObjectWithUnits,
    IBusinessObjectWithDefault,
    INotifyPropertyChanged,
    IDataErrorInfo
  {
    #region Properties
        
    /// <summary>
    /// Returns whether the pump is installed.
    /// </summary>
    new bool IsPumpInstalled
    {
      // Redeclared with new and made settable, hiding the base interface member of the same name.
      get;
      set;
    }

    /// <summary>
    /// Returns whether the solvent selection valve is installed.
    /// </summary>
    new bool IsSolventSelectionValveInstalled
    {
      // Also redeclared with new; a cast to the base interface reaches the hidden member.
      get;
      set;
    }


    /// <summary>
    /// Indicates whether the known left valve is installed.
    /// </summary>
    new bool IsLeftValveInstalled
    {
      // The left valve is "known", separate from the left valve pod flag below.
      get;
      set;
    }

    /// <summary>
    /// Indicates whether the known right valve is installed.
    /// </summary>
    new bool IsRightValveInstalled
    {
      get;
      set;
    }

    /// <summary>
    /// Returns whether the left valve pod is installed.
    /// </summary>
    new bool IsLeftValvePodInstalled
    {
      // The pod flags are kept apart from the valve flags; one may be set without the other.
      get;
      set;
    }

    /// <summary>
    /// Returns whether the right valve pod is installed.
    /// </summary>
    new bool IsRightValvePodInstalled
    {
      get;
      set;
    }

    /// <summary>
    /// Indicates whether the known valve left is installed.
    /// </summary>
    bool ValveHeadLeftSpecified 
    { 
      // Read-only; tells whether ValveLeft holds data, so read it before using ValveLeft.
      get;
    }

    /// <summary>
    /// Known left valve.
    /// </summary>
    IFlexCubeValveInstalled ValveLeft
    { 
      get;
    }

    /// <summary>
    /// Indicates whether the known valve right is installed.
    /// </summary>
    bool ValveHeadRightSpecified 
    { 
      // Read-only; guards ValveRight the same way.
      get;
    }

    /// <summary>
    /// Known right valve.
    /// </summary>
    IFlexCubeValveInstalled ValveRight
    { 
      get;
    }

    #endregion Properties


  }
}
