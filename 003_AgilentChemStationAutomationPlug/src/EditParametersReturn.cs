namespace Agilent.ChemStation.AutomationPlugin

{
    /// <summary>
    /// EditParametersReturn is used to return the return status of the Sequence Parameters dialog.
    /// </summary>
    internal enum EditParametersReturn
    {
        /// <summary>
        /// Ok is used to indicate that the Ok button was pressed from the seq parameters screen
        /// </summary>
        OK,
        /// <summary>
        /// Now, this is also returned when the user pressed the 'Lock these...' checkbox in seq parms screen
        /// </summary>
        Back,
        /// <summary>
        /// Cancel is used to indicate that the Sequence Parameters dialog was cancelled.
        /// </summary>
        Cancel
    }
}
