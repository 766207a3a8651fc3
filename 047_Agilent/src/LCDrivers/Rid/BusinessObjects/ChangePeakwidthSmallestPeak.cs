/*
 * Represents a time-table entry that changes the peak-width setting of a Rid method, holding that
 * setting as an integer code in Peakwidth. The code moves into and out of the serializer object
 * through the OnCopyFromSerializer and OnCopyToSerializer hooks, and between two business objects
 * through OnCopyFrom. GetParameter turns the code into display text by looking it up in
 * RidMethod's peak-width value list, then formats the text with a resource string.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Rid.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
  public sealed class ChangePeakwidthSmallestPeak : TimeTableEntryBaseType, ITTChangePeakwidthSmallestPeak
  {
    public ChangePeakwidthSmallestPeak(RidMethod root, MethodPart.DataType type)
      : base(root, type)
    {
    }

    public ChangePeakwidthSmallestPeak(RidMethod root, ChangePeakwidthSmallestPeak lower, ChangePeakwidthSmallestPeak upper, ChangePeakwidthSmallestPeak fullDefault, ChangePeakwidthSmallestPeak defaultData)
      : base(root, lower, upper, fullDefault, defaultData)
    {
    }

    private int m_peakwidth;
    public int Peakwidth
    {
      get
      {
        return m_peakwidth;
      }
      set
      {
        if (m_peakwidth != value)
        {
          m_peakwidth = value;
          // Raised only when the value actually differs, so assigning the same code again sends no
          // change notification.
          OnPropertyChanged("Peakwidth");
        }
      }
    }

    protected override object CreateSerializerObject()
    {
      return new Rid.Serializer.ChangePeakwidthSmallestPeak();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);

      // The cast throws InvalidCastException if src is any other business-object type.
      Peakwidth = ((ChangePeakwidthSmallestPeak)src).Peakwidth;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      Rid.Serializer.ChangePeakwidthSmallestPeak src = (Rid.Serializer.ChangePeakwidthSmallestPeak)serObj;

      // FromSerInt does the conversion from the serializer's field, so any handling of an absent
      // value happens there.
      Peakwidth = FromSerInt(src.Peakwidth);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      Rid.Serializer.ChangePeakwidthSmallestPeak dest = (Rid.Serializer.ChangePeakwidthSmallestPeak)serObj;

      dest.Peakwidth = Peakwidth;
    }

    protected override string GetParameter()
    {
      // Stays empty when no list entry matches, so the formatted parameter then shows no
      // peak-width text.
      string sPeakWidth = "";

      foreach (DataBindingHelper.EnumerationValue sVal in RidMethod.GetPeakwidthValueStringList())
      {
        // Each entry's Value is converted to an int and compared with the stored code, and the
        // first match wins, so for duplicate values the earlier entry's text is used.
        if (Convert.ToInt32(sVal.Value) == Peakwidth)
        {
          sPeakWidth = sVal.DisplayText;
          break;
        }
      }

      string sParameter = String.Format(RidMethodResources.TT_ChangePeakwidthSmallestPeak_Parameter, sPeakWidth);

      return sParameter;
    }
  }
}
