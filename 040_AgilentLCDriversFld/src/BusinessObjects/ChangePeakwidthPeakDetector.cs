/*
 * Holds a time-table entry that sets a peak-width code as an int. The setter notifies only on
 * change, and copying between entries or serializer objects moves just that int. GetParameter
 * turns the code into display text by searching the value list that FldMethod builds from the
 * current configuration for the entry with the matching value.
 */
using System;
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
  public sealed class ChangePeakwidthPeakDetector : TimeTableEntryBaseType, ITTChangePeakwidthPeakDetector
  {
    #region fields
    /// <summary>
    /// Compared against list values after Convert.ToInt32, so it must hold the same numeric code
    /// that the value list uses.
    /// </summary>
    private int m_peakwidth;
    #endregion fields

    #region constructors
    public ChangePeakwidthPeakDetector(FldMethod root, MethodPart.DataType type)
      : base(root, type)
    { }

    public ChangePeakwidthPeakDetector(FldMethod root, ChangePeakwidthPeakDetector lower, ChangePeakwidthPeakDetector upper, ChangePeakwidthPeakDetector fullDefault, ChangePeakwidthPeakDetector defaultData)
      : base(root, lower, upper, fullDefault, defaultData)
    { }
    #endregion constructors

    #region properties
    public int Peakwidth
    {
      get { return m_peakwidth; }
      // Raises a notification only when the value changes.
      set { if (m_peakwidth != value) { m_peakwidth = value; OnPropertyChanged("Peakwidth"); } }
    }
    #endregion properties

    #region methods
    #region copy
    protected override object CreateSerializerObject()
    {
      return new Serializer.ChangePeakwidthPeakDetector();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      ChangePeakwidthPeakDetector real = (ChangePeakwidthPeakDetector)src;
      // The cast throws if src is not a ChangePeakwidthPeakDetector.
      Peakwidth = real.Peakwidth;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Serializer.ChangePeakwidthPeakDetector real = (Serializer.ChangePeakwidthPeakDetector)serObj;
      Peakwidth = FromSerInt(real.Peakwidth);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Serializer.ChangePeakwidthPeakDetector real = (Serializer.ChangePeakwidthPeakDetector)serObj;
      real.Peakwidth = Peakwidth;
    }
    #endregion copy

    /// <summary>
    /// Walks the list for the current configuration, which is passed as null if it is not an
    /// FldConfig, and the first entry whose value converts to Peakwidth wins: e.g. Peakwidth 3
    /// matches an entry with Value "3" and uses its DisplayText. With no match the text stays ""
    /// and the format still runs.
    /// </summary>
    protected override string GetParameter()
    {
      string peakWidthText = "";
      var values = FldMethod.GetPeakwidthValueStringList(Root.Configuration as FldConfig);
      foreach (DataBindingHelper.EnumerationValue ev in values)
      {
        // Convert.ToInt32 accepts boxed numbers or numeric strings; a non-numeric value would
        // throw here.
        if (Convert.ToInt32(ev.Value) == Peakwidth)
        {
          peakWidthText = ev.DisplayText;
          break;
        }
      }

      return string.Format(Resources.FldMethodResources.TT_ChangePeakwidthPeakDetector_Parameter, peakWidthText);

    }
    #endregion methods
  }
}
