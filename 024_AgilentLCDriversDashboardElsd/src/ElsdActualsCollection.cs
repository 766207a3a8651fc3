/*
 * Builds and refreshes the ELSD dashboard's list of displayed readings from an ELSD status object.
 * Init adds four actuals in a fixed order (temperature, pressure, gain, filter), and Update later
 * writes fresh values into them by position 0 to 3. So Init must run before Update, and the two
 * must keep the same order. The header properties return resource strings for the name, unit and
 * value labels.
 */
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Dashboard.Elsd.Properties;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;

using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Dashboard.Elsd.Properties;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;
using Agilent.LCDrivers.Dashboard.DashboardControlLib;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Dashboard.Elsd {
    /// <summary>
    /// Handle the actuals of the Elsd
    /// </summary>
    public class ElsdActualsCollection : ActualsCollection {

        /// <summary>
        /// Fill the collection with actuals
        /// </summary>
        /// <param name="genericStatusBo"></param>
        public override void Init(IGenericStatusBO genericStatusBo) {

            // The status must be an ElsdStatusBO; with any other type the as-cast yields null and
            // the first Status access throws a NullReferenceException.
            ElsdStatusBO elsdStatusBO = genericStatusBo as ElsdStatusBO;

            //Temperature
            Add(new Actual<double>(
                Resources.TemperaturePropertyName, elsdStatusBO.Status.Temperature_Unit, elsdStatusBO.Status.Temperature, elsdStatusBO.Status.Temperature_FormatString, false));

            //Pressure
            Add(new Actual<double>(
                Resources.PressurePropertyName, elsdStatusBO.Status.Pressure_Unit, elsdStatusBO.Status.Pressure_DisplayValue, elsdStatusBO.Status.Pressure_FormatString, false));

            //Gain
            Add(new Actual<double>(
                Resources.GainPropertyName, elsdStatusBO.Status.Gain_Unit, elsdStatusBO.Status.Gain, elsdStatusBO.Status.Gain_FormatString, false));

            //Filter - important, must be at the last position (re-values are done by index)
            Add(new FilterActual(
                Resources.FilterPropertyName, elsdStatusBO.Status.Filter_Unit, elsdStatusBO.Status.Filter, elsdStatusBO.Status.Filter_FormatString));
        }


        /// <summary>
        /// refresh the collection with actuals 
        /// </summary>
        /// <param name="genericStatusBo"></param>
        public override void Update(IGenericStatusBO genericStatusBo) {

            // Same precondition as in Init. The indexed casts below also need the four items Init
            // added, or they throw.
            ElsdStatusBO elsdStatusBO = genericStatusBo as ElsdStatusBO;

            // Only the Online state refreshes values; every other connection state takes the
            // offline branch.
            if (elsdStatusBO.Status.ConnectionState == Agilent.NonLCDrivers.Elsd.BusinessObjects.DeviceConnectionStates.Online) {

                // Items are switched online before their values are written. Pressure uses its
                // display value here, as in Init.
                base.SetActualsOnline();

                ((Actual<double>)base.Items[0]).TypedValue = elsdStatusBO.Status.Temperature;
                ((Actual<double>)base.Items[1]).TypedValue = elsdStatusBO.Status.Pressure_DisplayValue;
                ((Actual<double>)base.Items[2]).TypedValue = elsdStatusBO.Status.Gain;
                ((FilterActual)base.Items[3]).TypedValue = elsdStatusBO.Status.Filter;
            }
            else {

                // Offline leaves the stored values untouched and only changes the actuals' state
                // through the base class.
                base.SetActualsOffline();
            }
        }

        #region Get Resource Strings

        /// <summary>
        /// Name of the actuals
        /// </summary>
        public string NameHeader {
            // Text comes from the resource class rather than a fixed string.
            get { return Resources.ActualsNameHeader; }
        }


        /// <summary>
        /// Unit of the actuals
        /// </summary>
        public string UnitHeader {
            get { return Resources.ActualsUnitHeader; }
        }
        	
        /// <summary>
        /// Value of the actuals
        /// </summary>
        public string ValueHeader {
            get { return Resources.ActualsValueHeader; }
        }
        #endregion
    } 
}
