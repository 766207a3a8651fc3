/*
 * Defines the command object that aborts a scan on the fluorescence detector. It has no state of
 * its own, so each copy hook just hands over to the command base type. Its only own behavior is
 * naming the serializer class of the same name.
 */
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Fld.Serializer;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  /// <summary>
  /// Command to Abort Scan
  /// </summary>
  public sealed class FldCommand_AbortScanType : CommandBaseType, ICommandAbortScan
  {
    /// <summary>
    /// Class constructor
    /// </summary>
    public FldCommand_AbortScanType(FldConfig configuration) : base(configuration) { }

    #region Serialization stuff

    /// <summary>
    /// The full namespace is needed here because, inside this namespace, the short name would
    /// resolve to this class rather than to the imported serializer type.
    /// </summary>
    protected override object CreateSerializerObject()
    {
      return new Agilent.LCDrivers.Fld.Serializer.FldCommand_AbortScanType();
    }

    /// <summary>
    /// With no own fields, copying from another object or the serializer needs only the base-class
    /// data.
    /// </summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
    }

    #endregion
  }
}
