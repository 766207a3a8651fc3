/*
 * Sampler parameters carried by a method: a SeatCapVolume number and a text label for it, each
 * with a read-only Specified flag. The volume also has format, input mask and unit strings.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ISETBase.BusinessObjects
{
    public interface IMethodSamplerParameterType: IMethodPart, IConfigDependentBusinessObject, IBusinessObjectWithUnits, IBusinessObjectWithDefault, IBusinessObjectWithFullDefault, IBusinessObjectWithLimits, IBusinessObject
    {
        double SeatCapVolume { get; set; }
        bool SeatCapVolumeSpecified { get; }

        string SeatCapVolumeLabel { get; set; }
        bool SeatCapVolumeLabelSpecified { get; }

        string SeatCapVolume_FormatString { get; }
        string SeatCapVolume_InputMask { get; }
        string SeatCapVolume_Unit { get; }
    }
}
