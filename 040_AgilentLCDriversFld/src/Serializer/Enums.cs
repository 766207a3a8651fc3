using System;
using System.CodeDom.Compiler;


#pragma warning disable 1591


namespace Agilent.LCDrivers.Fld.Serializer
{
    [Serializable]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    public enum AcquisitionModeEnum : int
    {
        Fluorescence_Mode = 0,
        Phosphorescence_Mode = 1,
        Chemoluminscence_Mode = 2,
    }

    [Serializable]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    public enum BaselineBehaviourModeEnum : int
    {
        Append = 0,
        Free = 1,
        Zero = 2,
    }

    [Serializable]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    public enum CalibrationStateEnum : int
    {
        CalibrationOngoing = 0,
        CalibrationIdle = 1,
        CalibrationLost = 2,
    }

    [Serializable]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    public enum CellTypeEnum : int
    {
        NoCell = 0,
        StandardCell = 1,
        Cuvette = 2,
        FutureUse = 3,
    }

    [Serializable]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    public enum FWAcquisitionModeCommand : int
    {
        SingleCommands = 0,
        CombinedCommand = 1,
    }

    [Serializable]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    public enum FldLampStateEnum : int
    {
        Off = 0,
        On = 1,
    }

    [Serializable]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    public enum FldSpectraAcquisitionModeEnum : int
    {
        Off = 0,
        Apex = 1,
        AllInPeak = 2,
        AllSpectra = 3,
        AllSpectraOnly = 4,
    }

    [Serializable]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    public enum MultiWavelengthModeEnum : int
    {
        Off = 0,
        MultiExcitation = 1,
        MultiEmission = 2,
    }

    [Serializable]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    public enum MultiWavelengthStateEnum : int
    {
        Init = 0,
        GratingsInPosition = 1,
        ExcitationMode = 2,
        EmissionMode = 3,
        GratingsNotInStableMode = 4,
    }

    [Serializable]
    [GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    public enum SignalIDEnum : int
    {
        SigA = 0,
        SigB = 1,
        SigC = 2,
        SigD = 3,
    }
}

#pragma warning restore 1591
