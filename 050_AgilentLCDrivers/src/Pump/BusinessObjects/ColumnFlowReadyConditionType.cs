using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;
using Serializer = Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  /// <summary>
  /// <summaryLine>
  /// BO representing the ColumnFlowReadyConditionType ComplexType 
  /// </summaryLine>
  /// </summary>
  sealed public class ColumnFlowReadyConditionType : MethodPart, IColumnFlowReadyCondition
  {
    #region private members

    /// <summary>
    /// backing field for property <see cref="ColumnFlowReadyConditionMode"/>
    /// </summary>
    private ColumnFlowReadyConditionModeEnum m_columnFlowReadyConditionMode;

    /// <summary>
    /// backing field for property <see cref="Deviation"/>
    /// </summary>
    private double m_deviation;

    /// <summary>
    /// backing field for property <see cref="Deviation_FormatString"/>
    /// </summary>
    private string m_deviationFormatString;

    /// <summary>
    /// backing field for property <see cref="Deviation_InputMask"/>
    /// </summary>
    private string m_deviationInputMask;

    /// <summary>
    /// backing field for property <see cref="Deviation_Unit"/>
    /// </summary>
    private string m_deviationUnit;

    /// <summary>
    /// backing field for property <see cref="DeviationSpecified"/>
    /// </summary>
    private bool m_deviationValid;
    #endregion // private members

    #region constructors

    /// <summary>
    /// Standard constructor for instantiating a new BO with all attributes empty.
    /// </summary>
    /// <param name="root">the root object that contains this business object</param>
    /// <param name="type">specifies the type of method part. Given as one of the <see cref="MethodPart"/> types.</param>
    public ColumnFlowReadyConditionType(PumpMethod root, DataType type)
      : base(root, type)
    {
    }

    /// <summary>
    /// Constructor for instantiating a new BO with its limits and defaults.
    /// </summary>
    /// <param name="root">the root object that contains this business object</param>
    /// <param name="lower">the lower limit object</param>
    /// <param name="upper">the upper limit object</param>
    /// <param name="fullDefault">the full default object</param>
    /// <param name="defaultValue">the default object</param>
    public ColumnFlowReadyConditionType(PumpMethod root, ColumnFlowReadyConditionType lower, ColumnFlowReadyConditionType upper, ColumnFlowReadyConditionType fullDefault, ColumnFlowReadyConditionType defaultValue)
      : base(root, lower, upper, fullDefault, defaultValue)
    {
    }
    #endregion // constructors

    #region frozenlist access and serializable attributes

    /// <summary>
    /// Represents the ColumnFlowReadyConditionMode attribute (<see cref="ColumnFlowReadyConditionModeEnum"/>)
    /// </summary>
    public ColumnFlowReadyConditionModeEnum ColumnFlowReadyConditionMode
    {
      get
      {
        return m_columnFlowReadyConditionMode;
      }
      set
      {
        if (m_columnFlowReadyConditionMode != value)
        {
          m_columnFlowReadyConditionMode = value;
          OnPropertyChanged("ColumnFlowReadyConditionMode");
        }
      }
    }

    /// <summary>
    /// Represents the Deviation attribute
    /// </summary>
    public double Deviation
    {
      get
      {
        return m_deviation;
      }
      set
      {
        if (m_deviation != value)
        {
          m_deviation = value;
          OnPropertyChanged("Deviation");
        }
      }
    }

    /// <summary>
    /// Represents the Deviation Specified attribute, true when the optional attribute Deviation is present in the source document
    /// </summary>
    public bool DeviationSpecified
    {
      get
      {
        // DeviationSpecified depends only on the mode and not on the stored flag. This is why
        // OnPropertyChanged raises it again whenever the mode changes.
        return (ColumnFlowReadyConditionMode == ColumnFlowReadyConditionModeEnum.Deviation_Set);
      }
    }

    /// <summary>
    /// Represents the unit attribute of the Deviation attribute. <![CDATA[The unit in which Deviation is currently shown. It should be one of the units.]]>
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Deviation_Unit
    {
      get
      {
        return m_deviationUnit;
      }
      set
      {
        if (m_deviationUnit != value)
        {
          m_deviationUnit = value;
          OnPropertyChanged("Deviation_Unit");
        }
      }
    }

    /// <summary>
    /// Represents the property containing the format string attribute of the Deviation attribute. 
    /// <![CDATA[The format string that is used to properly format the value in Deviation.]]>
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Deviation_FormatString
    {
      get
      {
        return m_deviationFormatString;
      }
      set
      {
        if (m_deviationFormatString != value)
        {
          m_deviationFormatString = value;
          OnPropertyChanged("Deviation_FormatString");
        }
      }
    }

    /// <summary>
    /// Represents the input mask attribute of the Deviation attribute. 
    /// <![CDATA[The input mask that should be used to properly display the value in Deviation.]]>
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string Deviation_InputMask
    {
      get
      {
        return m_deviationInputMask;
      }
      set
      {
        if (m_deviationInputMask != value)
        {
          m_deviationInputMask = value;
          OnPropertyChanged("Deviation_InputMask");
        }
      }
    }
    #endregion // frozenlist access and serializable attributes

    #region mapper methods

    /// <summary>
    /// Converts a serialized "Serializer.ColumnFlowReadyConditionModeEnum" into a "ColumnFlowReadyConditionModeEnum".
    /// </summary>
    /// <param name="src">The serialized "Serializer.ColumnFlowReadyConditionModeEnum".</param>
    /// <returns>Returns the corresponding "ColumnFlowReadyConditionModeEnum".</returns>
    private static ColumnFlowReadyConditionModeEnum MapColumnFlowReadyConditionMode(Serializer.ColumnFlowReadyConditionModeEnum src)
    {
      switch (src)
      {
        case Serializer.ColumnFlowReadyConditionModeEnum.Always_Ready: return ColumnFlowReadyConditionModeEnum.Always_Ready;
        case Serializer.ColumnFlowReadyConditionModeEnum.Deviation_Set: return ColumnFlowReadyConditionModeEnum.Deviation_Set;
        // Any serializer value other than the two known modes throws instead of falling back to a
        // default.
        default: throw new ArgumentException(string.Format("Unknown unit enum {0} used", src));
      }
    }

    /// <summary>
    /// Converts a "ColumnFlowReadyConditionModeEnum" into a "Serializer.ColumnFlowReadyConditionModeEnum".
    /// </summary>
    /// <param name="src">The "ColumnFlowReadyConditionModeEnum".</param>
    /// <returns>Returns the corresponding serialized "Serializer.ColumnFlowReadyConditionModeEnum".</returns>
    private static Serializer.ColumnFlowReadyConditionModeEnum MapColumnFlowReadyConditionMode(ColumnFlowReadyConditionModeEnum src)
    {
      switch (src)
      {
        case ColumnFlowReadyConditionModeEnum.Always_Ready: return Serializer.ColumnFlowReadyConditionModeEnum.Always_Ready;
        case ColumnFlowReadyConditionModeEnum.Deviation_Set: return Serializer.ColumnFlowReadyConditionModeEnum.Deviation_Set;
        // Mapping back to the serializer form also throws on any value other than the two known
        // modes.
        default: throw new ArgumentException(string.Format("Unknown unit enum {0} used", src));
      }
    }
    #endregion // mapper methods

    #region event handling

    /// <summary>
    /// Called when [property changed].
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    protected override void OnPropertyChanged(string propertyName)
    {
      // The base notification runs first, then any dependent properties are raised.
      base.OnPropertyChanged(propertyName);

      // fire property changed on dependent properties.
      if (propertyName == "ColumnFlowReadyConditionMode")
      {
        // DeviationSpecified has no setter, so binding clients only learn of its change through
        // this extra event.
        OnPropertyChanged("DeviationSpecified");
      }
    }
    #endregion

    #region serializer methods

    /// <summary>
    /// Creates an instance of <![CDATA[Agilent.LCDrivers.Pump.Serializer.ColumnFlowReadyConditionType]]> suited for serialization
    /// </summary>
    /// <returns>Returns the new serialization object.</returns>
    protected override Object CreateSerializerObject()
    {
      return new Serializer.ColumnFlowReadyConditionType();
    }

    /// <summary>
    /// Concrete implementation of the conversion of serialization
    /// data contained in the serialization object into the current object.
    /// </summary>
    /// <param name="serObj">Serialization object to be read.</param>
    protected override void OnCopyFromSerializer(Object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Serializer.ColumnFlowReadyConditionType ser = (Serializer.ColumnFlowReadyConditionType)serObj;

      // mandatory and optional: Copy the enum.
      // optional: Copy the data
      // optional from/full default: Copy from FALSE -> full default TRUE
      //          or from     TRUE -> full default     FALSE: use full default, set specified flag to TRUE.

      ColumnFlowReadyConditionMode = BusinessObject.FromSerEnum(MapColumnFlowReadyConditionMode(ser.ColumnFlowReadyConditionMode));
      // The stored valid flag follows the file, while DeviationSpecified follows the mode. The two
      // can disagree until the object is adapted to the configuration.
      m_deviationValid = ser.DeviationSpecified;
      // Special handling for optional BOs with non-true default values
      if (this.ContainsInfrastructureData)
      {
        // Objects holding infrastructure data, such as limits or defaults, take the serialized
        // value without using the full default.
        Deviation = BusinessObject.FromSerDouble(ser.Deviation, ser.DeviationSpecified);
      }
      else
      {
        // Normal objects pass the full default's Deviation, so the base helper can use it when the
        // file does not specify one.
        Deviation = BusinessObject.FromSerDouble(ser.Deviation, ser.DeviationSpecified,
          ((ColumnFlowReadyConditionType)FullDefault).Deviation, m_deviationValid);
      }
    }

    /// <summary>
    /// Copies the current business object to the data serializer object (Copy from BO to DSO).
    /// </summary>
    /// <param name="serObj">The ser obj.</param>
    protected override void OnCopyToSerializer(Object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Serializer.ColumnFlowReadyConditionType ser = (Serializer.ColumnFlowReadyConditionType)serObj;
      ser.ColumnFlowReadyConditionMode = MapColumnFlowReadyConditionMode(ColumnFlowReadyConditionMode);
      // Deviation is always written. The Specified flag is taken from the mode and not from the
      // stored valid flag.
      ser.Deviation = Deviation;
      ser.DeviationSpecified = DeviationSpecified;
    }
    #endregion // serializer methods

    #region clone and equals

    /// <summary>
    /// Copies all values from <paramref name="src"/> into this instance.
    /// </summary>
    /// <param name="src">The source object from which to copy.</param>
    /// <exception cref="StateException">Thrown if the current object is read-only.</exception>
    /// <exception cref="ArgumentNullException">Thrown if <paramref name="src"/> is null.</exception>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      ColumnFlowReadyConditionType castedSrc = (ColumnFlowReadyConditionType)src;
      ColumnFlowReadyConditionMode = castedSrc.ColumnFlowReadyConditionMode;
      Deviation = castedSrc.Deviation;
      Deviation_FormatString = castedSrc.Deviation_FormatString;
      Deviation_InputMask = castedSrc.Deviation_InputMask;
      Deviation_Unit = castedSrc.Deviation_Unit;
      // The private valid flag is copied directly because no property exposes it.
      m_deviationValid = castedSrc.m_deviationValid;
    }
    #endregion

    #region Configuration

    // Analysis of Consistency between General configuration and Method (instrument configuration, method)
    
    /// <summary>
    /// <see cref="BusinessObject.OnIsConsistentWithConfig" />.
    /// </summary>
    protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
    {

      ResolutionEnum resolution = base.OnIsConsistentWithConfig(inconsistencies);
      // Reports a deviation that the mode needs but the valid flag says is missing; the proposed
      // resolution is to fill it with the default.
      CheckIfMissing("Deviation", PumpMethodResources.Property_ColumnFlowReadyCondition_Deviation,
        DeviationSpecified, m_deviationValid,
        inconsistencies, ref resolution, ResolutionEnum.FillWithDefaultValue);

      // Reports a deviation that is marked valid while the mode does not use it; the proposed
      // resolution is to clear the flag.
      CheckIfUnnecessary("Deviation", PumpMethodResources.Property_ColumnFlowReadyCondition_Deviation,
        DeviationSpecified, m_deviationValid,
        inconsistencies, ref resolution, ResolutionEnum.ClearValidFlag);
      return resolution;
    }

    /// <summary>
    /// <see cref="BusinessObject.OnAdaptToConfig" />
    /// </summary>
    protected override void OnAdaptToConfig()
    {
      // do the default: in addition to adapting member objects recursively. !!Call before Adapt To Configuration!!
      base.OnAdaptToConfig();
      // custom stuff for handling the sole valid flag
      if (DeviationSpecified && !m_deviationValid)
      {
        // When the mode needs a deviation but none is valid, the full default's Deviation is used.
        // For example, a file with Deviation_Set and no deviation ends up with the default value
        // and the flag set true.
        Deviation = ((ColumnFlowReadyConditionType)FullDefault).Deviation;
        m_deviationValid = true;
      }
      else if (!DeviationSpecified && m_deviationValid)
      {
        // Only the flag is cleared here; the old Deviation value stays stored and is still written
        // to the serializer.
        m_deviationValid = false;
      }
    }
    #endregion Configuration

    #region Data binding support

    /// <summary>
    /// Creates a list containing the human readable names and values of the ColumnFlowReadyConditionModeEnum
    /// </summary>
    /// <returns>Returns the created list containing the human readable names and values of the ColumnFlowReadyConditionModeEnum</returns>
    public static List<EnumerationValue> GetColumnFlowReadyConditionModeEnumStringList()
    {
      // A new list is built on each call, and its order sets the order of the choices shown when
      // bound.
      return new List<EnumerationValue>(new EnumerationValue[]
          {
            new EnumerationValue(PumpMethodResources.String_ColumnFlowReadyConditionMode_Always_Ready, ColumnFlowReadyConditionModeEnum.Always_Ready),
            new EnumerationValue(PumpMethodResources.String_ColumnFlowReadyConditionMode_Deviation_Set, ColumnFlowReadyConditionModeEnum.Deviation_Set),
          });
    }
    #endregion Data binding support
  }
}
