namespace Agilent.ChemStation.AutomationPlugin

{
    /// <summary>
    /// different modes in which a run can be performed
    /// </summary>
    internal enum enumSeqMode
    {
        /// <summary>
        /// The run mode is determined by runtime checklist.
        /// </summary>
        AccordingRuntimeChecklist,
        /// <summary>
        /// Acquisition only.
        /// </summary>
        AquisitionOnly,
        /// <summary>
        /// Reprocessing only.
        /// </summary>
        ReprocessingOnly,
        /// <summary>
        /// Reprocessing only using the sequence table method.
        /// </summary>
        ReprocessingOnlyUsingSeqTable
    }
}
