namespace Agilent.ChemStation.LogicalInstrument.Contract.DataTypes
{
    using System;

    /// <summary>
    /// The new descriptions of a module's offline, not-ready and error conditions.
    /// </summary>
    public class ModuleStateDescriptionEventArgs : EventArgs
    {
        /// <summary>
        /// The parameter order is connection, ready, error, which differs from the property order
        /// below. Arrays are stored by reference, null included, so later changes the caller makes
        /// to them show through.
        /// </summary>
        public ModuleStateDescriptionEventArgs(string[] connectionStateDescription, string[] readyStateDescription, string[] errorStateDescription)
        {
            this.ConnectionStateDescription = connectionStateDescription;
            this.ReadyStateDescription = readyStateDescription;
            this.ErrorStateDescription = errorStateDescription;
        }

        public string[] ConnectionStateDescription { get; private set; }

        public string[] ErrorStateDescription { get; private set; }

        public string[] ReadyStateDescription { get; private set; }
    }
}
