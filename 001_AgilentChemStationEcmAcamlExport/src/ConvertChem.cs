using System;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.AcamlWriter;
using Agilent.ChemStation.Ecm.AcamlExport.Properties;

namespace Agilent.ChemStation.Ecm.AcamlExport
{
    /// <summary>
    /// Static methods for converting ChemStation to ACAML enumerations and values.
    /// </summary>
    public static class ConvertChem
    {
        /// <summary>
        /// The name of the acquisition results register in ACQRES.REG.
        /// </summary>
        public const string AcquisitionResultsRegisterName = "AcamlAcqResTemp";

        /// <summary>
        /// Returns an integer value of anything
        /// </summary>
        /// <param name="value">any value</param>
        public static int Integer(object value)
        {
            // Only Double, int, Int16 and String are handled; any other type, or null, returns 0.
            if (value != null)
            {
                if (value.GetType() == typeof(Double))
                {
                    // Convert.ToInt32 rounds to the nearest even number at .5, for example 2.5
                    // gives 2 and 3.5 gives 4, and it throws on overflow.
                    return Convert.ToInt32((Double)(value));
                }
                if (value.GetType() == typeof(int))
                {
                    return (int)(value);
                }
                if (value.GetType() == typeof(Int16))
                {
                    return (short)(value);
                }
                if (value.GetType() == typeof(String))
                {
                    // Strings are parsed in the invariant culture and throw on text that is not
                    // numeric.
                    return Convert.ToInt32((string)(value), System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns a boolean value of any values.
        /// </summary>
        /// <param name="value">Intented to be used for extracting a value from
        ///  a register or a table.</param>
        public static bool Bool(object value)
        {
            if (value != null)
            {
                if (value.GetType() == typeof(bool))
                {
                    return (bool)value;
                }
                if (value.GetType() == typeof(int))
                {
                    return ((int)value != 0);
                }
                if (value.GetType() == typeof(Int16))
                {
                    return ((Int16)value != 0);
                }
                if (value.GetType() == typeof(Double))
                {
                    return ((Double)value != 0);
                }
                if (value.GetType() == typeof(String))
                {
                    // Only the exact lowercase "true" gives true; "True" and "1" give false.
                    return ((string)value == "true");
                }
            }
            return false;
        }

        /// <summary>
        /// Converts seconds since 1970 to a DateTime value.
        /// </summary>
        public static DateTime Time(Double seconds)
        {
            // The register stores seconds from the Unix epoch, and the result is UTC; for example
            // 86400 gives 1970-01-02 00:00 UTC.
            DateTime referenceDate = new DateTime(1970, 1, 1, 0, 0,0, DateTimeKind.Utc);
            referenceDate = referenceDate.AddSeconds(seconds);
            return referenceDate;
        }

        /// <summary>
        /// Retrieves a date time value from a register location.
        /// </summary>
        [System.CLSCompliant(false)]
        public static DateTime ReadTime(Reg register, string location)
        {
            // Every register helper reads object 1 only.
            Ndr ndr = register.obj(1).ndr(location);
            if (ndr != null && ndr.Exists)
            {
                // Time values must be stored as 32-bit numbers; any other type, or a value of 0 or
                // less, gives DateTime.MinValue as the "no time" marker.
                if (ndr.Type == DopFacade.NdrTypeEnum.UNS1BITS_32)
                {
                    double value = (Double)ndr.Value;
                    if (value > 0.0)
                        return ConvertChem.Time((double)ndr.Value);
                }
            }
            return DateTime.MinValue;
        }

        /// <summary>
        /// Read a string from register.
        /// </summary>
        [System.CLSCompliant(false)]
        public static string ReadString(Reg register, string location)
        {
            Ndr ndr = register.obj(1).ndr(location);
            if (ndr != null && ndr.Exists)
            {
                // Only 8-bit (character) entries are read as strings; anything else gives "".
                if (ndr.Type == DopFacade.NdrTypeEnum.UNS1BITS_8)
                {
                    return (string)(ndr.Value);
                }
            }
            return "";
        }

        /// <summary>
        /// Returns a double value from a register.
        /// </summary>
        [System.CLSCompliant(false)]
        public static double ReadDouble(Reg register, string location)
        {
            Ndr ndr = register.obj(1).ndr(location);
            if (ndr != null && ndr.Exists)
            {
                if (ndr.Type == DopFacade.NdrTypeEnum.UNS1BITS_32)
                {
                    return (Double)(ndr.Value);
                }
            }
            return 0;
        }


        /// <summary>
        /// returns ACAML representation of the device type
        /// </summary>
        /// <param name="type">ChemStatione integer value of the type</param>
        public static ChemStationDeviceType DeviceType(int type)
        {
            // Only 1 to 5 are cast straight to the enum, so those enum values must match the
            // register codes.
            if (type >= 1 && type <= 5)
            {
                return (ChemStationDeviceType)type;
            }
            return ChemStationDeviceType.None;
        }

        /// <summary>
        /// Returns ACAML representation of the injector type.
        /// </summary>
        /// <param name="injectorType">type in the method</param>
        public static ChemStationInjectorType Injector(double injectorType)
        {
            // Only 2 means Back; every other value, including 0, means Front.
            return (Convert.ToInt32(injectorType) == 2) ? ChemStationInjectorType.Back : ChemStationInjectorType.Front;
        }


        /// <summary>
        /// Returns the calibration sample amount unit.
        /// </summary>
        /// <param name="tabQuantParameters">Table to obtain AmountUnit</param>
        /// <param name="calcType">Calibration type.</param>
        /// <param name="sampleAmount">Sample amount.</param>
        [System.CLSCompliant(false)]
        public static string AmountUnit(Tab tabQuantParameters, ChemStationQuantitationType calcType, double sampleAmount)
        {
            // The percent symbol replaces the table unit only for the three percent calculation
            // types, and only when the sample amount is positive.
            if (sampleAmount > 0)
            {
                if ((ChemStationQuantitationType.NormPercent == calcType) ||
                    (ChemStationQuantitationType.ExternalStandardPercent == calcType) ||
                    (ChemStationQuantitationType.InternalStandardPercent == calcType))
                {
                    return Resources.Unit_Percent_Symbol;
                }
            }
            return (string)(tabQuantParameters.hdr("Units").Value);
        }

        /// <summary>
        /// Get the acquisition results register. It is created or loaded by the frontend. 
        /// If it does not exists in the library, try to load from the filesystem
        /// </summary>
        /// <param name="registerLibrary">Register library object.</param>
        /// <param name="path">Data file path.</param>
        [System.CLSCompliant(false)]
        public static Reg GetAcquisitionResultsRegister(RegLib registerLibrary, string path)
        {
            Reg register = registerLibrary.reg(AcquisitionResultsRegisterName);
            // The register library is checked first; the file is the fallback only when a path is
            // given, otherwise the missing or null register is returned as it is.
            if (register == null || !register.Exists)
            {
                if (!string.IsNullOrEmpty(path))
                {
                    register = new Reg(AcquisitionResultsRegisterName);
                    // The file is loaded into a new register under the same name, reading object
                    // 1.
                    register.LoadObj(System.IO.Path.Combine(path, "ACQRES.REG"), 1, 1);
                }
            }
            return register;
        }

        /// <summary>
        /// Get the acquisition results register for offline data: the one in the library, else the one
        /// of the data file path.
        /// </summary>
        /// <param name="registerLibrary">Register library object.</param>
        /// <param name="path">Data file path.</param>
        [System.CLSCompliant(false)]
        public static Reg GetAcquisitionResultsRegisterOffline(RegLib registerLibrary, string path)
        {
            return GetAcquisitionResultsRegister(registerLibrary, path);
        }

        /// <summary>
        /// True for a module code that names no LC device type (1 to 5), as a mass spectrometer has.
        /// </summary>
        public static bool IsMsModule(int type)
        {
            return DeviceType(type) == ChemStationDeviceType.None;
        }

        /// <summary>
        /// Returns the table column value as double
        /// </summary>
        /// <param name="table">table object</param>
        /// <param name="columnName">column name</param>
        /// <param name="rowNumber">row number starting at 1.</param>
        [System.CLSCompliant(false)]
        public static Double TableColumnDouble(Tab table, string columnName, int rowNumber)
        {
            // The value is cast straight to double, so the column must hold numeric data or the
            // cast throws.
            return table.ColExists(columnName) ? (double)table[rowNumber, columnName] : 0;
        }

        /// <summary>
        /// Returns the table column value as string
        /// </summary>
        /// <param name="table">table object</param>
        /// <param name="columnName">column name</param>
        /// <param name="rowNumber">row number starting at 1.</param>
        [System.CLSCompliant(false)]
        public static String TableColumnString(Tab table, string columnName, int rowNumber)
        {
            return table.ColExists(columnName) ? (string)table[rowNumber, columnName] : "";
        }

        /// <summary>
        /// Returns column position enumeration value.
        /// </summary>
        /// <param name="position">integer value in the ChemStation tables</param>
        public static ChemStationColumnPosition ChromatographicColumnPosition(double position)
        {
            // The cast truncates toward zero, so 1.9 counts as Left.
            switch ((int)position)
            {
                case 1:
                    return ChemStationColumnPosition.Left;
                case 2:
                    return ChemStationColumnPosition.Right;
                default:
                    return ChemStationColumnPosition.Unknown;
            }
        }


    }
}
