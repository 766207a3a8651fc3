using System;
using Agilent.ChemStation.Util.DopFacade;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;

namespace Agilent.ChemStation.Ecm.AcamlExport
{
    /// <summary>
    /// The ACAML Instrument Method InternalStandard element.
    /// </summary>
    public class InternalStandard
    {
        /// <summary>
        /// Constructor.
        /// </summary>
       public InternalStandard()
        {
        }

        /// <summary>
        /// Reads the internal standard from compounds table.
        /// </summary>
        /// <param name="tableInternalStandards">QuantParameters table (Compounds section).</param>
        /// <param name="rowNumber">Optional index value.</param>
        /// <param name="tableCompounds">Compounds table</param>
        [System.CLSCompliant(false)]
        public void Read(Tab tableInternalStandards, int rowNumber, Tab tableCompounds)
        {
            try
            {
                // The compound reference is used directly as the row number in the compounds
                // table, so it is 1-based.
                this.CompoundReference = (int) tableInternalStandards[rowNumber, "Compound"];
                // ShortName holds a numeric string that is parsed in the invariant culture; text
                // that is not numeric throws and leaves the remaining properties unset.
                this.Identifier = Convert.ToInt32((string) tableInternalStandards[rowNumber, "ShortName"], CultureInfo.InvariantCulture);
                this.Name = (string) tableCompounds[this.CompoundReference, "Name"];
                this.Number = (int) tableCompounds[this.CompoundReference, "ISTD"];
            }
            catch (Exception ex)
            {
                ErrorLogging.LogError(ex);
            }
        }

        /// <summary>
        /// Compound reference number in the compounds table.
        /// </summary>
        public int CompoundReference
        {
            get;
            set;
        }

        /// <summary>
        /// Internal standard name is read from the compounds table.
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Internal standard identifier. Internal standard attribute (no.)
        /// corresponds to this value.
        /// </summary>
        public int Identifier
        {
            get;
            set;
        }

        /// <summary>
        /// Internal standard number. Internal standard type attribute.
        /// </summary>
        public int Number
        {
            get;
            set;
        }
    }
}
