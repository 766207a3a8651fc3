// Stand-in for the meaning of a column of a sample-set row.
namespace Agilent.Analytical.AutomationEngine
{
    public enum PlatformFieldRole
    {
        Vial,
        SampleName,
        MethodName,
        NumberOfInjections,
        SampleType,
        CalibrationLevel,
        UpdateRetentionTime,
        UpdateResponseFactor,
        CalibrationInterval,
        SampleAmount,
        IstdAmount,
        Multiplier,
        Dilution,
        DataFile,
        InjectionVolume,
        LimsId,
        Description
    }
}
