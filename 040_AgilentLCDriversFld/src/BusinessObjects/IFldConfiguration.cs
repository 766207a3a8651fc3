namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    using Agilent.LCDrivers.LCBaseBO;

    /// <summary>
    ///  Interface definition of the FLD configuration.
    /// </summary>
    public interface IFldConfiguration : ILCConfiguration
    {
    }
}
