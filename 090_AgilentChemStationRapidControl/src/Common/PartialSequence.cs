using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.ChemStation.Util.DopFacade;

namespace Agilent.ChemStation.RapidControl.Common
{
    /// <summary>
    /// Represents the data model a partial sequence
    /// </summary>
    public class PartialSequence
    {
        /// <summary>
        /// Lists the available injectors
        /// </summary>
        public enum EInjector
        {
            /// <summary>
            /// Front position
            /// </summary>
            Front,

            /// <summary>
            /// Back position
            /// </summary>
            Back,

            Not_Specified = Front
        }

        /// <summary>
        /// A partial sequence
        /// </summary>
        public interface IPartialSequenceTable
        {
            /// <summary>
            /// Gets the lines of a partial sequence
            /// </summary>
            IPartialSequenceLine[] Lines { get; }
        }

        /// <summary>
        /// A line within a partial sequence
        /// </summary>
        public interface IPartialSequenceLine
        {
            /// <summary>
            /// Gets the CalibInfo column
            /// </summary>
            string CalibInfo { get; }

            /// <summary>
            /// Gets the DataFile column
            /// </summary>
            string DataFile { get; }

            /// <summary>
            /// Gets the injector of the partial sequence line
            /// </summary>
            EInjector Injector { get; }

            /// <summary>
            /// Gets whether the line is selected
            /// </summary>
            bool IsSelected { get; }

            /// <summary>
            /// Gets the Method column
            /// </summary>
            string Method { get; }

            /// <summary>
            /// Gets the run number of the parital sequence line
            /// </summary>
            int RunNumber { get; }

            /// <summary>
            /// Gets the name of the sample
            /// </summary>
            string SampleName { get; }

            /// <summary>
            /// Gets the SeqTabLine
            /// </summary>
            int SeqTabLine { get; }

            /// <summary>
            /// Gets the link to the table within the sequence
            /// </summary>
            ISeqTableLink SeqTableLink { get; }

            /// <summary>
            /// Gets the vial of the partial sequence line
            /// </summary>
            string Vial { get; }
        }

        /// <summary>
        /// Represents a link to the table within a sequence
        /// </summary>
        public interface ISeqTableLink
        {
            /// <summary>
            /// Gets the identifier of the link
            /// </summary>
            string Identifier { get; }

            /// <summary>
            /// Gets the injector of the link
            /// </summary>
            EInjector Injector { get; }

            /// <summary>
            /// Gets the line
            /// </summary>
            int Line { get; }

            /// <summary>
            /// Gets the repetition
            /// </summary>
            int Repetition { get; }
        }

        /// <summary>
        /// Implements a partial sequence
        /// </summary>
        public class PartialSequenceTable : IPartialSequenceTable
        {
            /// <summary>
            /// Creates a new instance of the PartialSequenceTable
            /// </summary>
            public PartialSequenceTable()
            {
                // Each DefaultTableExists or DefaultTable access builds a new RegLib from the core
                // handle. The table is therefore read fresh for every instance.
                if (DefaultTableExists == true)
                    this.Lines = LoadTableLines(DefaultTable);
                else
                    this.Lines = new IPartialSequenceLine[0];
            }

            /// <summary>
            /// Creates a new instance of the PartialSequenceTable
            /// </summary>
            public PartialSequenceTable(Tab table)
            {
                if (table == null)
                {
                    throw new ArgumentNullException("table");
                }

                this.Lines = LoadTableLines(table);
            }

            /// <summary>
            /// Gets a reference to the default table 
            /// </summary>
            private static Tab DefaultTable
            {
                get
                {
                    RegLib library = new RegLib(Agilent.ChemStation.hpcoreApi.HpCore.getInstance().hRegLibId);
                    // Reads object 1 of the "_PARTIALSEQUENCE" register. Callers must check
                    // DefaultTableExists first, because this getter does not check existence
                    // itself.
                    return library["_PARTIALSEQUENCE"][1].tab("PartialSequence");
                }
            }

            /// <summary>
            /// Gets whether the default exists
            /// </summary>
            private static bool DefaultTableExists
            {
                get
                {
                    RegLib library = new RegLib(Agilent.ChemStation.hpcoreApi.HpCore.getInstance().hRegLibId);
                    // The register, the object and the table are each checked in turn. The table's
                    // Exists is only read after its parent objects are known to exist.
                    if (library["_PARTIALSEQUENCE"].Exists == true && library["_PARTIALSEQUENCE"][1].Exists == true
                        && library["_PARTIALSEQUENCE"][1].tab("PartialSequence").Exists == true)
                        return true;
                    return false;
                }
            }

            /// <summary>
            /// Loads the lines of the given table
            /// </summary>
            private static IPartialSequenceLine[] LoadTableLines(Tab table)
            {
                List<PartialSequenceLine> lines = new List<PartialSequenceLine>();
                if( table != null && table.Exists == true )
                {
                    // Table rows are 1-based, so rows 1..Rows are read in order. A missing table
                    // gives an empty array.
                    for (int i = 1; i <= table.Rows; i++)
                        lines.Add(new PartialSequenceLine(table, i));
                }
                return lines.ToArray();
            }

            /// <summary>
            /// Gets the lines of the partial sequence
            /// </summary>
            public IPartialSequenceLine[] Lines
            {
                get;
                private set;
            }
        }

        /// <summary>
        /// Represents a line in a partial sequence
        /// </summary>
        public class PartialSequenceLine : IPartialSequenceLine
        {
            /// <summary>
            /// The injector of a line under the name some callers use.
            /// </summary>
            public static class ESelectedInjector
            {
                public const EInjector eFrontInj = EInjector.Front;
            }

