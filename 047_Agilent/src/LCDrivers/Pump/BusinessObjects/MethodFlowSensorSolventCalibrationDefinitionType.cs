/*
 * Holds one flow sensor solvent calibration inside a pump method: an integer ID, a name, a
 * description and eleven double correction values at 0, 10, 20 … 100 percent, each with its own
 * format string, input mask and unit text. The ID, name, description and correction values have
 * private setters, so callers load them through SetFSSCParameters. That method either takes all
 * fourteen values directly or looks up an entry by ID in a calibration service obtained from the
 * root method's configuration. OnCopyFrom and OnCopyFromSerializer feed their values into the same
 * method, and OnCopyToSerializer writes the fourteen values back to the serializer object created
 * by CreateSerializerObject. Display strings are recomputed on every read.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Agilent.LCDrivers.Pump.Serializer;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
  /// <summary>
  /// Sealed method part that also implements IMethodFlowSensorSolventCalibrationTypeDefinition. It
  /// overrides the base hooks CreateSerializerObject, OnCopyFrom, OnCopyFromSerializer and
  /// OnCopyToSerializer so that its calibration state travels along with the MethodPart base state.
  /// </summary>
  public sealed class MethodFlowSensorSolventCalibrationDefinitionType : MethodPart, IMethodFlowSensorSolventCalibrationTypeDefinition
  {
    #region Constructors

    /// <summary>
    /// Passes the owning method and the data type straight to the MethodPart base. No field is set
    /// here, so the ID starts at 0, the strings at null and every correction value at 0.0 until
    /// SetFSSCParameters or a copy routine runs.
    /// </summary>
    public MethodFlowSensorSolventCalibrationDefinitionType (PumpMethod root, DataType type)
      : base (root, type)
    {
    }

    /// <summary>
    /// Passes the owning method and the lower, upper, full default and default instances to the
    /// base constructor unchanged. This class reads none of them itself, and the calibration fields
    /// keep their initial values: ID 0, null strings and 0.0 correction values.
    /// </summary>
    public MethodFlowSensorSolventCalibrationDefinitionType(PumpMethod root, MethodFlowSensorSolventCalibrationDefinitionType lower, MethodFlowSensorSolventCalibrationDefinitionType upper,
                                                            MethodFlowSensorSolventCalibrationDefinitionType fullDefault, MethodFlowSensorSolventCalibrationDefinitionType defaultValue)
      : base(root, lower, upper, fullDefault, defaultValue)
    {
    }
    #endregion
    
    #region Property Members

    /// <summary>
    /// Calibration ID, starting at 0. SetFSSCParameters(int) looks up only IDs of 0 or below, so a
    /// positive value here can come only from the fourteen-argument overload, a copy or the
    /// serializer.
    /// </summary>
    private int m_flowSensorSolventCalibrationID = 0;
    /// <summary>
    /// Name of the calibration. It stays null until a load path assigns it, and null is stored as
    /// given.
    /// </summary>
    private string m_flowSensorSolventCalibrationName;
    /// <summary>
    /// Description text. It is handled exactly like the name: no defaults and no validation.
    /// </summary>
    private string m_flowSensorSolventCalibrationDescription;
    /// <summary>
    /// Correction values at eleven evenly spaced percentage points, 0 through 100 in steps of 10.
    /// Each has a matching format string, input mask and unit field below, paired by the number in
    /// its name.
    /// </summary>
    private double m_correctionValue_0_Percent;
    private double m_correctionValue_10_Percent;
    private double m_correctionValue_20_Percent;
    private double m_correctionValue_30_Percent;
    private double m_correctionValue_40_Percent;
    private double m_correctionValue_50_Percent;
    private double m_correctionValue_60_Percent;
    private double m_correctionValue_70_Percent;
    private double m_correctionValue_80_Percent;
    private double m_correctionValue_90_Percent;
    private double m_correctionValue_100_Percent;
    /// <summary>
    /// Format strings read by the matching DisplayValue getters on every call. A null entry makes
    /// double.ToString fall back to the general ("G") format.
    /// </summary>
    private string m_correctionValue_0_Percent_FormatString;
    private string m_correctionValue_10_Percent_FormatString;
    private string m_correctionValue_20_Percent_FormatString;
    private string m_correctionValue_30_Percent_FormatString;
    private string m_correctionValue_40_Percent_FormatString;
    private string m_correctionValue_50_Percent_FormatString;
    private string m_correctionValue_60_Percent_FormatString;
    private string m_correctionValue_70_Percent_FormatString;
    private string m_correctionValue_80_Percent_FormatString;
    private string m_correctionValue_90_Percent_FormatString;
    private string m_correctionValue_100_Percent_FormatString;
    /// <summary>
    /// Input masks. They are only stored and announced through change events, and no other member
    /// of this class reads them.
    /// </summary>
    private string m_correctionValue_0_Percent_InputMask;
    private string m_correctionValue_10_Percent_InputMask;
    private string m_correctionValue_20_Percent_InputMask;
    private string m_correctionValue_30_Percent_InputMask;
    private string m_correctionValue_40_Percent_InputMask;
    private string m_correctionValue_50_Percent_InputMask;
    private string m_correctionValue_60_Percent_InputMask;
    private string m_correctionValue_70_Percent_InputMask;
    private string m_correctionValue_80_Percent_InputMask;
    private string m_correctionValue_90_Percent_InputMask;
    private string m_correctionValue_100_Percent_InputMask;
    /// <summary>
    /// Unit texts. Like the input masks, they are held and reported through change events but play
    /// no part in formatting, copying or serialization in this class.
    /// </summary>
    private string m_correctionValue_0_Percent_Unit;
    private string m_correctionValue_10_Percent_Unit;
    private string m_correctionValue_20_Percent_Unit;
    private string m_correctionValue_30_Percent_Unit;
    private string m_correctionValue_40_Percent_Unit;
    private string m_correctionValue_50_Percent_Unit;
    private string m_correctionValue_60_Percent_Unit;
    private string m_correctionValue_70_Percent_Unit;
    private string m_correctionValue_80_Percent_Unit;
    private string m_correctionValue_90_Percent_Unit;
    private string m_correctionValue_100_Percent_Unit;

    /// <summary>
    /// The ID property carries NoLimitCheck(true) and IncludeIntoReport(false), the reverse of the
    /// attribute values on the name, description and correction value properties.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public int FlowSensorSolventCalibrationID
    {
        get
        {
            return m_flowSensorSolventCalibrationID;
        }

        // Private setter, so outside code cannot assign the ID on its own and must go through
        // SetFSSCParameters. That method writes the field directly rather than through this
        // setter.
        private set
        {
          // The change event is raised only when the value differs, so assigning the current ID
          // again does nothing.
          if (value != m_flowSensorSolventCalibrationID)
          {
              m_flowSensorSolventCalibrationID = value;
              OnPropertyChanged("FlowSensorSolventCalibrationID");
          }
        }
    }

    /// <summary>
    /// Name of the calibration. It carries the same attribute values as the correction values.
    /// </summary>
    [IncludeIntoReport(true)]
    [NoLimitCheck(false)]
    public string FlowSensorSolventCalibrationName
    {
        get
        {
            return m_flowSensorSolventCalibrationName;
        }

        private set
        {
            // String != compares contents in C#. Writing an equal string held in another instance
            // raises no event, while null and the empty string count as different.
            if (value != m_flowSensorSolventCalibrationName)
            {
                m_flowSensorSolventCalibrationName = value;
                OnPropertyChanged("FlowSensorSolventCalibrationName");
            }
        }
    }

    /// <summary>
    /// Description follows the same pattern as the name: a private setter, and a change event only
    /// on a real change.
    /// </summary>
    [IncludeIntoReport(true)]
    [NoLimitCheck(false)]
    public string FlowSensorSolventCalibrationDescription
    {
        get
        {
            return m_flowSensorSolventCalibrationDescription;
        }

        private set
        {
            if (value != m_flowSensorSolventCalibrationDescription)
            {
                m_flowSensorSolventCalibrationDescription = value;
                OnPropertyChanged("FlowSensorSolventCalibrationDescription");
            }
        }
    }

    /// <summary>
    /// Correction value at 0 percent. This and the ten properties after it share one pattern: a
    /// public getter, a private setter, and an event named exactly after the property.
    /// </summary>
    [IncludeIntoReport(true)]
    [NoLimitCheck(false)]
    public double CorrectionValue_0_Percent
    {
        get
        {
            return m_correctionValue_0_Percent;
        }

        private set
        {
            // Doubles are compared with !=. So 0.0 and -0.0 count as equal and raise nothing,
            // while NaN never equals itself and raises the event on each assignment.
            if (value != m_correctionValue_0_Percent )
            {
                m_correctionValue_0_Percent = value;
                OnPropertyChanged("CorrectionValue_0_Percent");
            }
        }
    }

    /// <summary>
    /// Correction value at 10 percent. It reads and notifies the same way as the 0 percent value.
    /// </summary>
    [NoLimitCheck(false)]
    [IncludeIntoReport(true)]
    public double CorrectionValue_10_Percent
    {
        get
        {
            return m_correctionValue_10_Percent;
        }

        private set
        {
            if (value != m_correctionValue_10_Percent )
            {
                m_correctionValue_10_Percent = value;
                OnPropertyChanged("CorrectionValue_10_Percent");
            }
        }
    }

    /// <summary>
    /// Correction value at 20 percent. Because the setter is private, callers change it through
    /// SetFSSCParameters, which notifies whether or not the value changed.
    /// </summary>
    [NoLimitCheck(false)]
    [IncludeIntoReport(true)]
    public double CorrectionValue_20_Percent
    {
        get
        {
            return m_correctionValue_20_Percent;
        }

        private set
        {
            if (value != m_correctionValue_20_Percent )
            {
                m_correctionValue_20_Percent = value;
                OnPropertyChanged("CorrectionValue_20_Percent");
            }
        }
    }

    /// <summary>
    /// Correction value at 30 percent. OnCopyToSerializer writes it to the serializer field of the
    /// same name.
    /// </summary>
    [IncludeIntoReport(true)]
    [NoLimitCheck(false)]
    public double CorrectionValue_30_Percent
    {
        get
        {
            return m_correctionValue_30_Percent;
        }

        private set
        {
            if (value != m_correctionValue_30_Percent )
            {
                m_correctionValue_30_Percent = value;
                OnPropertyChanged("CorrectionValue_30_Percent");
            }
        }
    }

    /// <summary>
    /// Correction value at 40 percent. OnCopyFrom on another instance reads it when this object is
    /// the copy source.
    /// </summary>
    [NoLimitCheck(false)]
    [IncludeIntoReport(true)]
    public double CorrectionValue_40_Percent
    {
        get
        {
            return m_correctionValue_40_Percent;
        }

        private set
        {
            if (value != m_correctionValue_40_Percent )
            {
                m_correctionValue_40_Percent = value;
                OnPropertyChanged("CorrectionValue_40_Percent");
            }
        }
    }

    /// <summary>
    /// Correction value at 50 percent, the midpoint of the eleven entries.
    /// </summary>
    [NoLimitCheck(false)]
    [IncludeIntoReport(true)]
    public double CorrectionValue_50_Percent
    {
        get
        {
            return m_correctionValue_50_Percent;
        }

        private set
        {
            if (value != m_correctionValue_50_Percent )
            {
                m_correctionValue_50_Percent = value;
                OnPropertyChanged("CorrectionValue_50_Percent");
            }
        }
    }

    /// <summary>
    /// Correction value at 60 percent. It follows the same getter, private setter and event
    /// pattern.
    /// </summary>
    [NoLimitCheck(false)]
    [IncludeIntoReport(true)]
    public double CorrectionValue_60_Percent
    {
        get
        {
            return m_correctionValue_60_Percent;
        }

        private set
        {
            if (value != m_correctionValue_60_Percent )
            {
                m_correctionValue_60_Percent = value;
                OnPropertyChanged("CorrectionValue_60_Percent");
            }
        }
    }

    /// <summary>
    /// Correction value at 70 percent. SetFSSCParameters receives it as dPercent70.
    /// </summary>
    [IncludeIntoReport(true)]
    [NoLimitCheck(false)]
    public double CorrectionValue_70_Percent
    {
        get
        {
            return m_correctionValue_70_Percent;
        }

        private set
        {
            if (value != m_correctionValue_70_Percent )
            {
                m_correctionValue_70_Percent = value;
                OnPropertyChanged("CorrectionValue_70_Percent");
            }
        }
    }

    /// <summary>
    /// Correction value at 80 percent. It is loaded from the serializer through FromSerDouble like
    /// its neighbours.
    /// </summary>
    [NoLimitCheck(false)]
    [IncludeIntoReport(true)]
    public double CorrectionValue_80_Percent
    {
        get
        {
            return m_correctionValue_80_Percent;
        }

        private set
        {
            if (value != m_correctionValue_80_Percent )
            {
                m_correctionValue_80_Percent = value;
                OnPropertyChanged("CorrectionValue_80_Percent");
            }
        }
    }

    /// <summary>
    /// Correction value at 90 percent. Equal values raise no event through this setter.
    /// </summary>
    [IncludeIntoReport(true)]
    [NoLimitCheck(false)]
    public double CorrectionValue_90_Percent
    {
        get
        {
            return m_correctionValue_90_Percent;
        }

        private set
        {
            if (value != m_correctionValue_90_Percent )
            {
                m_correctionValue_90_Percent = value;
                OnPropertyChanged("CorrectionValue_90_Percent");
            }
        }
    }

    /// <summary>
    /// Correction value at 100 percent, the last of the eleven points. SetFSSCParameters receives
    /// it as dPercent100.
    /// </summary>
    [IncludeIntoReport(true)]
    [NoLimitCheck(false)]
    public double CorrectionValue_100_Percent
    {
        get
        {
            return m_correctionValue_100_Percent;
        }

        private set
        {
            if (value != m_correctionValue_100_Percent )
            {
                m_correctionValue_100_Percent = value;
                OnPropertyChanged("CorrectionValue_100_Percent");
            }
        }
    }

    /// <summary>
    /// Display strings are computed, not stored: each read formats the current value with the
    /// current format string. No code in this class raises a change event under a DisplayValue
    /// name.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CorrectionValue_0_Percent_DisplayValue
    {
        get
        {
            // For example, a value of 1.5 with format string "F2" gives "1.50", with the decimal
            // separator taken from the current culture. A null format string gives "1.5" in the
            // general format.
            return m_correctionValue_0_Percent.ToString(CorrectionValue_0_Percent_FormatString);
        }
    }

    /// <summary>
    /// Formats the 10 percent value on each read, using CorrectionValue_10_Percent_FormatString.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string CorrectionValue_10_Percent_DisplayValue
    {
        get
        {
            return m_correctionValue_10_Percent.ToString(CorrectionValue_10_Percent_FormatString);
        }
    }

    /// <summary>
    /// Formats the 20 percent value on each read. Changing either the value or its format string
    /// changes the result.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string CorrectionValue_20_Percent_DisplayValue
    {
        get
        {
            return m_correctionValue_20_Percent.ToString(CorrectionValue_20_Percent_FormatString);
        }
    }

    /// <summary>
    /// Formats the 30 percent value with its own format string. It is read-only, with no backing
    /// field.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CorrectionValue_30_Percent_DisplayValue
    {
        get
        {
            return m_correctionValue_30_Percent.ToString(CorrectionValue_30_Percent_FormatString);
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CorrectionValue_40_Percent_DisplayValue
    {
        get
        {
            return m_correctionValue_40_Percent.ToString(CorrectionValue_40_Percent_FormatString);
        }
    }

    /// <summary>
    /// Formats the 50 percent value. Each percentage keeps its own format string, so neighbouring
    /// points can show different precision.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string CorrectionValue_50_Percent_DisplayValue
    {
        get
        {
            return m_correctionValue_50_Percent.ToString(CorrectionValue_50_Percent_FormatString);
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string CorrectionValue_60_Percent_DisplayValue
    {
        get
        {
            return m_correctionValue_60_Percent.ToString(CorrectionValue_60_Percent_FormatString);
        }
    }
    
    /// <summary>
    /// Formats the 70 percent value. It is recomputed on every access, so it never goes stale
    /// against the stored number.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CorrectionValue_70_Percent_DisplayValue
    {
        get
        {
            return m_correctionValue_70_Percent.ToString(CorrectionValue_70_Percent_FormatString);
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CorrectionValue_80_Percent_DisplayValue
    {
        get
        {
            return m_correctionValue_80_Percent.ToString(CorrectionValue_80_Percent_FormatString);
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string CorrectionValue_90_Percent_DisplayValue
    {
        get
        {
            return m_correctionValue_90_Percent.ToString(CorrectionValue_90_Percent_FormatString);
        }
    }

    /// <summary>
    /// Formats the 100 percent value with CorrectionValue_100_Percent_FormatString, the last of the
    /// eleven display getters.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CorrectionValue_100_Percent_DisplayValue
    {
        get
        {
            return m_correctionValue_100_Percent.ToString(CorrectionValue_100_Percent_FormatString);
        }
    }

    /// <summary>
    /// Format string for the 0 percent display value. Unlike the calibration values it has a public
    /// setter, so it can be changed independently of SetFSSCParameters.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string CorrectionValue_0_Percent_FormatString
    {
        get
        {
            return m_correctionValue_0_Percent_FormatString;
        }

        set
        {
            // The event is raised only when the format string actually changes.
            if (m_correctionValue_0_Percent_FormatString != value)
            {
                m_correctionValue_0_Percent_FormatString = value;
                OnPropertyChanged("CorrectionValue_0_Percent_FormatString ");
            }
        }
    }

    /// <summary>
    /// Input mask for the 0 percent value. It has a public getter and setter, raises a change event
    /// on a real change, and is neither copied by OnCopyFrom nor serialized.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string CorrectionValue_0_Percent_InputMask
    {
        get
        {
            return m_correctionValue_0_Percent_InputMask;
        }

        set
        {
            if (m_correctionValue_0_Percent_InputMask != value)
            {
                m_correctionValue_0_Percent_InputMask = value;
                OnPropertyChanged("CorrectionValue_0_Percent_InputMask");
            }
        }
    }

    /// <summary>
    /// Unit text for the 0 percent value. It is stored and announced, but nothing in this class
    /// formats or copies it.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CorrectionValue_0_Percent_Unit
    {
        get
        {
            return m_correctionValue_0_Percent_Unit;
        }

        set
        {
            if (m_correctionValue_0_Percent_Unit != value)
            {
                m_correctionValue_0_Percent_Unit = value;
                OnPropertyChanged("CorrectionValue_0_Percent_Unit");
            }
        }
    }

    /// <summary>
    /// Format string for the 10 percent display value. It is read each time that display value is
    /// requested.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string CorrectionValue_10_Percent_FormatString
    {
        get
        {
            return m_correctionValue_10_Percent_FormatString;
        }

        set
        {
            if (m_correctionValue_10_Percent_FormatString != value)
            {
                m_correctionValue_10_Percent_FormatString = value;
                OnPropertyChanged("CorrectionValue_10_Percent_FormatString ");
            }
        }
    }

    /// <summary>
    /// Input mask for the 10 percent value. It is stored only.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string CorrectionValue_10_Percent_InputMask
    {
        get
        {
            return m_correctionValue_10_Percent_InputMask;
        }

        set
        {
            if (m_correctionValue_10_Percent_InputMask != value)
            {
                m_correctionValue_10_Percent_InputMask = value;
                OnPropertyChanged("CorrectionValue_10_Percent_InputMask");
            }
        }
    }

    /// <summary>
    /// Unit text for the 10 percent value. It is not part of the serialized form.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CorrectionValue_10_Percent_Unit
    {
        get
        {
            return m_correctionValue_10_Percent_Unit;
        }

        set
        {
            if (m_correctionValue_10_Percent_Unit != value)
            {
                m_correctionValue_10_Percent_Unit = value;
                OnPropertyChanged("CorrectionValue_10_Percent_Unit");
            }
        }
    }

    /// <summary>
    /// Format string for the 20 percent display value. Setting the same text again raises nothing.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CorrectionValue_20_Percent_FormatString
    {
        get
        {
            return m_correctionValue_20_Percent_FormatString;
        }

        set
        {
            if (m_correctionValue_20_Percent_FormatString != value)
            {
                m_correctionValue_20_Percent_FormatString = value;
                OnPropertyChanged("CorrectionValue_20_Percent_FormatString ");
            }
        }
    }

    /// <summary>
    /// Input mask for the 20 percent value.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CorrectionValue_20_Percent_InputMask
    {
        get
        {
            return m_correctionValue_20_Percent_InputMask;
        }

        set
        {
            if (m_correctionValue_20_Percent_InputMask != value)
            {
                m_correctionValue_20_Percent_InputMask = value;
                OnPropertyChanged("CorrectionValue_20_Percent_InputMask");
            }
        }
    }

    /// <summary>
    /// Unit text for the 20 percent value. The event fires only on a real change.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CorrectionValue_20_Percent_Unit
    {
        get
        {
            return m_correctionValue_20_Percent_Unit;
        }

        set
        {
            if (m_correctionValue_20_Percent_Unit != value)
            {
                m_correctionValue_20_Percent_Unit = value;
                OnPropertyChanged("CorrectionValue_20_Percent_Unit");
            }
        }
    }

    /// <summary>
    /// Format string for the 30 percent display value.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CorrectionValue_30_Percent_FormatString
    {
        get
        {
            return m_correctionValue_30_Percent_FormatString;
        }

        set
        {
            if (m_correctionValue_30_Percent_FormatString != value)
            {
                m_correctionValue_30_Percent_FormatString = value;
                OnPropertyChanged("CorrectionValue_30_Percent_FormatString ");
            }
        }
    }

    /// <summary>
    /// Input mask for the 30 percent value. It has a public setter, unlike the value itself.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string CorrectionValue_30_Percent_InputMask
    {
        get
        {
            return m_correctionValue_30_Percent_InputMask;
        }

        set
        {
            if (m_correctionValue_30_Percent_InputMask != value)
            {
                m_correctionValue_30_Percent_InputMask = value;
                OnPropertyChanged("CorrectionValue_30_Percent_InputMask");
            }
        }
    }

    /// <summary>
    /// Unit text for the 30 percent value.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CorrectionValue_30_Percent_Unit
    {
        get
        {
            return m_correctionValue_30_Percent_Unit;
        }

        set
        {
            if (m_correctionValue_30_Percent_Unit != value)
            {
                m_correctionValue_30_Percent_Unit = value;
                OnPropertyChanged("CorrectionValue_30_Percent_Unit");
            }
        }
    }

    /// <summary>
    /// Format string for the 40 percent display value.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string CorrectionValue_40_Percent_FormatString
    {
        get
        {
            return m_correctionValue_40_Percent_FormatString;
        }

        set
        {
            if (m_correctionValue_40_Percent_FormatString != value)
            {
                m_correctionValue_40_Percent_FormatString = value;
                OnPropertyChanged("CorrectionValue_40_Percent_FormatString ");
            }
        }
    }

    /// <summary>
    /// Input mask for the 40 percent value.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string CorrectionValue_40_Percent_InputMask
    {
        get
        {
            return m_correctionValue_40_Percent_InputMask;
        }

        set
        {
            if (m_correctionValue_40_Percent_InputMask != value)
            {
                m_correctionValue_40_Percent_InputMask = value;
                OnPropertyChanged("CorrectionValue_40_Percent_InputMask");
            }
        }
    }

    /// <summary>
    /// Unit text for the 40 percent value.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string CorrectionValue_40_Percent_Unit
    {
        get
        {
            return m_correctionValue_40_Percent_Unit;
        }

        set
        {
            if (m_correctionValue_40_Percent_Unit != value)
            {
                m_correctionValue_40_Percent_Unit = value;
                OnPropertyChanged("CorrectionValue_40_Percent_Unit");
            }
        }
    }

    /// <summary>
    /// Format string for the 50 percent display value. A null string gives general formatting.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CorrectionValue_50_Percent_FormatString
    {
        get
        {
            return m_correctionValue_50_Percent_FormatString;
        }

        set
        {
            if (m_correctionValue_50_Percent_FormatString != value)
            {
                m_correctionValue_50_Percent_FormatString = value;
                OnPropertyChanged("CorrectionValue_50_Percent_FormatString ");
            }
        }
    }

    /// <summary>
    /// Input mask for the 50 percent value.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string CorrectionValue_50_Percent_InputMask
    {
        get
        {
            return m_correctionValue_50_Percent_InputMask;
        }

        set
        {
            if (m_correctionValue_50_Percent_InputMask != value)
            {
                m_correctionValue_50_Percent_InputMask = value;
                OnPropertyChanged("CorrectionValue_50_Percent_InputMask");
            }
        }
    }

    /// <summary>
    /// Unit text for the 50 percent value.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CorrectionValue_50_Percent_Unit
    {
        get
        {
            return m_correctionValue_50_Percent_Unit;
        }

        set
        {
            if (m_correctionValue_50_Percent_Unit != value)
            {
                m_correctionValue_50_Percent_Unit = value;
                OnPropertyChanged("CorrectionValue_50_Percent_Unit");
            }
        }
    }

    /// <summary>
    /// Format string for the 60 percent display value.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CorrectionValue_60_Percent_FormatString
    {
        get
        {
            return m_correctionValue_60_Percent_FormatString;
        }

        set
        {
            if (m_correctionValue_60_Percent_FormatString != value)
            {
                m_correctionValue_60_Percent_FormatString = value;
                OnPropertyChanged("CorrectionValue_60_Percent_FormatString ");
            }
        }
    }

    /// <summary>
    /// Input mask for the 60 percent value.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string CorrectionValue_60_Percent_InputMask
    {
        get
        {
            return m_correctionValue_60_Percent_InputMask;
        }

        set
        {
            if (m_correctionValue_60_Percent_InputMask != value)
            {
                m_correctionValue_60_Percent_InputMask = value;
                OnPropertyChanged("CorrectionValue_60_Percent_InputMask");
            }
        }
    }

    /// <summary>
    /// Unit text for the 60 percent value.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string CorrectionValue_60_Percent_Unit
    {
        get
        {
            return m_correctionValue_60_Percent_Unit;
        }

        set
        {
            if (m_correctionValue_60_Percent_Unit != value)
            {
                m_correctionValue_60_Percent_Unit = value;
                OnPropertyChanged("CorrectionValue_60_Percent_Unit");
            }
        }
    }

    /// <summary>
    /// Format string for the 70 percent display value.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CorrectionValue_70_Percent_FormatString
    {
        get
        {
            return m_correctionValue_70_Percent_FormatString;
        }

        set
        {
            if (m_correctionValue_70_Percent_FormatString != value)
            {
                m_correctionValue_70_Percent_FormatString = value;
                OnPropertyChanged("CorrectionValue_70_Percent_FormatString ");
            }
        }
    }

    /// <summary>
    /// Input mask for the 70 percent value.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CorrectionValue_70_Percent_InputMask
    {
        get
        {
            return m_correctionValue_70_Percent_InputMask;
        }

        set
        {
            if (m_correctionValue_70_Percent_InputMask != value)
            {
                m_correctionValue_70_Percent_InputMask = value;
                OnPropertyChanged("CorrectionValue_70_Percent_InputMask");
            }
        }
    }

    /// <summary>
    /// Unit text for the 70 percent value.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CorrectionValue_70_Percent_Unit
    {
        get
        {
            return m_correctionValue_70_Percent_Unit;
        }

        set
        {
            if (m_correctionValue_70_Percent_Unit != value)
            {
                m_correctionValue_70_Percent_Unit = value;
                OnPropertyChanged("CorrectionValue_70_Percent_Unit");
            }
        }
    }

    /// <summary>
    /// Format string for the 80 percent display value.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CorrectionValue_80_Percent_FormatString
    {
        get
        {
            return m_correctionValue_80_Percent_FormatString;
        }

        set
        {
            if (m_correctionValue_80_Percent_FormatString != value)
            {
                m_correctionValue_80_Percent_FormatString = value;
                OnPropertyChanged("CorrectionValue_80_Percent_FormatString ");
            }
        }
    }

    /// <summary>
    /// Input mask for the 80 percent value.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CorrectionValue_80_Percent_InputMask
    {
        get
        {
            return m_correctionValue_80_Percent_InputMask;
        }

        set
        {
            if (m_correctionValue_80_Percent_InputMask != value)
            {
                m_correctionValue_80_Percent_InputMask = value;
                OnPropertyChanged("CorrectionValue_80_Percent_InputMask");
            }
        }
    }

    /// <summary>
    /// Unit text for the 80 percent value.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CorrectionValue_80_Percent_Unit
    {
        get
        {
            return m_correctionValue_80_Percent_Unit;
        }

        set
        {
            if (m_correctionValue_80_Percent_Unit != value)
            {
                m_correctionValue_80_Percent_Unit = value;
                OnPropertyChanged("CorrectionValue_80_Percent_Unit");
            }
        }
    }

    /// <summary>
    /// Format string for the 90 percent display value.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CorrectionValue_90_Percent_FormatString
    {
        get
        {
            return m_correctionValue_90_Percent_FormatString;
        }

        set
        {
            if (m_correctionValue_90_Percent_FormatString != value)
            {
                m_correctionValue_90_Percent_FormatString = value;
                OnPropertyChanged("CorrectionValue_90_Percent_FormatString ");
            }
        }
    }

    /// <summary>
    /// Input mask for the 90 percent value.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string CorrectionValue_90_Percent_InputMask
    {
        get
        {
            return m_correctionValue_90_Percent_InputMask;
        }

        set
        {
            if (m_correctionValue_90_Percent_InputMask != value)
            {
                m_correctionValue_90_Percent_InputMask = value;
                OnPropertyChanged("CorrectionValue_90_Percent_InputMask");
            }
        }
    }

    /// <summary>
    /// Unit text for the 90 percent value.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CorrectionValue_90_Percent_Unit
    {
        get
        {
            return m_correctionValue_90_Percent_Unit;
        }

        set
        {
            if (m_correctionValue_90_Percent_Unit != value)
            {
                m_correctionValue_90_Percent_Unit = value;
                OnPropertyChanged("CorrectionValue_90_Percent_Unit");
            }
        }
    }

    /// <summary>
    /// Format string for the 100 percent display value, the last of the format strings.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string CorrectionValue_100_Percent_FormatString
    {
        get
        {
            return m_correctionValue_100_Percent_FormatString;
        }

        set
        {
            if (m_correctionValue_100_Percent_FormatString != value)
            {
                m_correctionValue_100_Percent_FormatString = value;
                OnPropertyChanged("CorrectionValue_100_Percent_FormatString ");
            }
        }
    }

    /// <summary>
    /// Input mask for the 100 percent value.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string CorrectionValue_100_Percent_InputMask
    {
        get
        {
            return m_correctionValue_100_Percent_InputMask;
        }

        set
        {
            if (m_correctionValue_100_Percent_InputMask != value)
            {
                m_correctionValue_100_Percent_InputMask = value;
                OnPropertyChanged("CorrectionValue_100_Percent_InputMask");
            }
        }
    }

    /// <summary>
    /// Unit text for the 100 percent value, the last of the per-point settings.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string CorrectionValue_100_Percent_Unit
    {
        get
        {
            return m_correctionValue_100_Percent_Unit;
        }

        set
        {
            if (m_correctionValue_100_Percent_Unit != value)
            {
                m_correctionValue_100_Percent_Unit = value;
                OnPropertyChanged("CorrectionValue_100_Percent_Unit");
            }
        }
    }

    #endregion

    #region Encapsulated Members

    /// <summary>
    /// Cached calibration service. It stays null until the first read of the property below, then
    /// is reused for the life of this object.
    /// </summary>
    private IFlowSensorSolventCalibrationService m_flowSensorSolventDefinitionsService = null;

    /// <summary>
    /// Lazy lookup: the first read asks the service provider of the root method's configuration for
    /// an IFlowSensorSolventCalibrationService and caches it. Only SetFSSCParameters(int) reads
    /// this property, so objects that are only copied or serialized never query the provider.
    /// </summary>
    private IFlowSensorSolventCalibrationService FlowSensorSolventCalibrationDefinitionsService
    {
      get
      {
        // While the cache is null the lookup repeats on every read. A provider that returned null
        // is therefore asked again the next time.
        if (m_flowSensorSolventDefinitionsService == null)
        {
          // The explicit cast throws InvalidCastException if the provider returns an object of
          // another type. A null result passes the cast unchanged.
          m_flowSensorSolventDefinitionsService = (IFlowSensorSolventCalibrationService)Root.Configuration.ServiceProvider.GetService(typeof(IFlowSensorSolventCalibrationService));
        }

        return m_flowSensorSolventDefinitionsService;
      }
    }
                             
    #endregion

    #region Methods and Functions

    /// <summary>
    /// Supplies the serializer type this class pairs with. OnCopyFromSerializer and
    /// OnCopyToSerializer cast their argument to this same type, so all three must agree or the
    /// casts throw InvalidCastException.
    /// </summary>
    protected override System.Object CreateSerializerObject ()
    {
      return new Agilent.LCDrivers.Pump.Serializer.MethodFlowSensorSolventCalibrationType ();
    }

    /// <summary>
    /// Copies the calibration from another instance of this class, after the base copy has run.
    /// </summary>
    protected override void OnCopyFrom (IBusinessObject src)
    {
      // The base copy runs first, and the calibration fields are overwritten afterwards.
      base.OnCopyFrom (src);

      // Direct cast: a source of any other business object type throws InvalidCastException before
      // any calibration field is changed.
      MethodFlowSensorSolventCalibrationDefinitionType srcFlowSensorSolventCalibrationTypeDefinition = (MethodFlowSensorSolventCalibrationDefinitionType)src;

      // Goes through SetFSSCParameters, so all fourteen change events fire even for values equal
      // to the old ones. The source's format strings, input masks and units are not copied.
      SetFSSCParameters(srcFlowSensorSolventCalibrationTypeDefinition.FlowSensorSolventCalibrationID,
                        srcFlowSensorSolventCalibrationTypeDefinition.FlowSensorSolventCalibrationName,
                        srcFlowSensorSolventCalibrationTypeDefinition.FlowSensorSolventCalibrationDescription,
                        srcFlowSensorSolventCalibrationTypeDefinition.CorrectionValue_0_Percent,
                        srcFlowSensorSolventCalibrationTypeDefinition.CorrectionValue_10_Percent,
                        srcFlowSensorSolventCalibrationTypeDefinition.CorrectionValue_20_Percent,
                        srcFlowSensorSolventCalibrationTypeDefinition.CorrectionValue_30_Percent,
                        srcFlowSensorSolventCalibrationTypeDefinition.CorrectionValue_40_Percent,
                        srcFlowSensorSolventCalibrationTypeDefinition.CorrectionValue_50_Percent,
                        srcFlowSensorSolventCalibrationTypeDefinition.CorrectionValue_60_Percent,
                        srcFlowSensorSolventCalibrationTypeDefinition.CorrectionValue_70_Percent,
                        srcFlowSensorSolventCalibrationTypeDefinition.CorrectionValue_80_Percent,
                        srcFlowSensorSolventCalibrationTypeDefinition.CorrectionValue_90_Percent,
                        srcFlowSensorSolventCalibrationTypeDefinition.CorrectionValue_100_Percent);
    }

    /// <summary>
    /// Loads the calibration from a serializer object of the type returned by
    /// CreateSerializerObject.
    /// </summary>
    protected override void OnCopyFromSerializer (System.Object serObj)
    {
      // The base state is read first, then the fourteen calibration values.
      base.OnCopyFromSerializer (serObj);

      // The cast throws InvalidCastException if the object was not built as this serializer type.
      Agilent.LCDrivers.Pump.Serializer.MethodFlowSensorSolventCalibrationType ser = (Agilent.LCDrivers.Pump.Serializer.MethodFlowSensorSolventCalibrationType)serObj;

        // Each serialized field passes through the base helper FromSerInt, FromSerString or
        // FromSerDouble. The fourteen values are then applied together, in one call.
        SetFSSCParameters(FromSerInt(ser.FlowSensorSolventCalibrationID),
                          FromSerString(ser.FlowSensorSolventCalibrationName),
                          FromSerString(ser.FlowSensorSolventCalibrationDescription),
                          FromSerDouble(ser.CorrectionValue_0_Percent),
                          FromSerDouble(ser.CorrectionValue_10_Percent),
                          FromSerDouble(ser.CorrectionValue_20_Percent),
                          FromSerDouble(ser.CorrectionValue_30_Percent),
                          FromSerDouble(ser.CorrectionValue_40_Percent),
                          FromSerDouble(ser.CorrectionValue_50_Percent),
                          FromSerDouble(ser.CorrectionValue_60_Percent),
                          FromSerDouble(ser.CorrectionValue_70_Percent),
                          FromSerDouble(ser.CorrectionValue_80_Percent),
                          FromSerDouble(ser.CorrectionValue_90_Percent),
                          FromSerDouble(ser.CorrectionValue_100_Percent));
    }

    /// <summary>
    /// Writes the calibration into a serializer object. It is the counterpart of
    /// OnCopyFromSerializer.
    /// </summary>
    protected override void OnCopyToSerializer (System.Object serObj)
    {
      // The base writes its part of the serializer object before the calibration fields are added.
      base.OnCopyToSerializer (serObj);

      Agilent.LCDrivers.Pump.Serializer.MethodFlowSensorSolventCalibrationType ser = (Agilent.LCDrivers.Pump.Serializer.MethodFlowSensorSolventCalibrationType)serObj;

      // Only the ID, name, description and eleven correction values are written. Format strings,
      // masks and units stay out of the serialized form, so a round trip keeps just these fourteen
      // values.
      ser.FlowSensorSolventCalibrationID = FlowSensorSolventCalibrationID;
      ser.FlowSensorSolventCalibrationName = FlowSensorSolventCalibrationName;
      ser.FlowSensorSolventCalibrationDescription = FlowSensorSolventCalibrationDescription;
      ser.CorrectionValue_0_Percent = CorrectionValue_0_Percent;
      ser.CorrectionValue_10_Percent = CorrectionValue_10_Percent;
      ser.CorrectionValue_20_Percent = CorrectionValue_20_Percent;
      ser.CorrectionValue_30_Percent = CorrectionValue_30_Percent;
      ser.CorrectionValue_40_Percent = CorrectionValue_40_Percent;
      ser.CorrectionValue_50_Percent = CorrectionValue_50_Percent;
      ser.CorrectionValue_60_Percent = CorrectionValue_60_Percent;
      ser.CorrectionValue_70_Percent = CorrectionValue_70_Percent;
      ser.CorrectionValue_80_Percent = CorrectionValue_80_Percent;
      ser.CorrectionValue_90_Percent = CorrectionValue_90_Percent;
      ser.CorrectionValue_100_Percent = CorrectionValue_100_Percent;
    }

    /// <summary>
    /// Loads all fourteen values at once. Fields are assigned directly, bypassing the private
    /// setters and their equality checks. The events are raised only after every field holds its
    /// new value, so a handler reacting to the first event already sees the complete new
    /// calibration.
    /// </summary>
    public void SetFSSCParameters(int nID, string strName, string strDescription, double dPercent0, double dPercent10,
                                        double dPercent20, double dPercent30, double dPercent40, double dPercent50, double dPercent60, 
                                        double dPercent70, double dPercent80, double dPercent90, double dPercent100)
    {
      // There is no validation here: any ID, null strings and any double, including NaN, are
      // stored as given.
      m_flowSensorSolventCalibrationID = nID;
      m_flowSensorSolventCalibrationName = strName;
      m_flowSensorSolventCalibrationDescription = strDescription;
      m_correctionValue_0_Percent = dPercent0;
      m_correctionValue_10_Percent = dPercent10;
      m_correctionValue_20_Percent = dPercent20;
      m_correctionValue_30_Percent = dPercent30;
      m_correctionValue_40_Percent = dPercent40;
      m_correctionValue_50_Percent = dPercent50;
      m_correctionValue_60_Percent = dPercent60;
      m_correctionValue_70_Percent = dPercent70;
      m_correctionValue_80_Percent = dPercent80;
      m_correctionValue_90_Percent = dPercent90;
      m_correctionValue_100_Percent = dPercent100;

      // Events fire unconditionally and in this order. Reloading identical data still raises all
      // fourteen.
      OnPropertyChanged("FlowSensorSolventCalibrationID");
      OnPropertyChanged("FlowSensorSolventCalibrationName");
      OnPropertyChanged("FlowSensorSolventCalibrationDescription");
      OnPropertyChanged("CorrectionValue_0_Percent");
      OnPropertyChanged("CorrectionValue_10_Percent");
      OnPropertyChanged("CorrectionValue_20_Percent");
      OnPropertyChanged("CorrectionValue_30_Percent");
      OnPropertyChanged("CorrectionValue_40_Percent");
      OnPropertyChanged("CorrectionValue_50_Percent");
      OnPropertyChanged("CorrectionValue_60_Percent");
      OnPropertyChanged("CorrectionValue_70_Percent");
      OnPropertyChanged("CorrectionValue_80_Percent");
      OnPropertyChanged("CorrectionValue_90_Percent");
      OnPropertyChanged("CorrectionValue_100_Percent");
    }

    /// <summary>
    /// Loads a calibration by ID from the predefined list that the calibration service provides.
    /// </summary>
    public void SetFSSCParameters(int nID)
    {
      // Set once a matching entry has been applied. It decides whether the final exception is
      // thrown.
      bool bFound = false;
      
      // Search for the predefined calibration by ID.
      if (nID > 0)
      {
        // Positive IDs are rejected before the service is touched. For example, nID = 3 throws at
        // once, while 0 and negative values go on to the search.
        throw new Exception("The given ID os not a predefined Flow Sensor Solvent Calibration: " + nID);
      }

      // Walks the service's calibration array in order. This may be the first read of the lazily
      // fetched service property.
      foreach (FlowSensorSolventCalibrationDefinitionType strData in this.FlowSensorSolventCalibrationDefinitionsService.FlowSensorSolventCalibrationDefinitions.FlowSensorSolventCalibrationArray)
      {
        // The first entry with an equal ID wins. If IDs repeat, later entries are never reached
        // because of the break below.
        if (strData.FlowSensorSolventCalibrationID == nID)
        {
          // Reuses the fourteen-argument overload, so loading a predefined entry raises the same
          // change events as any other load.
          SetFSSCParameters(strData.FlowSensorSolventCalibrationID, strData.FlowSensorSolventCalibrationName, strData.FlowSensorSolventCalibrationDescription,
                                                             strData.CorrectionValue_0_Percent,
                                                             strData.CorrectionValue_10_Percent,
                                                             strData.CorrectionValue_20_Percent,
                                                             strData.CorrectionValue_30_Percent,
                                                             strData.CorrectionValue_40_Percent,
                                                             strData.CorrectionValue_50_Percent,
                                                             strData.CorrectionValue_60_Percent,
                                                             strData.CorrectionValue_70_Percent,
                                                             strData.CorrectionValue_80_Percent,
                                                             strData.CorrectionValue_90_Percent,
                                                             strData.CorrectionValue_100_Percent);
          bFound = true;
          // Stops at the first match, so at most one entry is applied per call.
          break;
        }
      }

      // No match, for example nID = -2 with no entry of that ID, leaves the fields unchanged and
      // throws.
      if (!bFound)
      {
        // A plain System.Exception carrying the requested ID is thrown, so only handlers that
        // catch Exception itself will catch it.
        throw new Exception("The given ID os not a predefined Flow Sensor Solvent Calibration: " + nID);
      }
    }

    #endregion
  }
}
