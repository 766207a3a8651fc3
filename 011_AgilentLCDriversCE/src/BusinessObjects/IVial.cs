/*
 * Method part identifying a vial by a settable integer number.
 */
namespace Agilent.LCDrivers.CE.BusinessObjects
{
	public interface IVial : Agilent.DriverBase.DriverBaseBO.IMethodPart
	{
		int Vialnumber { get; set; }
	} 
}
