/*
 * Emulation-mode section of a method: an on/off switch, optional model and manufacturer strings,
 * and two alternative parameter sets, an ISET V1 model and a generic emulation model.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ISETBase.BusinessObjects
{
    public interface IEmulationModeType : IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject
    {
        bool Enabled { get; set; }
        string Model { get; set; }
        bool ModelSpecified { get; }
        string Manufacturer { get; set; }
        bool ManufacturerSpecified { get; }

        /// <summary>
        /// Each optional member is paired with a read-only Specified flag.
        /// </summary>
        IISET1Model ISETV1Parameter { get; }
        bool ISETV1ParameterSpecified { get; }
       
        IGenericEmulationModel GenericEmulationParameter { get; }
        bool GenericEmulationParameterSpecified { get; }
    }
}
