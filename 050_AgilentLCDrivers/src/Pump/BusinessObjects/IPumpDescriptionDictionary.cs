/*
 * Pump description entry keyed by a description ID, holding default, lower-limit and upper-limit
 * parameter sets of one shared type, a read-only characterization list and three settable flags.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
   public interface IPumpDescriptionDictionary : IBusinessObject
   {
       IDescriptionID DescriptionID { get; }

       IPumpParameterType DefaultParams { get; }

       IPumpParameterType LowerLimitParams { get; }

       IPumpParameterType UpperLimitParams { get; }

       IReadOnlyBindingList<IPumpCharacterization> Characterizations { get; }

       bool Predefined { get; set; }

       bool Source { get; set; }

       bool Target { get; set; }
    }
}
