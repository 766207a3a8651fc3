using System.Collections.Generic;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Rid.BusinessObjects;
using System.Windows;

namespace Agilent.LCDrivers.Dashboard.Rid
{
    /// <summary>
    /// Holds the actuals as a generic Items collection for the standard actuals table
    /// and holds the specific actuals as public properties for special positioning on the UI
    /// </summary>
    internal class RidActualsCollection : ActualsCollection
    {
        /// <summary>
        /// Gets the special actuals
        /// </summary>
        public RidActuals SingleActuals => mRidActuals;

        /// <summary>
        /// Creates new actual instances, bind the display to values.
        /// Can only contain instances of base actual types.
        /// </summary>
        public override void Init(IGenericStatusBO statusBo)
        {
            // Throws InvalidCastException unless statusBo is a RidStatusBO; Update repeats the
            // same cast.
            var rid_status = ((RidStatusBO) statusBo).Status;

            // The order of the Add calls fixes the Items indices that Update relies on: 0
            // temperature, 1 diode balance, 2 recycling, 3 purge, 4 RI signal, 5 polarity, 6 wait
            // after purge. Inserting or reordering rows breaks those casts.
            mRidActuals.OpticalUnitTemperature = new Actual<double>(Properties.Resources.OpticalUnitTemperature,
                rid_status.OpticalUnitTemperature_Unit, rid_status.OpticalUnitTemperature,
                rid_status.OpticalUnitTemperature_FormatString, true);
            Add(mRidActuals.OpticalUnitTemperature);

            Add(new Actual<double>(Properties.Resources.DiodeBalance,
                rid_status.DiodeBalanceRatio_Unit, rid_status.DiodeBalanceRatio,
                rid_status.DiodeBalanceRatio_FormatString, false));

            // Recycling and purge are stored in SingleActuals for special placement and also added
            // to the table, so both places share one instance.
            mRidActuals.Recycling = new ValveActual(Properties.Resources.Recycling,
                                                                new ComparableValveType(
                                                                    rid_status.RecycleValveState));
            Add(mRidActuals.Recycling);

            mRidActuals.Purging = new ValveActual(Properties.Resources.Purge,
                                                              new ComparableValveType(
                                                                  rid_status.PurgeValveState));
            Add(mRidActuals.Purging);

            Add(new Actual<double>(Properties.Resources.RISignal,
                rid_status.RISignal_Unit, rid_status.RISignal,
                rid_status.RISignal_FormatString, false));

            ISimpleActual polarity_actual = new Actual<string>(Properties.Resources.Polarity,
                string.Empty, rid_status.PolarityDisplayName, "d", false);
            // Polarity uses a dedicated row template instead of the default row.
            polarity_actual.TemplateSelector = ActualRowTemplateSelectorEnum.Polarity;
            Add(polarity_actual);

            Add(new Actual<double>(Properties.Resources.WaitAfterPurge,
                rid_status.WaitTimeAfterAutomaticPurge_Unit, rid_status.WaitTimeAfterAutomaticPurge,
                rid_status.WaitTimeAfterAutomaticPurge_FormatString, true));
        }

        /// <summary>
        /// Handles the update of the actual values
        /// </summary>
        public override void Update(IGenericStatusBO statusBo)
        {
            var rid_status = ((RidStatusBO) statusBo).Status;

            // Every connection state other than Online takes the offline path.
            if (rid_status.ConnectionState == DeviceConnectionStates.Online)
            {
                // Temperature visibility is set back explicitly below because the offline branch
                // collapses it; the valves become visible again through the ValveActual setter.
                SetActualsOnline();

                ((Actual<double>) mRidActuals.OpticalUnitTemperature).SetOnline();
                ((Actual<double>) mRidActuals.OpticalUnitTemperature).ValueVisibility = Visibility.Visible;
                ((Actual<double>) mRidActuals.OpticalUnitTemperature).TypedValue = rid_status.OpticalUnitTemperature;

                ((Actual<double>) Items[1]).TypedValue = rid_status.DiodeBalanceRatio;

                ((ValveActual) Items[2]).TypedValue = new ComparableValveType(rid_status.RecycleValveState);
                ((ValveActual) Items[3]).TypedValue = new ComparableValveType(rid_status.PurgeValveState);
                ((Actual<double>) Items[4]).TypedValue = rid_status.RISignal;

                ((Actual<string>) Items[5]).TypedValue = rid_status.PolarityDisplayName;
                ((Actual<double>) Items[6]).TypedValue = rid_status.WaitTimeAfterAutomaticPurge;

            }
            else
            {
                // Offline keeps the last values and only hides them; no values are read from the
                // status here.
                SetActualsOffline();

                ((Actual<double>) mRidActuals.OpticalUnitTemperature).SetOffline();
                ((Actual<double>) mRidActuals.OpticalUnitTemperature).ValueVisibility = Visibility.Collapsed;
                ((ValveActual) Items[2]).ValueVisibility = Visibility.Collapsed;
                ((ValveActual) Items[3]).ValueVisibility = Visibility.Collapsed;

            }
        }

        // contains all actuals that need to be accessed from outside
        // if there are more, it should be extended to a collection
        private readonly RidActuals mRidActuals = new RidActuals();
    }

    /// <summary>
    /// Holds valve data and provides means to compare the data with another valve data
    /// </summary>
    internal class ComparableValveType : System.IComparable<ComparableValveType>
    {
        #region Construction

