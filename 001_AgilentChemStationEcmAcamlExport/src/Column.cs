/*
 * Column holds one chromatographic column's text identifiers, dimensions, limits, position, void
 * volume and tag flag. Read fills these from one row of a table. It first takes the plain values
 * through the ConvertChem helpers, which give "" or 0 for missing table columns. It then replaces
 * control characters in the four strings and derives the position, void volume unit and tag flag,
 * with defaults where their table columns are absent. The three void helper properties split the
 * single stored void value by its unit.
 */
using System;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.Ecm.AcamlExport.Properties;

namespace Agilent.ChemStation.Ecm.AcamlExport
{
    /// <summary>
    /// This class is responsible for serializing the Column element.
    /// </summary>
    public class Column
    {
        /// <summary>
        /// The constructor sets the four strings to empty. The numeric fields start at 0, the enums
        /// at their zero value and the flags at false until Read or a setter assigns them.
        /// </summary>
        private string mDescription;
        private string mProductNumber;
        private string mSerialNumber;
        private string mBatchNumber;
        private double mColLength;
        private double mColDiameter;
        private double mParticleSize;
        private double mNumInjections;
        private ChemStationColumnPosition mColumnPosition;
        private double mVoidVolume;
        /// <summary>
        /// This unit decides what VoidTimeValue, VoidVolumeValue and VoidVolumeUnitString return,
        /// so it must stay consistent with mVoidVolume.
        /// </summary>
        private ChemStationColumnVoidVolumeUnit mVoidVolumeUnit;
        private double mMaximumTemperature;
        private double mMaximumPressure;
        private double mMaximumPH;
        private bool mIsTagged;
        /// <summary>
        /// Read never assigns this flag; it stays false unless a caller sets UsedForInjection.
        /// </summary>
        private bool mUsedForInjection;

        /// <summary>
        /// Constructor initalizes values.
        /// </summary>
        public Column()
        {
            // Empty strings rather than null let the string properties be read safely before Read
            // is called.
            this.mDescription = "";
            this.mProductNumber = "";
            this.mSerialNumber = "";
            this.mBatchNumber = "";
        }

