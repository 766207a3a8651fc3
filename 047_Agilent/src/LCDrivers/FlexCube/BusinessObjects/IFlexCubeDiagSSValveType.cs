namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
  #region Using Directives
  using Agilent.DriverBase.DriverBaseBO;
  #endregion

  /// <summary>
  /// IFlexCubeDiagSSValveType BO.
  /// </summary>
  public interface IFlexCubeDiagSSValveType
  {
    #region Properties
   
    /// <summary>
    /// GetValue or sets the Position.
    /// </summary>
    int Position
    { get; set; }

    /// <summary>
    /// GetValue or sets the Channel1UserName.
    /// </summary>
    string Channel1UserName
    { get; set; }

    /// <summary>
    /// GetValue or sets the Channel2UserName.
    /// </summary>
    string Channel2UserName
    { get; set; }

    /// <summary>
    /// GetSpecified the Channel1UserNameSpecified.
    /// </summary>
    bool Channel1UserNameSpecified { get; }

    /// <summary>
    /// GetSpecified the Channel2UserNameSpecified.
    /// </summary>
    bool Channel2UserNameSpecified { get; }

    #endregion
  }
}
