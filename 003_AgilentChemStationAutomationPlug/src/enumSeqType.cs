namespace Agilent.ChemStation.AutomationPlugin

{
    /// <summary>
    /// This enumeration is used to identify a type of plug-in that should be added to the tree view.
    /// </summary>
    internal enum enumSeqType
    {
        //this list is used to initialize the dics
        /// <summary>
        /// This is the old sequence template type.
        /// </summary>
        oldSeqTemplate = 0,
        /// <summary>
        /// This is the new ECM sequence type.
        /// </summary>
        newSeqTemplate = 1,
        /// <summary>
        /// This is the new ECM sequence type, that is in a sequence manager.
        /// </summary>
        newSeqTemplateInContainer = 2
    }
}
