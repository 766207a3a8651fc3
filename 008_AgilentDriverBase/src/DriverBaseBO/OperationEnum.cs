namespace Agilent.DriverBase.DriverBaseBO
{
  public enum OperationEnum
  {
    Added,
    Deleted,
    Changed,
    /// <summary>
    /// Moved is kept apart from Deleted plus Added so list moves can be told apart.
    /// </summary>
    Moved,
    // Names the pump business objects use.
    Add = Added, Remove = Deleted, Change = Changed,
    // The name the column compartment cluster uses.
    Delete = Deleted
  }
}
