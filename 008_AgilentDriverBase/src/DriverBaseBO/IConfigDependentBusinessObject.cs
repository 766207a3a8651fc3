namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// A business object that follows changes of the configuration it depends on.
    /// </summary>
    public interface IConfigDependentBusinessObject : IBusinessObject
    {
    }
}
