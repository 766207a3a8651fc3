/*
 * A status part describing a measuring cell's tag: identity strings, production and
 * last-passed-test dates, and the numeric cell volume, maximum pressure and path length.
 * CellRevision and the two Specified flags are read-only here, while the name, product and serial
 * numbers, dates and numeric values can also be set.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;


namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    public interface ICellTag : IStatusPart
    {
        #region Interface Properties (19)

        bool CellNameSpecified { get;
        }

        bool CellRevisionSpecified { get;
        }

        /// <summary>
        /// Each numeric value is paired with read-only _FormatString, _InputMask and _Unit strings,
        /// and CellVolume, MaximumPressure and PathLength all follow that pattern.
        /// </summary>
        double CellVolume { get;
            set;
        }

        string CellVolume_FormatString { get;
        }

        string CellVolume_InputMask { get;
        }

        string CellVolume_Unit { get;
        }

        string CellName { get;
            set;
        }

        string CellRevision { get;
        }

        DateTime LastPassedTestDate { get;
            set;
        }

        double MaximumPressure { get;
            set;
        }

        string MaximumPressure_FormatString { get;
        }

        string MaximumPressure_InputMask { get;
        }

        string MaximumPressure_Unit { get;
        }

        double PathLength { get;
            set;
        }

        string PathLength_FormatString { get;
        }

        string PathLength_InputMask { get;
        }

        string PathLength_Unit { get;
        }

        string ProductNumber { get;
            set;
        }

        DateTime ProductionDate { get;
            set;
        }

        string SerialNumber { get;
            set;
        }

        #endregion Interface Properties
    }
} // namespace
