namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
  #region Using Directives

  using System.ComponentModel;

  using Agilent.DriverBase.DriverBaseBO;
  using Agilent.LCDrivers.LCBaseBO;

  #endregion

  /// <summary>
  /// IFlexCubeDiag BO.
  /// </summary>
  public interface IFlexCubeDiag :
    ILCDiag,
    IDiag,
    IDiagPart,
    IBusinessObjectWithUnits,
    IBusinessObjectWithDefault,
    INotifyPropertyChanged,
    IDataErrorInfo
  {
    #region Properties

    /// <summary>
    /// GetValue the run start settings.
    /// </summary>
    IRunStartStopType RunStart
    { 
      // Read RunStartSpecified first; the start settings may be absent.
      get;
    }

    /// <summary>
    /// Indicate whether the run start settings are provided or not.
    /// </summary>
    bool RunStartSpecified 
    { 
      get;
    }

    /// <summary>
    /// GetValue the run stop settings.
    /// </summary>
    IRunStartStopType RunStop
    { 
      // Read RunStopSpecified first; the stop settings may be absent.
      get;
    }

    /// <summary>
    /// Indicate whether the run stop settings are provided or not.
    /// </summary>
    bool RunStopSpecified 
    { 
      get;
    }

    #endregion Properties
    
    #region Methods

    /// <summary>
    /// notifyRunStart.
    /// </summary>
    void NotifyRunStart();

    /// <summary>
    /// notifyRunStop.
    /// </summary>
    void NotifyRunStop();

    #endregion Methods
    
  }
}
