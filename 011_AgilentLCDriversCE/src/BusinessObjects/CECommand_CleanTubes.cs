/*
 * Defines a command that carries a single vial number, with no checks of its own on that number.
 * The number moves two ways: to and from another instance through OnCopyFrom, and to and from a
 * serializer object of the same class name in the Serializer namespace. Each copy path calls the
 * base class first and then handles VialNumber.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
  public sealed class CECommand_CleanTubes : CommandBaseType, ICommandCleanTubes
  {
    private int vialNumberField;

    public CECommand_CleanTubes(CEConfig configuration) : base(configuration)
    {
    }

    public int VialNumber
    {
      get { return vialNumberField; }
      set
      {
        // The event fires only when the number actually changes, so assigning 3 over 3 notifies no
        // listener.
        if ((vialNumberField != value))
        {
          vialNumberField = value;
          OnPropertyChanged("VialNumber");
        }
      }
    }

    protected override object CreateSerializerObject()
    {
      return new Serializer.CECommand_CleanTubes();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      // The shared command state is copied by the base before the vial number is added on top.
      base.OnCopyFrom(src);

      // The cast throws InvalidCastException for any other command type, so copying only works
      // between two CleanTubes commands.
      CECommand_CleanTubes srcTyped = (CECommand_CleanTubes)src;
      this.VialNumber = srcTyped.VialNumber;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      Serializer.CECommand_CleanTubes serTyped = (Serializer.CECommand_CleanTubes)serObj;
      
      // The serializer value is converted through FromSerInt rather than assigned directly.
      this.VialNumber = BusinessObject.FromSerInt(serTyped.VialNumber);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      Serializer.CECommand_CleanTubes serTyped = (Serializer.CECommand_CleanTubes)serObj;
      
      serTyped.VialNumber = this.VialNumber;
    }
  }
}
