using System.Collections.Generic;
using Agilent.LCSystem.Emulation.Foundation.Resources;

namespace Agilent.LCSystem.Emulation.Foundation
{
    /// <summary>
    /// A collecttion of Status Report entries.
    /// [Class for Emulation]
    /// </summary>
    public class ModelEngine_StatusReports
    {
        //#################
        //Fields
        //#################

        //=> mReports
        private readonly List<ModelEngine_StatusReport_Entry> mReports = new List<ModelEngine_StatusReport_Entry>();
        //=> mHighestSeverity
        private ModelEngine_StatusRep_Severities mHighestSeverity = 0;

        //#################
        //Properties
        //#################

        /// <summary>
        /// All Status Report entries.
        /// [Class for Emulation]
        /// </summary>
        public List<ModelEngine_StatusReport_Entry> Reports
        {
            // The live list is returned, so entries added through it directly bypass the
            // HighestSeverity update.
            get { return mReports; }
        }

        /// <summary>
        /// The highest occurred severity among all Status Report entries.
        /// [Class for Emulation]
        /// </summary>
        public ModelEngine_StatusRep_Severities HighestSeverity
        {
            // Starts at the enum value 0 and only ever rises; it is never lowered, since entries
            // cannot be removed here.
            get { return mHighestSeverity; }
        }

        //#################
        //Methods
        //#################

        /// <summary>
        /// Adds a Status Report entry to the collection.
        /// [Class for Emulation]
        /// </summary>
        /// <param name="mesre">the status Report entry to add</param>
        public void AddReportEntry(ModelEngine_StatusReport_Entry mesre)
        {
            // The entry is stored by reference, so later changes to its Severity field do not
            // update HighestSeverity.
            mReports.Add(mesre);
            if (mesre.Severity > mHighestSeverity)
            {
                mHighestSeverity = mesre.Severity;
            }
        }

        /// <summary>
        /// Adds a collection of Status Report entries to the collection.
        /// [Class for Emulation]
        /// </summary>
        /// <param name="mesr">the status Report collection to add</param>
        public void AddReports(ModelEngine_StatusReports mesr)
        {
            // Entries are shared by reference with the source collection rather than copied.
            mReports.AddRange(mesr.Reports);
            foreach (ModelEngine_StatusReport_Entry sre in mesr.Reports)
            {
                // The maximum is recomputed from the entries themselves, so the source's
                // HighestSeverity is not consulted.
                if (sre.Severity > mHighestSeverity)
                {
                    mHighestSeverity = sre.Severity;
                }
            }
        }
    }
}
