namespace Agilent.LCDrivers.Dashboard.CE
{
    /// <summary>
    /// IActual
    /// </summary>
    public interface IActual
    {
        
        /// <summary>
        /// SetOffline
        /// </summary>
        void SetOffline();

        /// <summary>
        /// SetOnline
        /// </summary>
        void SetOnline();
    }

    /// <summary>
    /// Exposes a reading's name, unit and value as display strings.
    /// </summary>
    public interface IFormatedActual
    {
        string Name { get; }
        string Unit { get; }
        string Value { get; }
    }
}
