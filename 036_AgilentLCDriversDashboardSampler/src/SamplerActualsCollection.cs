/*
 * Builds and refreshes the sampler's dashboard actuals from a SamplerStatusBO. Init creates one
 * Actual per reading, stores it in the SamplerActuals object exposed through SingleActuals, and
 * adds to the base collection only those that fit the installed hardware. Update takes later
 * statuses and writes fresh values into those same objects through TypedValue, switching the
 * collection online or offline by connection state. Init has to run first, because Update casts
 * and writes into the objects Init assigned.
 */
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Dashboard.Sampler.Properties;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Sampler
{
    internal class SamplerActualsCollection : ActualsCollection
    {
        #region Private Variables
        /// <summary>
        /// Created with the collection and never replaced, so bindings to SingleActuals keep
        /// pointing at one object through Init and every Update.
        /// </summary>
        private SamplerActuals mSamplerActuals = new SamplerActuals();
        #endregion

        #region Public Properties
        /// <summary>
        /// Access the collection of actuals
        /// </summary>
        public SamplerActuals SingleActuals
        {
            get { return mSamplerActuals; }
        }

        #endregion

        #region Overridden Functions
        /// <summary>
        /// Init Actuals using the given StatusBO
        /// </summary>
        /// <param name="genericStatusBo"></param>
        public override void Init(IGenericStatusBO genericStatusBo)
        {
            // The argument must be a SamplerStatusBO: with any other type the as-cast yields null
            // and the first member access below throws a NullReferenceException.
            var sampleStatus = genericStatusBo as SamplerStatusBO;

            //Init all actuals
            mSamplerActuals.InjectionVolumeGraphic = new Actual<double>(Resources.InjectionVolumeActualName, sampleStatus.Status.SampleInformation.Volume_Unit,
                                                    sampleStatus.Status.SampleInformation.Volume, sampleStatus.Status.SampleInformation.Volume_FormatString);
            // Only actuals passed to Add join the base collection; the others exist only as
            // SamplerActuals properties.
            Add(mSamplerActuals.InjectionVolumeGraphic);

            mSamplerActuals.VialLocationGraphic = new Actual<string>(Resources.SampleLocationActualName, string.Empty, sampleStatus.Status.SampleInformation.UIPosition);
            Add(mSamplerActuals.VialLocationGraphic);

            mSamplerActuals.Temperature = new Actual<double>(Resources.TemperatureActualName, sampleStatus.Status.ThermostatTemperature_Unit,
                                                                sampleStatus.Status.ThermostatTemperature, sampleStatus.Status.ThermostatTemperature_FormatString);
            // Temperature is created either way, so Update's cast and assignment always have an
            // object; without a thermostat it stays out of the collection and is collapsed
            // instead.
            if (sampleStatus.ConfigBO.Config.IsThermostatInstalled)
            {
                Add(mSamplerActuals.Temperature);
            }
            else
            {
                mSamplerActuals.Temperature.Visibility = Visibility.Collapsed;
            }
            mSamplerActuals.FlexcubeAutocleanState = new Actual<string>(Resources.FlexcubeAutocleanStateActualName, "",
                                                                            sampleStatus.Status.FlexCubeAutocleanStateDisplayValue);
            if (sampleStatus.ConfigBO.Config.FlexCubeInstalled)
            {
                Add(mSamplerActuals.FlexcubeAutocleanState);
            }
            else
            {
                mSamplerActuals.FlexcubeAutocleanState.Visibility = Visibility.Collapsed;
            }

            // Created but never passed to Add, so the injection mode appears only where
            // SingleActuals.InjectionMode is bound.
            mSamplerActuals.InjectionMode = new Actual<string>(Resources.InjectionMode, "",
                                                               sampleStatus.Status.InjectionModeString);

            // Tooltip texts come from resources once here; Update never touches them.
            mSamplerActuals.LocationToolTip = Resources.SampleLocationDescription;
            mSamplerActuals.VolumeTooltip = Resources.SampleVolumeDescription;
        }

        /// <summary>
        /// Updates all actuals with the given StatusBO
        /// </summary>
        /// <param name="genericStatusBo"></param>
        public override void Update(IGenericStatusBO genericStatusBo)
        {
            var sampleStatus = (SamplerStatusBO)genericStatusBo;
            // Any connection state other than CONNECTED takes the offline branch.
            if (sampleStatus.Status.ConnectionState == DeviceConnectionStates.CONNECTED)
            {
                SetActualsOnline();

                // Update all actuals
                ((Actual<double>)mSamplerActuals.Temperature).TypedValue = sampleStatus.Status.ThermostatTemperature;

                ((Actual<string>)mSamplerActuals.FlexcubeAutocleanState).TypedValue = sampleStatus.Status.FlexCubeAutocleanStateDisplayValue;

                ((Actual<double>)mSamplerActuals.InjectionVolumeGraphic).TypedValue = sampleStatus.Status.SampleInformation.Volume;
                ((Actual<string>)mSamplerActuals.VialLocationGraphic).TypedValue = sampleStatus.Status.SampleInformation.UIPosition;

                // Mode text and per-mode volume visibility apply only outside NOT_READY, READY and
                // NORMAL. For example, RunState READY clears the mode text and shows the volume,
                // while another run state with InjectionMode MultiDraw shows the mode text and
                // hides the volume value.
                if ((sampleStatus.Status.RunState != DeviceRunStates.RUN_STATE_NOT_READY) &&
                    (sampleStatus.Status.RunState != DeviceRunStates.RUN_STATE_READY) &&
                    (sampleStatus.Status.RunState != DeviceRunStates.RUN_STATE_NORMAL))

                {
                    ((Actual<string>)mSamplerActuals.InjectionMode).TypedValue = sampleStatus.Status.InjectionModeString;
                    if (sampleStatus.Status.InjectionMode == InjectionModeStatusEnum.MultiDraw)
                    {
                        ((Actual<double>)mSamplerActuals.InjectionVolumeGraphic).ValueVisibility = Visibility.Collapsed;
                    }
                    else
                    {
                        ((Actual<double>)mSamplerActuals.InjectionVolumeGraphic).ValueVisibility = Visibility.Visible;
                    }
                }
                else
                {
                    ((Actual<string>)mSamplerActuals.InjectionMode).TypedValue = string.Empty;
                    ((Actual<double>)mSamplerActuals.InjectionVolumeGraphic).ValueVisibility = Visibility.Visible;
                }
            }
            else
            {
                ((Actual<double>)mSamplerActuals.InjectionVolumeGraphic).ValueVisibility = Visibility.Collapsed;
                // The volume value is collapsed before the collection is switched offline, so an
                // injection volume is not displayed while disconnected.
                SetActualsOffline();
            }
        }
        #endregion
    }
}
