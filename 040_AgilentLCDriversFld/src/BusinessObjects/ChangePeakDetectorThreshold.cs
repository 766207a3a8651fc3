/*
 * Holds a time-table entry that sets a numeric threshold, together with unit, format-string and
 * input-mask strings that go with it. Each setter raises a property-change notification only when
 * the value actually differs. Copying from another entry takes all four values, but the serializer
 * exchange carries only Threshold, so the three strings keep their current values across a
 * serializer load. GetParameter formats the threshold and its unit into display text.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using static Agilent.DriverBase.DriverBaseBO.MethodPart;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Resources = Agilent.LCDrivers.Fld.BusinessObjects.Resources;
using Serializer = Agilent.LCDrivers.Fld.Serializer;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  public sealed class ChangePeakDetectorThreshold : TimeTableEntryBaseType, ITTChangePeakDetectorThreshold
  {
    #region fields
    /// <summary>
    /// Defaults to 0 until a setter or copy assigns it.
    /// </summary>
    private double m_threshold;
    /// <summary>
    /// The unit and the two formatting strings start out null.
    /// </summary>
    private string m_thresholdUnit;
    private string m_thresholdFormatString;
    private string m_thresholdInputMask;
    #endregion fields

    #region constructors
    public ChangePeakDetectorThreshold(FldMethod root, MethodPart.DataType type)
      : base(root, type)
    {
    }

    public ChangePeakDetectorThreshold(FldMethod root, ChangePeakDetectorThreshold lower, ChangePeakDetectorThreshold upper, ChangePeakDetectorThreshold fullDefault, ChangePeakDetectorThreshold defaultData)
      : base(root, lower, upper, fullDefault, defaultData)
    { }
    #endregion constructors

    #region properties
    public double Threshold
    {
      get { return m_threshold; }
      // Exact double comparison: assigning the same value again raises no notification, while any
      // differing bit pattern raises one.
      set { if (m_threshold != value) { m_threshold = value; OnPropertyChanged("Threshold"); } }
    }

    /// <summary>
    /// The attribute arguments exclude this string from limit checking and from report output; the
    /// two properties below are marked the same way.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Threshold_Unit
    {
      get { return m_thresholdUnit; }
      set { if (m_thresholdUnit != value) { m_thresholdUnit = value; OnPropertyChanged("Threshold_Unit"); } }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Threshold_FormatString
    {
      get { return m_thresholdFormatString; }
      set { if (m_thresholdFormatString != value) { m_thresholdFormatString = value; OnPropertyChanged("Threshold_FormatString"); } }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Threshold_InputMask
    {
      get { return m_thresholdInputMask; }
      set { if (m_thresholdInputMask != value) { m_thresholdInputMask = value; OnPropertyChanged("Threshold_InputMask"); } }
    }
    #endregion properties

    #region methods
    #region copy
    protected override object CreateSerializerObject()
    {
      return new Serializer.ChangePeakDetectorThreshold();
    }

    /// <summary>
    /// Goes through the setters, so each value that differs from the current one raises its own
    /// notification; the cast throws if src is another entry type.
    /// </summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      ChangePeakDetectorThreshold real = (ChangePeakDetectorThreshold)src;
      Threshold = real.Threshold;
      Threshold_Unit = real.Threshold_Unit;
      Threshold_FormatString = real.Threshold_FormatString;
      Threshold_InputMask = real.Threshold_InputMask;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Serializer.ChangePeakDetectorThreshold real = (Serializer.ChangePeakDetectorThreshold)serObj;
      // Only Threshold is read from the serializer object; unit, format string and input mask are
      // left as they are.
      Threshold = FromSerDouble(real.Threshold);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Serializer.ChangePeakDetectorThreshold real = (Serializer.ChangePeakDetectorThreshold)serObj;
      // The strings are not written to the serializer object, only the number.
      real.Threshold = Threshold;
    }
    #endregion copy

    protected override string GetParameter()
    {
      // Threshold and Threshold_Unit fill the format's first two arguments; a null unit formats as
      // an empty string.
      return string.Format(Resources.FldMethodResources.TT_ChangePeakDetectorThreshold_Parameter, Threshold, Threshold_Unit);
    }
    #endregion methods
  }
}
