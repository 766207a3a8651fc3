using System;

using Agilent.DriverBase.DriverBaseBO;

using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
  /// <summary>
  /// Interface for the auxiliary business object. 
  /// This interface shall be implemented by the futher 
  /// auxiliary drivers BO.
  /// </summary>
  public interface IAuxiliary : IMethodPart
  {
    /// <summary>
    /// Speed for drawing sample.
    /// </summary>
    Double DrawSpeed
    {
      get;
      set;
    }

    /// <summary>
    /// Speed for injecting sample. 
    /// </summary>
    Double EjectSpeed
    {
      get;
      set;
    }

    /// <summary>
    /// Offset applied when done with drawing sample.
    /// </summary>
    Double DrawPositionOffset
    {
      get;
      set;
    }

    /// <summary>
    /// Duration after done with drawing sample.
    /// </summary>
    Double WaitTimeAfterDrawing
    {
      get;
      set;
    }

    /// <summary>
    /// Do we need to use the following attribute?
    /// </summary>
    Boolean WaitTimeAfterDrawingSpecified
    {
      // This is read-only and paired with WaitTimeAfterDrawing. It tells whether the optional
      // value is written out; callers cannot set it directly.
      get;
    }

    /// <summary>
    /// Factor for sample flush out volume.
    /// </summary>
    Double SampleFlushOutFactor
    {
      get;
      set;
    }

    /// <summary>
    /// Do we need to use the following attribute?
    /// </summary>
    Boolean SampleFlushOutFactorSpecified
    {
      // This is read-only and paired with SampleFlushOutFactor. A false value means the factor is
      // left out of the serialized method.
      get;
    }

    /// <summary>
    /// Draw position detection.
    /// </summary>
    Boolean DrawPositionDetectionEnabled
    {
      get;
      set;
    }

    /// <summary>
    /// Do we need to use the following attribute?
    /// </summary>
    Boolean DrawPositionDetectionEnabledSpecified
    {
      // This is read-only and paired with DrawPositionDetectionEnabled. A false value leaves the
      // optional flag out.
      get;
    }

    #region translation data
    /// <summary>
    /// Each numeric setting has a unit, a format string and an input mask, which are used for
    /// display and entry. DrawPositionDetectionEnabled is a Boolean and has no such triple.
    /// </summary>
    string DrawSpeed_Unit { get; }
    string DrawSpeed_FormatString { get; }
    string DrawSpeed_InputMask { get; }
    
    string EjectSpeed_Unit { get; }
    string EjectSpeed_FormatString { get; }
    string EjectSpeed_InputMask { get; }

    string DrawPositionOffset_Unit { get; }
    string DrawPositionOffset_FormatString { get; }
    string DrawPositionOffset_InputMask { get; }
    
    string WaitTimeAfterDrawing_Unit { get; }
    string WaitTimeAfterDrawing_FormatString { get; }
    string WaitTimeAfterDrawing_InputMask { get; }
    
    string SampleFlushOutFactor_Unit { get; }
    string SampleFlushOutFactor_FormatString { get; }
    string SampleFlushOutFactor_InputMask { get; }
    #endregion
  }
}
