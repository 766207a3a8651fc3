using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
  /// <summary>
  /// Class for vial location data.
  /// </summary>
  public sealed class VialLocationType : BusinessObject, IVialLocation
  {
    #region Private fields

    private int vialNumberField;

    #endregion Private fields
    #region Public properties

    /// <summary>
    /// Gets or sets the vial number.
    /// </summary>
    public int VialNumber
    {
      get
      {
        return this.vialNumberField;
      }

      set
      {
        if (this.vialNumberField != value)
        {
          this.vialNumberField = value;
          this.OnPropertyChanged("VialNumber");
        }
      }
    }
    #endregion Public properties

    /// <summary>
    /// Adds the specified difference to the position also considering
    /// vial offset of tray. On trays number is counted from 1 to maxPosition.
    /// </summary>
    /// <param name="diff">
    /// The difference to add.
    /// Value is from [-inf, inf].
    /// If 0, this function does nothing.
    /// </param>
    /// <param name="vialOffsetForTray">
    /// The vial offset used for trays.
    /// Is always 1 for hotel/tray conversions.
    /// </param>
    /// <param name="numVialsOnTray">
    /// The number of vials on tray.
    /// Has to be >= 0.
    /// </param>
    public void AddToTrayPosition(ref int diff, int vialOffsetForTray, int numVialsOnTray)
    {
      // Moves VialNumber by diff but never past the tray bounds, which run from 1 to
      // numVialsOnTray after subtracting vialOffsetForTray. On return diff holds the part that did
      // not fit, which a caller can carry to the next tray; zero means it all fit.
      if (diff >= 0)
      {
        // Already at the last position, so nothing moves and diff comes back unchanged.
        if (this.VialNumber - vialOffsetForTray == numVialsOnTray)
        {
          return;
        }

        // Steps left to the last position. Example: offset 1, 10 vials, VialNumber 8, so the
        // relative position is 7 and diffToMax is 3; a diff of 5 moves to 11 and leaves diff at 2.
        int diffToMax = numVialsOnTray - (this.VialNumber - vialOffsetForTray);

        if (diff > diffToMax)
        {
          this.VialNumber += diffToMax;
          diff = diff - diffToMax;
        }
        else
        {
          this.VialNumber += diff;
          diff = 0;
        }
      }
      else
      {
        // Already at the first position, so nothing moves and diff comes back unchanged.
        if (this.VialNumber - vialOffsetForTray == 1)
        {
          return;
        }

        // Zero or negative steps back to the first position. Example: offset 1, VialNumber 4, so
        // the relative position is 3 and diffToMin is -2; a diff of -5 moves to 2 and leaves diff
        // at -3.
        int diffToMin = 1 - (this.VialNumber - vialOffsetForTray);

        if (diff < diffToMin)
        {
          this.VialNumber += diffToMin;
          diff = diff - diffToMin;
        }
        else
        {
          this.VialNumber += diff;
          diff = 0;
        }
      }
    }

    /// <summary>
    /// The base class uses this to create the serializer object that the ToSerializer path fills.
    /// </summary>
    protected override object CreateSerializerObject()
    {
      return new Serializer.VialLocationType();
    }

    /// <summary>
    /// Copies the data from another object.
    /// </summary>
    /// <param name="src">
    /// The source object.
    /// </param>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // src must be a VialLocationType; any other type throws InvalidCastException.
      this.VialNumber = ((VialLocationType)src).VialNumber;
    }

    /// <summary>
    /// called from <see cref="BusinessObject.FromSerializer"/>.
    /// </summary>
    /// <param name="serObj">
    /// The serialized object.
    /// </param>
    protected override void OnCopyFromSerializer(Object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      // The vial number is copied as it stands; no tray bounds are checked here.
      this.VialNumber = ((Serializer.VialLocationType)serObj).VialNumber;
    }

    /// <summary>
    /// OnCopyToSerializer method.
    /// </summary>
    /// <param name="serObj">
    /// The ser obj.
    /// </param>
    protected override void OnCopyToSerializer(Object serObj)
    {
      base.OnCopyToSerializer(serObj);
      ((Serializer.VialLocationType)serObj).VialNumber = this.VialNumber;
    }
  }
}
