/*
 * Declares a three-option balance mode enum and three interfaces: two read-write descriptions of a
 * lamp and a cell, and a command carrying one on/off flag. Both description interfaces extend
 * IStatusPart, IBusinessObjectWithUnits and IBusinessObjectWithDefault. In each of them, every
 * numeric property is paired by name prefix with read-only _Unit, _FormatString and _InputMask
 * strings, while the string and date properties have no such companions.
 */
namespace Agilent.LCDrivers.Vwd.BusinessObjects {
    using System;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.Vwd.BusinessObjects;
    using Agilent.LCDrivers.Vwd.BusinessObjects.Resources;

    #region Enums

    /// <summary>
    /// With default numbering, Balance_AutomaticGain is 0 and is therefore the value of
    /// default(BalanceModeEnum).
    /// </summary>
    public enum BalanceModeEnum { Balance_AutomaticGain, Balance_FixedGain, Balance_NoGain };

    #endregion

    #region Interfaces

    /// <summary>
    /// Holds a lamp's identity, production date, usage counters and last test result.
    /// </summary>
    public interface ILampTag : IStatusPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault {
        string ProductNumber {
            get;
            set;
        }
        string SerialNumber {
            get;
            set;
        }
        /// <summary>
        /// DateTime is a value type, so an unknown date cannot be null and needs some agreed
        /// default value instead.
        /// </summary>
        DateTime ProductionDate {
            get;
            set;
        }
        double MinimumLifeTime {
            get;
            set;
        }
        /// <summary>
        /// Ignitions and the test intensity are whole numbers, while lifetime and burn time are
        /// doubles and may be fractional.
        /// </summary>
        int NumberOfIgnitions {
            get;
            set;
        }
        double BurnTime {
            get;
            set;
        }
        DateTime LastPassedTestDate {
            get;
            set;
        }
        int LastPassedTestIntensity {
            get;
            set;
        }
        /// <summary>
        /// Getter-only, so the unit, format and input mask are fixed by the implementing class
        /// rather than by callers.
        /// </summary>
        string MinimumLifeTime_Unit {
            get;
        }
        string MinimumLifeTime_FormatString {
            get;
        }
        string MinimumLifeTime_InputMask {
            get;
        }
        string NumberOfIgnitions_Unit {
            get;
        }
        string NumberOfIgnitions_FormatString {
            get;
        }
        string NumberOfIgnitions_InputMask {
            get;
        }
        string BurnTime_Unit {
            get;
        }
        string BurnTime_FormatString {
            get;
        }
        string BurnTime_InputMask {
            get;
        }
        string LastPassedTestIntensity_Unit {
            get;
        }
        string LastPassedTestIntensity_FormatString {
            get;
        }
        string LastPassedTestIntensity_InputMask {
            get;
        }
    }

    /// <summary>
    /// Shares the identity, production and test-date fields with ILampTag but has no usage
    /// counters; its numeric data is physical: path length, volume and pressure limit.
    /// </summary>
    public interface ICellTag : IStatusPart, IBusinessObjectWithUnits, IBusinessObjectWithDefault {
        string ProductNumber {
            get;
            set;
        }
        string SerialNumber {
            get;
            set;
        }
        DateTime ProductionDate {
            get;
            set;
        }
        double PathLength {
            get;
            set;
        }
        double CellVolume {
            get;
            set;
        }
        double MaximumPressure {
            get;
            set;
        }
        DateTime LastPassedTestDate {
            get;
            set;
        }
        string PathLength_Unit {
            get;
        }
        string PathLength_FormatString {
            get;
        }
        string PathLength_InputMask {
            get;
        }
        string CellVolume_Unit {
            get;
        }
        string CellVolume_FormatString {
            get;
        }
        string CellVolume_InputMask {
            get;
        }
        string MaximumPressure_Unit {
            get;
        }
        string MaximumPressure_FormatString {
            get;
        }
        string MaximumPressure_InputMask {
            get;
        }
    }

    /// <summary>
    /// Adds only one settable flag to ICommand; how the flag is acted on is left to whatever
    /// executes the command.
    /// </summary>
    public interface ICommand_SwitchUVLamp : ICommand {
        bool SwitchOn {
            get;
            set;
        }
    }
    #endregion

}