        /// <summary>
        /// Reads the values from the tabColumns table.
        /// </summary>
        /// <param name="tabColumns">Column data table. 'LC'-Methods register</param>
        /// <param name="rowNumber">1-based index of column (1, 2, 3 or 4).</param>
        [System.CLSCompliant(false)]
        public void Read(Tab tabColumns, int rowNumber)
        {
            // Any exception, such as a cast failing on a cell of an unexpected type, is logged and
            // swallowed. Fields assigned before the failure keep their new values, and later
            // fields keep their earlier ones.
            try
            {
                // Each helper returns "" or 0 when the named table column does not exist, so a
                // table without MaxPh, for example, leaves MaximumPH at 0 rather than failing.
                this.mDescription = ConvertChem.TableColumnString(tabColumns, "colDescription", rowNumber);
                this.mProductNumber = ConvertChem.TableColumnString(tabColumns, "ProductNum", rowNumber);
                this.mSerialNumber = ConvertChem.TableColumnString(tabColumns, "SerialNum", rowNumber);
                this.mBatchNumber = ConvertChem.TableColumnString(tabColumns, "BatchNum", rowNumber);
                this.mColDiameter = ConvertChem.TableColumnDouble(tabColumns, "ColDiameter", rowNumber);
                this.mColLength = ConvertChem.TableColumnDouble(tabColumns, "ColLength", rowNumber);
                this.mParticleSize = ConvertChem.TableColumnDouble(tabColumns, "particleSize", rowNumber);
                this.mMaximumTemperature = ConvertChem.TableColumnDouble(tabColumns, "MaxTemp", rowNumber);
                this.mMaximumPressure = ConvertChem.TableColumnDouble(tabColumns, "MaxPressure", rowNumber);
                this.mMaximumPH = ConvertChem.TableColumnDouble(tabColumns, "MaxPh", rowNumber);
                this.mNumInjections = ConvertChem.TableColumnDouble(tabColumns, "NumInjections", rowNumber);

                // Cleaning runs only after all raw strings are read, so every stored string has
                // had characters below 32 replaced with '?'.
                this.mBatchNumber = RemoveGarbageCharacters(this.mBatchNumber);
                this.mSerialNumber = RemoveGarbageCharacters(this.mSerialNumber);
                this.mProductNumber = RemoveGarbageCharacters(this.mProductNumber);
                this.mDescription = RemoveGarbageCharacters(this.mDescription);

                if (tabColumns.ColExists("ColumnPosition"))
                {
                    // The cell must hold a boxed double or the cast throws into the catch.
                    // ChromatographicColumnPosition truncates it, so 1.0 gives Left, 2.0 gives
                    // Right, 1.7 truncates to 1 and also gives Left, and any other value gives
                    // Unknown.
                    this.mColumnPosition = ConvertChem.ChromatographicColumnPosition((double)tabColumns[rowNumber, "ColumnPosition"]);
                }
                else
                {
                    this.mColumnPosition = ChemStationColumnPosition.Unknown;
                }

                if (tabColumns.ColExists("ColDead"))
                {
                    // When ColDead is missing, this line is skipped and mVoidVolume keeps its
                    // previous value (0 on a fresh object), while the unit still becomes
                    // Undefined.
                    this.mVoidVolume = (double)tabColumns[rowNumber, "ColDead"];
                    if (tabColumns.ColExists("ColDeadUnit"))
                    {
                        // ConvertChem.Integer rounds a double with Convert.ToInt32, which rounds
                        // halves to even, so 1.5 becomes 2 and 2.5 becomes 2. It returns 0 for
                        // null or an unhandled type, and only results from 0 to 2 are cast to a
                        // unit. For example, 3 or -1 become Undefined.
                        int tempInt = ConvertChem.Integer(tabColumns[rowNumber, "ColDeadUnit"]);
                        if (tempInt >= 0 && tempInt <= 2)
                        {
                            this.mVoidVolumeUnit = (ChemStationColumnVoidVolumeUnit)tempInt;
                        }
                        else
                        {
                            this.mVoidVolumeUnit = ChemStationColumnVoidVolumeUnit.Undefined;
                        }

                    }
                    else
                    {
                        this.mVoidVolumeUnit = ChemStationColumnVoidVolumeUnit.Undefined;
                    }
                }
                else
                {
                    this.mVoidVolumeUnit = ChemStationColumnVoidVolumeUnit.Undefined;
                }

                if (tabColumns.ColExists("IsHW"))
                {
                    // Convert.ToBoolean on a double is true for any nonzero value, so both 1.0 and
                    // 2.0 mark the column as tagged.
                    this.mIsTagged = Convert.ToBoolean((double)tabColumns[rowNumber, "IsHW"]);
                }
                else
                {
                    this.mIsTagged = false;
                }
            }
            catch (Exception ex)
            {
                ErrorLogging.LogError(ex);
            }
        }

        /// <summary>
        /// Replace character with some low order value with question mark.
        /// </summary>
        private string RemoveGarbageCharacters(string s)
        {
            // s must not be null, or s.Length throws; inside Read that exception lands in the
            // catch. When a control character is found, Replace swaps every occurrence of it at
            // once. Because '?' has the same length, the indices stay valid. For example,
            // "A\tB\tC" becomes "A?B?C" at the first hit at index 1.
            for (int i = 0; i < s.Length; i++)
            {
                // Convert.ToChar on a char returns it unchanged, so this compares the character's
                // code directly against 32.
                if (Convert.ToChar(s[i]) < (char)32)
                {
                    s = s.Replace(Convert.ToChar(s[i]), '?');
                }
            }
            return s;
        }

        /// <summary>
        /// Columne description.
        /// </summary>
        public string Description
        {
            get
            {
                return this.mDescription;
            }
            set
            {
                this.mDescription = value;
            }
        }

        /// <summary>
        /// Column product number.
        /// </summary>
        public string ProductNumber
        {
            get
            {
                return this.mProductNumber;
            }
            set
            {
                this.mProductNumber = value;
            }
        }

