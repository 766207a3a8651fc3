namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// Objects whose values carry units.
    /// </summary>
    public interface IBusinessObjectWithUnits : IBusinessObject
    {
        /// <summary>
	    /// sets up the unit system.
        /// </summary>
        void SetupUnits(); 
    }
}
