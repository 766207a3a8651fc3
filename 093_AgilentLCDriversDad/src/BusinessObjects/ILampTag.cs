namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    using System;
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    ///  Interface definition
    /// </summary>
    public interface ILampTag : Agilent.DriverBase.DriverBaseBO.IStatusPart
    {
        /// <summary>
        /// property declaration
        /// </summary>
        string ProductNumber { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        string SerialNumber { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        System.DateTime ProductionDate { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        double MinimumLifeTime { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        int NumberOfIgnitions { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        double BurnTime { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        System.DateTime LastPassedTestDate { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        int LastPassedTestIntensity { get; set; }

        /// <summary>
        /// property declaration
        /// </summary>
        string MinimumLifeTime_Unit { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string MinimumLifeTime_FormatString { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string MinimumLifeTime_InputMask { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string NumberOfIgnitions_Unit { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string NumberOfIgnitions_FormatString { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string NumberOfIgnitions_InputMask { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string BurnTime_Unit { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string BurnTime_FormatString { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string BurnTime_InputMask { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string LastPassedTestIntensity_Unit { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string LastPassedTestIntensity_FormatString { get; }

        /// <summary>
        /// property declaration
        /// </summary>
        string LastPassedTestIntensity_InputMask { get; }

    }
}