        /// <summary>
        /// Stores device data in a comparable manner
        /// </summary>
        public ComparableValveType(ValveActualType valveType)
        {
            // Only plain values are copied, so this snapshot does not follow later changes to
            // valveType.
            mIsValveOpen = valveType.IsValveOpen;
            mValveOpenTime = valveType.ValveOpenTime;
            mUnit = valveType.ValveOpenTime_Unit;// see comment under property Unit
            mValveOpenTimeFormat = valveType.ValveOpenTime_FormatString;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Determine whether the valve is open.
        /// </summary>
        public bool IsValveOpen => mIsValveOpen;

        /// <summary>
        /// Gets the current valve open time.
        /// </summary>
        public double ValveOpenTime => mValveOpenTime;

        /// <summary>Gets the format string of the valve open time</summary>
        public string ValveOpenTimeFormat => mValveOpenTimeFormat;

        /// <summary>Gets the Unit of the open time.</summary>
        public string Unit =>
            // When the valve is on to display the current value we need the actual unit. ActualBase has to determine what should be displayed as unit.
            // When the valve goes off the unit changes anyway because of resOff.
            mUnit;
                   
        #endregion

        #region Public Methods

        /// <summary>
        /// Compares a ComparableValveType with another ComparableValveType.
        /// </summary>
        public int CompareTo(ComparableValveType other)
        {
            // Equal only when both open state and open time match; unit and format are ignored.
            // This never returns a negative number, so it serves equality checks, not ordering. A
            // null other throws.
            return mIsValveOpen == other.mIsValveOpen && mValveOpenTime == other.mValveOpenTime ? 0 : 1;
        }

        /// <summary>
        /// Returns a list of all properties not equal between this ComparableValveType and another.
        /// </summary>
        /// <returns></returns>
        public List<string> GetUnequalProperties(ComparableValveType other)
        {
            // The returned names are the property names ValveActual raises as PropertyChanged; an
            // empty list means nothing shown changed.
            List<string> result = new List<string>();

            /* Special treatment for IsValveOpen:
             * Value and unit are completely exchanged.
             * Ex.:
             * Value   End/resOff
             * Unit    <spaces>...<unit>
             * or
             * Value   <spaces>...<valveopentime time>
             * Unit    End/resOff
             */
            if (mIsValveOpen != other.mIsValveOpen)
            {
                result.Add("Value");
                result.Add("Unit");

                // Returning early keeps Value from being listed twice.
                return result;
            }
            
            if (mValveOpenTime != other.mValveOpenTime)
            {
                result.Add("Value");
            }
            // The format string is not compared, so a change of format alone reports nothing.
            if (mUnit != other.mUnit)
            {
                result.Add("Unit");
            }
            return result;
        }

        #endregion

        #region private Members
        // see if port is open
        private bool mIsValveOpen;
        // hold valve open time
        private double mValveOpenTime;
        private string mValveOpenTimeFormat;
        // stores valve unit type
        private string mUnit;
        #endregion
    }

    /// <summary>
    /// Implementation of abstract Actual class having a valve value type
    /// Overrides GetValueString(), GetUnitString() and TypedValue for displaying the current valve value
    /// </summary>
    internal class ValveActual : Actual<ComparableValveType>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ValveActual(string displayName, ComparableValveType valveActual) : base(displayName,
            null, valveActual, null, false)
        {
        }

        /// <summary>
        /// Displays the valve actual status in the following form:
        /// when valve is open: displays the valve time
        /// when valve is closed: displays the off text
        /// </summary>
        /// <returns></returns>
        protected override string GetValueString()
        {
            string return_value;
            // Open shows the open time formatted by ValveOpenTimeFormat; closed shows resOff, and
            // GetUnitString then returns an empty unit.
            if (TypedValue.IsValveOpen)
            {
                double value = TypedValue.ValveOpenTime;
                return_value = ModulesUtilInterface.FormatValue.Format(TypedValue.ValveOpenTimeFormat, value);
            }
            else
            {
                return_value = Properties.Resources.resOff;
            }
            return return_value;
        }

        protected override string GetUnitString()
        {
            if (TypedValue.IsValveOpen)
            {
                // Do not show a unit if the valve is closed because in that case the value will be resOff.
                return TypedValue.Unit;
            }

            return string.Empty;
        }

        /// <summary>
        /// Overrides the TypedValue property.
        /// Recognizes value changes on the first level and raises PropertyChanged Events with valid properties.
        /// I.e. Value and Unit, like in the old UI.
        /// </summary>
        public override ComparableValveType TypedValue
        {
            get
            {
                return base.TypedValue;
            }
            set
            {

                // Both the current value and the new value must be non-null, or
                // GetUnequalProperties throws.
                var unequal_properties = mTypedValue.GetUnequalProperties(value);

                if (unequal_properties.Count > 0)
                {
                    // The value is only replaced when Value or Unit differ; a snapshot that
                    // differs only in format is not stored.
                    mTypedValue = value;
                }

                // Notifications follow the assignment so handlers read the new value.
                foreach (var property_name in unequal_properties)
                {
                    OnPropertyChanged(property_name);
                }
                
                // This runs on every set, even without a change, and is what makes the valves
                // visible again after the offline branch collapsed them.
                if (TypedValue.IsValveOpen)
                {
                    ValueVisibility = Visibility.Visible;
                }
                else
                {
                    ValueVisibility = Visibility.Collapsed;
                }
            }
        }

    }
}
