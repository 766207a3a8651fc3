/*
 * Holds the seven displayed actuals of the device status in a fixed order. Init creates them from
 * a status snapshot. Update later writes new values into them by position, or flips them all
 * offline when the device is not Online. Init must run once before Update, or indexing the empty
 * collection throws.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using Agilent.LCDrivers.CE.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.CE
{
    /// <summary>
    ///     Collection of actuals that updates ui elements.
    /// </summary>
    public class ActualsCollection : ObservableCollection<IFormatedActual>
    {
        /// <summary>
        /// Order and generic type here are a contract with Update, which casts Items[0] to Items[6]
        /// back to Actual&lt;double&gt; or Actual&lt;int&gt;. Reordering one list without the other
        /// throws InvalidCastException or writes into the wrong row. Units are taken only here and
        /// are never refreshed.
        /// </summary>
        public void Init(CEStatusBO statusBo)
        {
            Add(new Actual<double>("Voltage", statusBo.Status.VoltageInfo.Value_Unit, statusBo.Status.VoltageInfo.Value));
            Add(new Actual<double>("Current", statusBo.Status.CurrentInfo.Value_Unit, statusBo.Status.CurrentInfo.Value));
            Add(new Actual<double>("Power", statusBo.Status.PowerInfo.Value_Unit, statusBo.Status.PowerInfo.Value));
            Add(new Actual<int>("InletVial", string.Empty, statusBo.Status.InletVial.VialNumber));
            Add(new Actual<int>("OutletVial", string.Empty, statusBo.Status.OutletVial.VialNumber));
            Add(new Actual<double>("InternalPressure", statusBo.Status.InternalPressure_Unit, statusBo.Status.InternalPressure));
            Add(new Actual<double>("ExternalPressure", statusBo.Status.ExternalPressure_Unit, statusBo.Status.ExternalPressure));
        }

        [SuppressMessage("ReSharper", "UnusedParameter.Local")]
        public void Update(CEStatusBO statusBo)
        {
            if (statusBo.Status.ConnectionState == Agilent.LCDrivers.LCBaseBO.DeviceConnectionStates.Online)
            {
                // Switching online first means the new values and the online state are both in
                // place by the end of this call; while offline the old values are kept and Value
                // shows NotAvailable.
                SetActualsOnline();

                ((Actual<double>) Items[0]).TypedValue = statusBo.Status.VoltageInfo.Value;
                ((Actual<double>) Items[1]).TypedValue = statusBo.Status.CurrentInfo.Value;
                ((Actual<double>) Items[2]).TypedValue = statusBo.Status.PowerInfo.Value;
                ((Actual<int>) Items[3]).TypedValue = statusBo.Status.InletVial.VialNumber;
                ((Actual<int>) Items[4]).TypedValue = statusBo.Status.OutletVial.VialNumber;
                ((Actual<double>) Items[5]).TypedValue = statusBo.Status.InternalPressure;
                ((Actual<double>) Items[6]).TypedValue = statusBo.Status.ExternalPressure;
            }
            else
            {
                SetActualsOffline();
            }
        }

        private void SetActualsOffline()
        {
            foreach (IActual actual in Items)
            {
                actual.SetOffline();
            }
        }

        private void SetActualsOnline()
        {
            foreach (IActual actual in Items)
            {
                actual.SetOnline();
            }
        }

    }
}
