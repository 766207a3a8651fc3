/*
 * Builds and refreshes the list of live pump readings shown in the pump view from a pump status
 * object. Init appends every reading in a fixed order and records each one's position under a
 * PumpActualsEnum key in m_actualIndexMap. It also hands selected readings to the shared
 * PumpActuals object, then runs SetValues once. Update later refreshes the system pressure limit
 * and, only while the device is online, rewrites values and visibility through the same SetValues
 * path. The SetValue helpers find readings by enum key, so Init must run before Update or
 * SetValues.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.Dashboard.Pump.Properties;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dashboard.Pump
{
    /// <summary>
    /// Collection of actuals representing a pump in the pump view.
    /// </summary>
    public class PumpActualsCollection : ActualsCollection
    {
        /// <summary>
        /// Each Add is followed by storing Count - 1, the index of the item just added, under its
        /// enum key. Reordering an Add or dropping one without its map line would point keys at the
        /// wrong reading. Values given to the constructors are only starting values, because the
        /// closing SetValues call overwrites them and sets visibility.
        /// </summary>
        public override void Init(IGenericStatusBO genericStatusBo)
        {
            PumpStatus status = ((PumpStatusBO)genericStatusBo).Status;

            // use index operators to squash "conflicts with binding" compiler warning
            Add(new Actual<double>(Resources.FlowActualName, status.Flow_Unit, status.Flow_DisplayValue, status.Flow_FormatString, true));
            m_actualIndexMap[PumpActualsEnum.Flow] = Count - 1;
            // The fixed indexes 0 and 1 assume the collection was empty when Init began, so that
            // Flow lands at index 0 and Pressure at index 1.
            m_pumpActuals.Flow = this[0] as Actual<double>;
            m_pumpActuals.MaxPressureSystemLimit = status.MaxPressureSystemLimit_DisplayValue;
            Add(new Actual<double>(Resources.PressureActualName, status.Pressure_Unit, 0, status.Pressure_FormatString, false));
            m_actualIndexMap[PumpActualsEnum.Pressure] = Count - 1;
            m_pumpActuals.Pressure = this[1] as Actual<double>;
            Add(new Actual<double>(Resources.RippleActualName, status.Ripple_Unit, status.Ripple, status.Ripple_FormatString, false));
            m_actualIndexMap[PumpActualsEnum.Ripple] = Count - 1;
            Add(new Actual<double>(Resources.HealthActualName, status.Health_Unit, status.Health, status.Health_FormatString, false));
            m_actualIndexMap[PumpActualsEnum.Health] = Count - 1;
            // HealthA is built from the same Health fields as the Health reading. SetValues
            // decides which of Health, HealthA and HealthB are shown.
            Add(new Actual<double>(Resources.TuningAActualName, status.Health_Unit, status.Health, status.Health_FormatString, false));
            m_actualIndexMap[PumpActualsEnum.HealthA] = Count - 1;
            Add(new Actual<double>(Resources.TuningBActualName, status.HealthB_Unit, status.HealthB, status.HealthB_FormatString, false));
            m_actualIndexMap[PumpActualsEnum.HealthB] = Count - 1;
            Add(new Actual<double>(Resources.MaxPressureMethodLimitActualName, status.Pressure_Unit, 0, status.Pressure_FormatString, false));
            m_actualIndexMap[PumpActualsEnum.MaxPressureLimit] = Count - 1;
            // Two pressure limit readings are added: the plain one at index 6 and the annotated
            // one at index 7. PumpActuals first gets the plain one and is switched to the
            // annotated one below when operating pressure control is supported. This matches
            // SetValues, which shows index 6 only without that capability and index 7 only with
            // it. The choice is made once here and is not redone in Update.
            m_pumpActuals.MaxPressureMethodLimit = this[Count - 1] as Actual<double>;
            // The annotation is the label followed by the limiting source, the same format
            // SetValues writes on each online update.
            Add(new AnnotatedActual<double>(Resources.MaxPressureMethodLimitActualName, status.Pressure_Unit, status.MaxPressureMethodLimit_DisplayValue, status.Pressure_FormatString, false,
                    string.Format("{0} {1}", Resources.MaxPressureLimitedByActualName, status.MaxPressureLimitedBy)));
            if (status.Configuration.DeviceCapability.SupportedPumpCapabilities.IsOperatingPressureControlSupported)
            {
                m_pumpActuals.MaxPressureMethodLimit = this[Count - 1] as Actual<double>;
            }
            m_actualIndexMap[PumpActualsEnum.MaxPressureLimitedBy] = Count - 1;
            // The flag passed in is true when the pump reports more than one channel; for the C/D
            // pair below it requires more than two. Only the combined value goes into the
            // collection, while the separate first and second values are exposed through
            // PumpActuals.
            CompositionActual comp1 = new CompositionActual(status, 0, 1, Resources.CompositionA, Resources.CompositionB, Resources.CompositionABActualName, (status.Configuration.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels > 1));
            Add(comp1.CombinedValue);
            m_actualIndexMap[PumpActualsEnum.CompositionAB] = Count - 1;
            m_pumpActuals.Composition1 = comp1.FirstValue;
            m_pumpActuals.Composition2 = comp1.SecondValue;

            CompositionActual comp2 = new CompositionActual(status, 2, 3, Resources.CompositionC, Resources.CompositionD, Resources.CompositionCDActualName, (status.Configuration.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels > 2));
            Add(comp2.CombinedValue);
            m_actualIndexMap[PumpActualsEnum.CompositionCD] = Count - 1;
            m_pumpActuals.Composition3 = comp2.FirstValue;
            m_pumpActuals.Composition4 = comp2.SecondValue;

            // One QuickMixActual is added for each channel index from 0 to 3. SetValues refreshes
            // them by calling their own Update with the whole status instead of going through
            // SetValue.
            Add(new QuickMixActual(0));
            m_actualIndexMap[PumpActualsEnum.QuickMixCompositionA] = Count - 1;
            Add(new QuickMixActual(1));
            m_actualIndexMap[PumpActualsEnum.QuickMixCompositionB] = Count - 1;
            Add(new QuickMixActual(2));
            m_actualIndexMap[PumpActualsEnum.QuickMixCompositionC] = Count - 1;
            Add(new QuickMixActual(3));
            m_actualIndexMap[PumpActualsEnum.QuickMixCompositionD] = Count - 1;

            Add(new Actual<string>(Resources.PumpOperationModeActualName, string.Empty, status.OperationMode_DisplayValue, string.Empty));
            m_actualIndexMap[PumpActualsEnum.OperationMode] = Count - 1;
            Add(new Actual<double>(Resources.PrimaryFlowActualName, status.PrimaryFlow_Unit, status.PrimaryFlow_DisplayValue, status.PrimaryFlow_FormatString));
            m_actualIndexMap[PumpActualsEnum.PrimaryFlow] = Count - 1;
            Add(new Actual<double>(Resources.EMPVDutyCycleActualName, status.EMPVDutyCycle_Unit, status.EMPVDutyCycle, status.EMPVDutyCycle_FormatString));
            m_actualIndexMap[PumpActualsEnum.EmpvDutyCycle] = Count - 1;

            Add(new Actual<string>(Resources.LowFlowPurgeStatusActualName, string.Empty, status.CapNanoPurgeStatus.PurgeStatus_DisplayValue, string.Empty));
            m_actualIndexMap[PumpActualsEnum.LowFlowPurgeStatus] = Count - 1;
            Add(new Actual<string>(Resources.LowFlowPurgeChannelActualName, string.Empty, status.CapNanoPurgeStatus.PurgeChannel_DisplayValue, string.Empty));
            m_actualIndexMap[PumpActualsEnum.LowFlowPurgeChannel] = Count - 1;
            Add(new Actual<double>(Resources.LowFlowPurgeTimeActualName, status.CapNanoPurgeStatus.Time_Unit, status.CapNanoPurgeStatus.Time, status.CapNanoPurgeStatus.Time_FormatString));
            m_actualIndexMap[PumpActualsEnum.LowFlowPurgeTime] = Count - 1;

            Add(new Actual<string>(Resources.LowFlowPurgeStatusActualName, string.Empty, status.PrepPurgeValveStatus.PurgeStatus_DisplayValue, string.Empty));
            m_actualIndexMap[PumpActualsEnum.PrepPurgeValveState] = Count - 1;
            Add(new Actual<string>(Resources.LowFlowPurgeTimeActualName, string.Empty, status.PrepPurgeValveStatus.PurgeTimeStatus_DisplayValue, string.Empty));
            m_actualIndexMap[PumpActualsEnum.PrepPurgeTimeState] = Count - 1;
            Add(new Actual<double>(Resources.LowFlowPurgeTimeActualName, status.PrepPurgeValveStatus.Time_Unit, status.PrepPurgeValveStatus.Time, status.PrepPurgeValveStatus.Time_FormatString));
            m_actualIndexMap[PumpActualsEnum.PrepPurgeTime] = Count - 1;

            Add(new Actual<string>(Resources.MixerNameActualName, string.Empty, status.MixerName, string.Empty));
            m_actualIndexMap[PumpActualsEnum.MixerName] = Count - 1;

            Add(new Actual<string>(Resources.ValvePositionActualName, string.Empty, status.ValvePosition, string.Empty));
            m_actualIndexMap[PumpActualsEnum.ValvePosition] = Count - 1;


            // Applies the first values and visibilities, so readings the device does not support
            // are collapsed from the start.
            SetValues((PumpStatus)genericStatusBo.Status);
        }

        public override void Update(IGenericStatusBO genericStatusBo)
        {
            PumpStatus status = ((PumpStatusBO)genericStatusBo).Status;

            // This is refreshed before the connection check, so the system limit stays current
            // even while the device is offline.
            m_pumpActuals.MaxPressureSystemLimit = status.MaxPressureSystemLimit_DisplayValue;
            if (status.ConnectionState == DeviceConnectionStates.ONLINE)
            {
                SetActualsOnline();
                SetValues(status);
            }
            else
            {
                // SetValues is skipped here, so the readings are not refreshed until the device is
                // online again.
                SetActualsOffline();
            }
        }
        /// <summary>
        /// Sets the values of the actuals bsed on the status
        /// </summary>
        private void SetValues(PumpStatus status) 
        {
            // Flow and Pressure use the two-argument overload, which writes the value without
            // touching visibility. Every other reading is shown or collapsed by a capability flag
            // or a Specified flag from the status.
            SetValue<double>(PumpActualsEnum.Flow, status.Flow_DisplayValue);
            SetValue<double>(PumpActualsEnum.Pressure, status.Pressure_DisplayValue);
            SetValue<double>(PumpActualsEnum.Ripple, status.Ripple, status.RippleSpecified);
            // With HealthSpecified true and HealthBSpecified false, Health is shown and HealthA
            // and HealthB collapse. With both true, Health collapses and HealthA and HealthB show
            // the two values.
            SetValue<double>(PumpActualsEnum.Health, status.Health, status.HealthSpecified && !status.HealthBSpecified);
            SetValue<double>(PumpActualsEnum.HealthA, status.Health, status.HealthSpecified && status.HealthBSpecified);
            SetValue<double>(PumpActualsEnum.HealthB, status.HealthB, status.HealthBSpecified);
            // Exactly one of the two pressure limit readings is visible, chosen by
            // IsOperatingPressureControlSupported. Both are fed the same method limit value.
            SetValue<double>(PumpActualsEnum.MaxPressureLimit, status.MaxPressureMethodLimit_DisplayValue, !status.Configuration.DeviceCapability.SupportedPumpCapabilities.IsOperatingPressureControlSupported);
            SetValue<double>(PumpActualsEnum.MaxPressureLimitedBy, status.MaxPressureMethodLimit_DisplayValue, string.Format("{0} {1}", Resources.MaxPressureLimitedByActualName, status.MaxPressureLimitedBy), status.Configuration.DeviceCapability.SupportedPumpCapabilities.IsOperatingPressureControlSupported);
            m_pumpActuals.IsOperatingPressureFlowReductionOn = status.IsOperatingPressureFlowReductionOn;
            SetValue<string>(PumpActualsEnum.OperationMode, status.OperationMode_DisplayValue, status.Configuration.DeviceCapability.SupportedPumpCapabilities.IsPumpOperationModeSelectionSupported);
            SetValue<double>(PumpActualsEnum.PrimaryFlow, status.PrimaryFlow_DisplayValue, status.Configuration.DeviceCapability.SupportedPumpCapabilities.IsPrimaryFlowRateSupported);
            SetValue<double>(PumpActualsEnum.EmpvDutyCycle, status.EMPVDutyCycle, status.Configuration.DeviceCapability.SupportedPumpCapabilities.IsPrimaryFlowRateSupported);
            SetValue<string>(PumpActualsEnum.LowFlowPurgeStatus, status.CapNanoPurgeStatus.PurgeStatus_DisplayValue, status.Configuration.DeviceCapability.SupportedPumpCapabilities.IsCapNanoPurgingSupported);
            SetValue<string>(PumpActualsEnum.LowFlowPurgeChannel, status.CapNanoPurgeStatus.PurgeChannel_DisplayValue, status.Configuration.DeviceCapability.SupportedPumpCapabilities.IsCapNanoPurgingSupported);
            SetValue<double>(PumpActualsEnum.LowFlowPurgeTime, status.CapNanoPurgeStatus.Time, status.Configuration.DeviceCapability.SupportedPumpCapabilities.IsCapNanoPurgingSupported);

            SetValue<string>(PumpActualsEnum.PrepPurgeValveState, status.PrepPurgeValveStatus.PurgeStatus_DisplayValue, status.Configuration.DeviceCapability.SupportedPumpCapabilities.IsAutomaticPurgeSupported);
            // Prep purge time and time state both need automatic purge support and an enabled
            // valve. The numeric time shows while the time status is Active and the text state
            // while it is Complete, so the two are never shown together.
            SetValue<double>(PumpActualsEnum.PrepPurgeTime, status.PrepPurgeValveStatus.Time, status.Configuration.DeviceCapability.SupportedPumpCapabilities.IsAutomaticPurgeSupported &&
                status.PrepPurgeValveStatus.PurgeStatus == PrepPurgeValveStatusEnum.Enabled &&
                status.PrepPurgeValveStatus.PurgeTimeStatus == PrepPurgeTimeStatusEnum.Active);
            SetValue<string>(PumpActualsEnum.PrepPurgeTimeState, status.PrepPurgeValveStatus.PurgeTimeStatus_DisplayValue, status.Configuration.DeviceCapability.SupportedPumpCapabilities.IsAutomaticPurgeSupported &&
                status.PrepPurgeValveStatus.PurgeStatus == PrepPurgeValveStatusEnum.Enabled &&
                status.PrepPurgeValveStatus.PurgeTimeStatus == PrepPurgeTimeStatusEnum.Complete);
            // Mixer name and valve position show only when the status marks them as specified.
            SetValue<string>(PumpActualsEnum.MixerName, status.MixerName, status.MixerNameSpecified);
            SetValue<string>(PumpActualsEnum.ValvePosition, status.ValvePosition, status.ValvePositionSpecified);

            ((QuickMixActual) GetItem<double>(PumpActualsEnum.QuickMixCompositionA)).Update(status);
            ((QuickMixActual) GetItem<double>(PumpActualsEnum.QuickMixCompositionB)).Update(status);
            ((QuickMixActual) GetItem<double>(PumpActualsEnum.QuickMixCompositionC)).Update(status);
            ((QuickMixActual) GetItem<double>(PumpActualsEnum.QuickMixCompositionD)).Update(status);
        }

        /// <summary>
        /// Shared with consumers through the PumpActuals property. Its reading fields refer to
        /// items in this collection, so value and visibility changes made here are seen through it.
        /// </summary>
        private readonly PumpActuals m_pumpActuals = new PumpActuals();
        /// <summary>
        /// Filled only by Init. A lookup for a key that was never registered throws
        /// KeyNotFoundException from the dictionary indexer. For example, MaxPressureLimitedBy maps
        /// to index 7.
        /// </summary>
        private readonly Dictionary<PumpActualsEnum, int> m_actualIndexMap = new Dictionary<PumpActualsEnum, int>();
        
        public PumpActuals PumpActuals
        {
            get { return m_pumpActuals; }
        }

        private ActualBase<T> GetItem<T>(PumpActualsEnum actualsEnum) where T : IComparable<T>
        {
            // Because of the as cast, an item that is not an ActualBase<T> comes back as null. The
            // caller's following member access then throws NullReferenceException.
            return this[m_actualIndexMap[actualsEnum]] as ActualBase<T>;
        }

        private void SetValue<T>(PumpActualsEnum actualsEnum, T value) where T : IComparable<T>
        {
            GetItem<T>(actualsEnum).TypedValue = value;
        }

        private ActualBase<T> SetValue<T>(PumpActualsEnum actualsEnum, T value, bool isVisible) where T : IComparable<T>
        {
            ActualBase<T> item = GetItem<T>(actualsEnum);
            // When the reading is hidden, only its visibility changes and the stored value is left
            // as it was. The item is returned so the annotated overload can reuse the lookup.
            if (isVisible)
            {
                item.TypedValue = value;
                item.Visibility = Visibility.Visible;
            }
            else
            {
                item.Visibility = Visibility.Collapsed;
            }
            return item;
        }

        private void SetValue<T>(PumpActualsEnum actualsEnum, T value, string annotation, bool isVisible) where T : IComparable<T>
        {
            // If the item is a plain actual, as returns null and the annotation is skipped. Its
            // value and visibility have already been applied by the call above.
            AnnotatedActual<T> item = SetValue<T>(actualsEnum, value, isVisible) as AnnotatedActual<T>;
            if (item != null)
            {
                item.Text = annotation;
            }
        }
    }
}
