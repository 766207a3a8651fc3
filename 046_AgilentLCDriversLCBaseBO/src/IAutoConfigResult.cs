/*
 * Groups an auto-configuration result as one main module result, a read-only binding list of
 * sub-module results, and a read-only list of diagnostic trace properties.
 */
using Agilent.DriverBase.DriverLibrary;    
using Agilent.DriverBase.DriverBaseBO;   


namespace Agilent.LCDrivers.LCBaseBO 
{ 
public interface IAutoConfigResult : Agilent.DriverBase.DriverBaseBO.IBusinessObject 
{ 

IAutoConfigModuleResult MainModuleConfigResult { get; }
IReadOnlyBindingList<IAutoConfigModuleResult> SubModuleConfigResult { get; }
 IReadOnlyBindingList<IDiagTraceProperty> DiagTraceProperties { get;  }
} 


}