        /// <summary>
        /// Column serial number.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return this.mSerialNumber;
            }
            set
            {
                this.mSerialNumber = value;
            }
        }

        /// <summary>
        /// A batch number
        /// </summary>
        public string BatchNumber
        {
            get
            {
                return this.mBatchNumber;
            }
            set
            {
                this.mBatchNumber = value;
            }
        }

        /// <summary>
        /// Column length.
        /// </summary>
        public double ColLength
        {
            get
            {
                return this.mColLength;
            }
            set
            {
                this.mColLength = value;
            }
        }

        /// <summary>
        /// Column diameter.
        /// </summary>
        public double ColDiameter
        {
            get
            {
                return this.mColDiameter;
            }
            set
            {
                this.mColDiameter = value;
            }
        }

        /// <summary>
        /// Particle size in micrometer.
        /// </summary>
        public double ParticleSize
        {
            get
            {
                return this.mParticleSize;
            }
            set
            {
                this.mParticleSize = value;
            }
        }

        /// <summary>
        /// Column lifetime value. Corresponds to ChemStation Method Parameter - Number of Injections.
        /// </summary>
        public double NumberOfInjections
        {
            get
            {
                return this.mNumInjections;
            }
            set
            {
                this.mNumInjections = value;
            }
        }


        /// <summary>
        /// Column maximum temperature value.
        /// </summary>
        public double MaximumTemperature
        {
            get
            {
                return this.mMaximumTemperature;
            }
            set
            {
                this.mMaximumTemperature = value;
            }
        }

        /// <summary>
        /// Column maximum pressure value.
        /// </summary>
        public double MaximumPressure
        {
            get
            {
                return this.mMaximumPressure;
            }
            set
            {
                this.mMaximumPressure = value;
            }
        }

        /// <summary>
        /// Column maximum Ph value.
        /// </summary>
        public double MaximumPH
        {
            get
            {
                return this.mMaximumPH;
            }
            set
            {
                this.mMaximumPH = value;
            }
        }

        /// <summary>
        /// Chromatographic column position. Left, right (or other custom value).
        /// </summary>
        public ChemStationColumnPosition ColumnPosition
        {
            get
            {
                return this.mColumnPosition;
            }
            set
            {
                this.mColumnPosition = value;
            }
        }

        /// <summary>
        /// Tagged column - column loss information coded in ID-tag.
        /// </summary>
        public bool IsTagged
        {
            get
            {
                return this.mIsTagged;
            }
            set
            {
                this.mIsTagged = value;
            }
        }


        /// <summary>
        /// This attribute is copied from the AQ method.
        /// </summary>
        public bool UsedForInjection
        {
            get
            {
                return this.mUsedForInjection;
            }
            set
            {
                this.mUsedForInjection = value;
            }
        }

        /// <summary>
        /// Void volume value.
        /// </summary>
        public double VoidVolume
        {
            get
            {
                return this.mVoidVolume;
            }
            set
            {
                this.mVoidVolume = value;
            }
        }

        /// <summary>
        /// Void volume unit.
        /// </summary>
        public ChemStationColumnVoidVolumeUnit VoidVolumeUnit
        {
            get
            {
                return this.mVoidVolumeUnit;
            }
            set
            {
                this.mVoidVolumeUnit = value;
            }
        }

        /// <summary>
        /// Helper property to export void volume node in Nonintrusive mode, when
        /// the volume unit is in minutes.
        /// </summary>
        public double VoidTimeValue
        {
            // Only a Minutes unit returns the stored value here. Together with VoidVolumeValue,
            // exactly one of the two properties carries the value for Minutes, Milliliters or
            // Undefined, and both return 0 for any other unit, such as Percent.
            get
            {
                if (this.mVoidVolumeUnit == ChemStationColumnVoidVolumeUnit.Minutes)
                {
                    return this.mVoidVolume;
                }
                return 0;
            }
        }

        /// <summary>
        /// Helper property to export void volume node in Nonintrusive mode, when
        /// the volume unit is in mL.
        /// </summary>
        public double VoidVolumeValue
        {
            get
            {
                // An Undefined unit is treated as a volume. For example, ColDead 0.5 with no
                // ColDeadUnit column gives VoidVolumeValue 0.5 and VoidTimeValue 0.
                if (this.mVoidVolumeUnit == ChemStationColumnVoidVolumeUnit.Milliliters ||
                    this.mVoidVolumeUnit == ChemStationColumnVoidVolumeUnit.Undefined)
                {
                    return this.mVoidVolume;
                }
                return 0;
            }
        }

        /// <summary>
        /// Void volume unit string representation.
        /// </summary>
        public string VoidVolumeUnitString
        {
            get
            {
                // Only Percent and Milliliters have a resource symbol. Minutes, Undefined and any
                // other unit give an empty string, so no unit text is written for them.
                switch (this.mVoidVolumeUnit)
                {
                    case ChemStationColumnVoidVolumeUnit.Percent:
                        return Resources.Unit_Percent_Symbol;
                    case ChemStationColumnVoidVolumeUnit.Milliliters:
                        return Resources.Unit_Volume_MilliLiters_Symbol;
                    default:
                        return string.Empty;
                }
            }
        }
    }
}
