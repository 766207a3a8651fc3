namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
  #region Using Directives

  using System.ComponentModel;

  using Agilent.DriverBase.DriverBaseBO;
  using Agilent.LCDrivers.LCBaseBO;

	#endregion

  /// <summary>
  /// Specifies the state of the pump a the start of a method etc.
  /// </summary>
  public interface IFlexCubeMethod :
    ILCMethod,
    IMethod,
    IMethodPart,
    IConfigDependentBusinessObject,
    IBusinessObjectWithUnits,
    IBusinessObjectWithDefault,
    IBusinessObjectWithFullDefault,
    IBusinessObjectWithLimits,
    INotifyPropertyChanged,
    IDataErrorInfo
  {
    #region Properties

    /// <summary>
    /// Use Left Side Valve.
    /// </summary>
    bool UseValveLeft
    { get; set; }

    /// <summary>
    /// Use Right Side Valve.
    /// </summary>
    bool UseValveRight
    { get; set; }

    /// <summary>
    /// Use Pump.
    /// </summary>
    bool UsePump
    { get; set; }

    /// <summary>
    /// Use Solvent Selection Valve.
    /// </summary>
    bool UseSSValve
    { get; set; }

    /// <summary>
    /// Revision History:
    /// F.01.05.
    /// 
    /// The property PumpSpecified indicates whether the pump section is specified
    /// in the Flex Cube method or not.
    /// </summary>
    new bool PumpSpecified
    { get; }

    /// <summary>
    /// Revision History:
    /// F.01.05.
    /// 
    /// The property ValveLeftSpecified indicates whether the valve left section
    /// is specified in the Flex Cube method or not.
    /// </summary>
    new bool ValveLeftSpecified
    { get; }

    /// <summary>
    /// Revision History:
    /// F.01.05.
    /// 
    /// The property ValveRightSpecified indicates whether the valve right section
    /// is specified in the Flex Cube method or not.
    /// </summary>
    new bool ValveRightSpecified
    { get; }

    /// <summary>
    /// Revision History:
    /// F.01.05.
    /// 
    /// The property SSVSpecified indicates whether the solvent selection
    /// valve section is specified in the Flex Cube method or not.
    /// </summary>
    new bool SSVSpecified
    { get; }

    /// <summary>
    /// Identifies whether the Pump section is properly supported 
    /// for the capability of the module.
    /// </summary>
    new bool PumpSupported
    { get; }

    /// <summary>
    /// Identifies whether the ValveLeft section is properly supported 
    /// for the capability of the module.
    /// </summary>
    new bool ValveLeftSupported
    { get; }

    /// <summary>
    /// Identifies whether the ValveRight section is properly supported 
    /// for the capability of the module.
    /// </summary>
    new bool ValveRightSupported
    { get; }

    /// <summary>
    /// Identifies whether the solvent selection valve section is properly supported 
    /// for the capability of the module.
    /// </summary>
    new bool SSVSupported
    { get; }

    /// <summary>
    /// Pump parameters.
    /// </summary>
    new IFlexCubePumpType Pump
    { 
      // Hides the base Pump with the FlexCube type; code holding only the base interface sees the
      // base member.
      get;
    }

    /// <summary>
    /// Valve Left parameters.
    /// </summary>
    new IFlexCubeValveType ValveLeft
    { 
      // Hides the base member with the FlexCube valve type; ValveRight does the same.
      get;
    }

    /// <summary>
    /// Valve Right parameters.
    /// </summary>
    new IFlexCubeValveType ValveRight
    { 
      get;
    }

    /// <summary>
    /// Solvent selection valves parameters.
    /// </summary>
    new IFlexCubeSSValvesType SSV
    { 
      // Hides the base SSV; read SSVSpecified and SSVSupported before using it.
      get;
    }

    #endregion Properties

  }
}
