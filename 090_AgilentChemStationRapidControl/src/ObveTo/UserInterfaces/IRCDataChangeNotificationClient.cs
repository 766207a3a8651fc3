using System;
using System.Linq;
using System.Windows.Forms;

using Agilent.RapidControl.Types;
using Agilent.RapidControl.DataInterfaces;
using Agilent.ChemStation.RapidControl.ObveTo;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    /// <summary>
    /// Describes the actions, a data notification receiver has to perform.
    /// </summary>
    public interface IRCDataChangeNotificationClient
    {
        /// <summary>
        /// This function is called, if data are changed from outside the
        /// current process and are to be refreshed.
        /// </summary>
        /// <param name="DataType">Type of data.</param>
        /// <param name="NewData">The new value of the data.</param>
        /// <param name="Reason">The reason for the change.</param>
        void UpdateData(  ERapidControlDataType DataType,
                          string                NewData,
                          EDataTypeChangeReason Reason);
    }
}
