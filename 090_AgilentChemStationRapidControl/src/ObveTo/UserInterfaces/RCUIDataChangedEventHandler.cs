using Agilent.RapidControl.Types;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// This delegate type describes the signature of delegates used to receive
    /// "DataChanged" notifications.
    /// </summary>
    /// <param name="Sender">
    /// The UI object of the respective driver's configuration.
    /// </param>
    /// <param name="DataType">The type of data that has changed.</param>
    /// <param name="NewValue">The new data value.</param>
    /// <param name="asyncDataChangeResult">The result of the data change.</param>
    public delegate void RCUIDataChangedEventHandler(
        RCUserControlBase Sender,
        ERapidControlDataType DataType,
        string NewValue,
        RCAAsyncDataChangeResult asyncDataChangeResult);
}