            /// <summary>
            /// These are column names in the sequence table. The mixed case is kept exactly as it
            /// appears in the table.
            /// </summary>
            private const string COL_CALIBINFO = "calibinfo";
            private const string COL_DATAFILE = "DataFile";
            private const string COL_INJ = "Inj";
            private const string COL_METHOD = "Method";
            private const string COL_RUN = "RUN";
            private const string COL_SAMPLENAME = "SampleName";
            private const string COL_SEL = "Sel";
            private const string COL_SEQTAB = "SeqTab";
            private const string COL_SEQTABLINE = "SeqTabLine";
            private const string COL_VIAL = "VIAL";

            /// <summary>
            /// Creates a new instance of the PartialSequenceLine
            /// </summary>
            public PartialSequenceLine(Tab table, int row)
            {
                if (table == null)
                {
                    throw new ArgumentNullException("table");
                }
                // Rows are 1-based, so valid values run from 1 to table.Rows inclusive.
                if (row < 1 || table.Rows < row)
                {
                    throw new ArgumentOutOfRangeException("row");
                }

                this.IsSelected = Convert.ToInt32(table[row, COL_SEL]) != 0;
                // Only 0 maps to Front. Any other value, including an unexpected one, maps to
                // Back.
                this.Injector = (Convert.ToInt32(table[row, COL_INJ]) == 0 ? EInjector.Front : EInjector.Back);
                this.SeqTabLine = Convert.ToInt32(table[row, COL_SEQTABLINE]);
                this.RunNumber = Convert.ToInt32(table[row, COL_RUN]);
                this.Vial = Convert.ToString( table[row, COL_VIAL] );
                this.DataFile = Convert.ToString(table[row, COL_DATAFILE]);
                // The SeqTab cell must be a non-empty "X:line:repetition" string, or else
                // SeqTableLink throws and the whole line cannot be built.
                this.SeqTableLink = new SeqTableLink(Convert.ToString(table[row, COL_SEQTAB]));
                this.Method = Convert.ToString(table[row, COL_METHOD]);
                this.SampleName = Convert.ToString(table[row, COL_SAMPLENAME]);
                this.CalibInfo = Convert.ToString(table[row, COL_CALIBINFO]);
            }

            /// <summary>
            /// Gets the Data File
            /// </summary>
            public string DataFile
            {
                get;
                private set;
            }

            /// <summary>
            /// Gets the injector of the line
            /// </summary>
            public EInjector Injector
            {
                get;
                private set;
            }

            /// <summary>
            /// Gets whether the line is selected
            /// </summary>
            public bool IsSelected
            {
                get;
                private set;
            }

            /// <summary>
            /// Gets the Method
            /// </summary>
            public string Method
            {
                get;
                private set;
            }

            /// <summary>
            /// Gets the run number of the partial sequence line
            /// </summary>
            public int RunNumber
            {
                get;
                private set;
            }

            /// <summary>
            /// Gets the name of the sample
            /// </summary>
            public string SampleName
            {
                get;
                private set;
            }

            /// <summary>
            /// Gets the line within the seqtab
            /// </summary>
            public int SeqTabLine
            {
                get;
                private set;
            }

            /// <summary>
            /// Gets the link to a table within the sequence
            /// </summary>
            public ISeqTableLink SeqTableLink
            {
                get;
                private set;
            }

            /// <summary>
            /// Gets the CalibInfo
            /// </summary>
            public string CalibInfo
            {
                get;
                private set;
            }

            /// <summary>
            /// Gets the vial of the partial sequence line
            /// </summary>
            public string Vial
            {
                get;
                private set;
            }
        }

        /// <summary>
        /// Represents a link to a table within a sequence
        /// </summary>
        public class SeqTableLink : ISeqTableLink
        {
            private const string BACK_TOKEN = "B";
            private const string FRONT_TOKEN = "F";

            /// <summary>
            /// Creates a new instance of the SeqTableLink
            /// </summary>
            public SeqTableLink(string identifier)
            {
                // Null and empty are both reported as ArgumentNullException.
                if (string.IsNullOrEmpty(identifier))
                {
                    throw new ArgumentNullException("identifier");
                }

                // The format is "<F|B>:<line>:<repetition>". Extra tokens beyond three are
                // ignored.
                string[] tokens = identifier.Split(new char[] { ':' });
                if (tokens.Length < 3)
                {
                    // Too weak to cope with this - Throw a format exception
                    throw new FormatException("Cannot parse 'identifier': " + identifier);
                }

                // A first token other than "F" or "B" leaves Injector at its default, which is
                // Front.
                if (tokens[0] == FRONT_TOKEN)
                    this.Injector = EInjector.Front;
                else if (tokens[0] == BACK_TOKEN)
                    this.Injector = EInjector.Back;

                // A non-numeric line or repetition throws FormatException from int.Parse.
                this.Line = int.Parse(tokens[1]);
                this.Repetition = int.Parse(tokens[2]);
                this.Identifier = identifier;
            }

            /// <summary>
            /// Gets the identifier of the link
            /// </summary>
            public string Identifier
            {
                get;
                protected set;
            }

            /// <summary>
            /// Gets the injector of the link
            /// </summary>
            public EInjector Injector
            {
                get;
                protected set;
            }

            /// <summary>
            /// Gets the line
            /// </summary>
            public int Line
            {
                get;
                protected set;
            }

            /// <summary>
            /// Gets the repetition
            /// </summary>
            public int Repetition
            {
                get;
                protected set;
            }
        }

    }
}
