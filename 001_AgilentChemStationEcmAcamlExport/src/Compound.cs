using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.Instrument.Utils;
using System;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Agilent.ChemStation.Ecm.AcamlExport
{
    /// <summary>
    /// A compound is a item in the compound table of a method within a Chemstation sequence. It consists of a
    /// name an amount as well as IS, Peak reference, Amount per response factors
    /// </summary>
    public class Compound
    {
        /// <summary>
        /// Private variables
        /// </summary>
        private string mCompoundName;
        private ChemStationCompoundType mCompoundType;
        private double mAmount;
        private string mAmountUnit;
        private double mConcentration;
        private string mConcentrationUnit;
        private double mAmountPerResponse;
        private ChemStationQuantitationBase mQuantitationBase;
        private int mPeakReference;
        private int mCalCompound;
        private int mCompGroup;
        private int mISTD;
        private double mPeakSumArea;
        private double mPeakSumTimeStart;
        private double mPeakSumTimeEnd;
        private double mHeightSum;
        private bool mIsInternalStandard;
        private bool mIsTimeReference;
        private Collection<string> mCustomFieldNames;
        private Collection<string> mCustomFieldValues;

        /// <summary>
        /// Constructor
        /// </summary>
        public Compound()
        {
            mCompoundName = "";
            mCompoundType = ChemStationCompoundType.Undefined;
            mAmountUnit = "";
            mConcentrationUnit = "";
            // -1 marks "no peak reference" until Read fills it from the table; Group and PeakSum
            // rows never set it, so it stays -1 for them.
            mPeakReference = -1;
            // -1 means "no compound group"; Read keeps -1 unchanged and only shifts real group
            // numbers.
            mCompGroup = -1;
            // -1 means "no internal standard" until a Compound or Group row supplies one.
            mISTD = -1;

            // Ten empty slots are created up front so Read can assign by order index without
            // adding; a slot with no matching custom field row stays an empty string.
            mCustomFieldNames = new Collection<string>();
            mCustomFieldValues = new Collection<string>();
            for (int i = 0; i < 10; i++)
            {
                mCustomFieldNames.Add("");
                mCustomFieldValues.Add("");
            }
        }

        /// <summary>
        /// Reads the data from the table
        /// </summary>
        /// <param name="tab">Compound table</param>
        /// <param name="rowNumber">The row in the table to read</param>
        /// <param name="compoundType">The type of the compound to read</param>
        /// <param name="tabCustomField">Custom field table</param>
        /// <param name="amountUnit">The amount unit to store with the compound</param>
        [System.CLSCompliant(false)]
        public void Read(Tab tab, int rowNumber, ChemStationCompoundType compoundType, Tab tabCustomField,
                         string amountUnit, ChemStationQuantitationBase calcBase, ChemStationQuantitationType calcType, double sampleAmount,
                         string concentrationUnit)
        {
            // Any failure while reading a row is logged and swallowed, so the compound keeps
            // whatever fields were set before the failing column and the caller gets no exception.
            try
            {
                // Type and quantitation base are stored before the switch so they survive even if
                // a later column read throws.
                mCompoundType = compoundType;
                mQuantitationBase = calcBase;
                switch (compoundType)
                {
                    case ChemStationCompoundType.Compound:
                        mCompoundName = (string)tab[rowNumber, "Name"];
                        mAmount = (double)tab[rowNumber, "Amount"];
                        mAmountUnit = amountUnit;
                        // -1 marks the concentration as not calculated for this compound; only
                        // Compound rows set it here, other types keep 0.
                        mConcentration = -1;
                        mAmountPerResponse = (Double)tab[rowNumber, "AmtPerResp"];
                        mPeakReference = ConvertChem.Integer(tab[rowNumber, "FirstPeak"]);
                        mCalCompound = ConvertChem.Integer(tab[rowNumber, "CalCompound"]);
                        int compGroup = ConvertChem.Integer(tab[rowNumber, "CompGroup"]);
                        // -1 is the "no group" marker and must not be shifted, otherwise it would
                        // become -2.
                        if (compGroup != -1)
                        {
                            // Example: ChemStation group 1 is stored as 0, group 3 as 2.
                            compGroup -= 1; //compound groups start at 1 in ChemStation but at 0 in eRecord
                        }
                        mCompGroup = compGroup;
                        mISTD = ConvertChem.Integer(tab[rowNumber, "ISTD"]);
                        mIsInternalStandard = ConvertChem.Bool(tab[rowNumber, "IsISTD"]);
                        mIsTimeReference = ConvertChem.Bool(tab[rowNumber, "IsTimeRef"]);

                        // The Custom field in the method is not simply a filed within the compound table.
                        // It is a separate table where each row links the Custom field to a compound with
                        // the column "Compound"
                        if (tabCustomField.Exists == true)
                        {

                            // Custom field table rows are 1-based, hence the loop runs from 1 to
                            // Rows inclusive.
                            for (int i = 1; i <= tabCustomField.Rows; i++)
                            {
                                string compoundName = (string)tabCustomField[i, "Compound"];
                                // Matching is by name, case-insensitive and culture-invariant, so
                                // "Caffeine" and "CAFFEINE" link to the same compound; every
                                // matching row is applied, and a later row with the same order
                                // overwrites an earlier one.
                                if (String.Compare(compoundName, mCompoundName, StringComparison.InvariantCultureIgnoreCase) == 0)
                                {
                                    // Order is 1-based in the table; order 1 goes to slot 0, order
                                    // 10 to slot 9.
                                    int order = (int)tabCustomField[i, "Order"] - 1;
                                    // Orders outside 1..10 are ignored because only ten slots
                                    // exist.
                                    if (order >= 0 && order < 10)
                                    {
                                        mCustomFieldNames[order] =
                                           (string)tabCustomField[i, "Name"];
                                        mCustomFieldValues[order] =
                                           (string)tabCustomField[i, "Value"];
                                    }
                                }
                            }
                        }
                        break;
                    // A group row takes amount and calibration compound from its own sum columns;
                    // peak reference, IS flags and custom fields are not read for groups.
                    case ChemStationCompoundType.Group:
                        mCompoundName = (string)tab[rowNumber, "Name"];
                        mAmount = (double)tab[rowNumber, "AmtSum"];
                        mAmountUnit = amountUnit;
                        mCalCompound = ConvertChem.Integer(tab[rowNumber, "CalCompGroup"]);
                        mISTD = ConvertChem.Integer(tab[rowNumber, "ISTD"]);
                        mPeakSumArea = (double)tab[rowNumber, "AreaSum"];
                        mHeightSum = (double)tab[rowNumber, "HeightSum"];
                        break;
                    case ChemStationCompoundType.PeakSum:
                        {
                            mCompoundName = (string)tab[rowNumber, "segName"];
                            mAmount = (double)tab[rowNumber, "PPM"];
                            // With height-based quantitation the area is not read and -1.0 marks
                            // it as not available.
                            if (calcBase == ChemStationQuantitationBase.Height)
                            {
                                mPeakSumArea = -1.0;
                            }
                            else
                            {
                                mPeakSumArea = (double)tab[rowNumber, "Area"];
                            }
                            mPeakSumTimeStart = (double)tab[rowNumber, "Timestart"];
                            mPeakSumTimeEnd = (double)tab[rowNumber, "Timeend"];
                            break;
                        }
                    // Undefined and unknown types read nothing; only the type and quantitation
                    // base are set.
                    case ChemStationCompoundType.Undefined:
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorLogging.LogError(ex);
            }
        }

        /// <summary>
        /// The name of the compound as is appears in the compound table of the ChemStation method
        /// </summary>
        public string Name
        {
            get { return mCompoundName; }
            set { mCompoundName = value; }
        }

        /// <summary>
        /// The type of the compound
        /// </summary>
        public ChemStationCompoundType CompoundType
        {
            get { return mCompoundType; }
            set { mCompoundType = value; }
        }

        /// <summary>
        /// Default Amount from the method
        /// </summary>
        public double Amount
        {
            get { return mAmount; }
            set { mAmount = value; }
        }

        /// <summary>
        /// Amount units from the method
        /// </summary>
        public string AmountUnit
        {
            get { return mAmountUnit; }
            set { mAmountUnit = value; }
        }

        /// <summary>
        /// Concentration The concentration of the compound calculated.
        /// </summary>
        public double Concentration
        {
            get { return mConcentration; }
            set { mConcentration = value; }
        }

        /// <summary>
        /// Concentration Unit The unit of concentration calculated.
        /// </summary>
        public string ConcentrationUnit
        {
            get { return mConcentrationUnit; }
            set { mConcentrationUnit = value; }
        }

        /// <summary>
        /// The basis on which the calibration curve is constructed: area or peak height
        /// </summary>
        public ChemStationQuantitationBase QuantitationBase
        {
            get { return mQuantitationBase; }
            set { mQuantitationBase = value; }
        }

        /// <summary>
        /// Amount per response factor of the method
        /// </summary>
        public double AmountPerResponse
        {
            get { return mAmountPerResponse; }
            set { mAmountPerResponse = value; }
        }

        /// <summary>
        /// Peak reference from the method
        /// </summary>
        public int PeakRef
        {
            get { return mPeakReference; }
            set { mPeakReference = value; }
        }

        /// <summary>
        /// Calibration Compound from the method
        /// </summary>
        public int CalCompound
        {
            get { return mCalCompound; }
            set { mCalCompound = value; }
        }

        /// <summary>
        /// Compound Group from the method
        /// </summary>
        public int CompGroup
        {
            get { return mCompGroup; }
            set { mCompGroup = value; }
        }

        /// <summary>
        /// Internal Standard from the method
        /// </summary>
        public int InternalStandard
        {
            get { return mISTD; }
            set { mISTD = value; }
        }

        /// <summary>
        /// Start time for peak sums
        /// </summary>
        public double PeakSumTimeStart
        {
            get { return mPeakSumTimeStart; }
            set { mPeakSumTimeStart = value; }
        }

        /// <summary>
        /// end time for peak sums
        /// </summary>
        public double PeakSumTimeEnd
        {
            get { return mPeakSumTimeEnd; }
            set { mPeakSumTimeEnd = value; }
        }

        /// <summary>
        /// area of the peak sum.
        /// </summary>
        public double PeakSumArea
        {
            get { return mPeakSumArea; }
            set { mPeakSumArea = value; }
        }

        /// <summary>
        /// height of the peak sum (method setting)
        /// </summary>
        public double HeightSum
        {
            get { return mHeightSum; }
            set { mHeightSum = value; }
        }

        /// <summary>
        /// true if this compounds row "IsISTD" is set.
        /// </summary>
        public bool IsInternalStandard
        {
            get { return mIsInternalStandard; }
            set { mIsInternalStandard = value; }
        }

        /// <summary>
        /// true if this compounds row "IsTimeRef" is set.
        /// </summary>
        public bool IsTimeReference
        {
            get { return mIsTimeReference; }
            set { mIsTimeReference = value; }
        }

        /// <summary>
        /// Array of custom field names from the method
        /// </summary>
        public Collection<string> CustomFieldNames
        {
            get { return mCustomFieldNames; }
        }

        /// <summary>
        /// Array of custom field values from the method
        /// </summary>
        public Collection<string> CustomFieldValues
        {
            get { return mCustomFieldValues; }
        }
    }
}
