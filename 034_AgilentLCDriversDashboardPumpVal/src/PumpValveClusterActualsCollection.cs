/*
 * Builds and refreshes the dashboard actuals for a pump valve cluster status. Init adds each
 * actual in a fixed order, records its position in m_actualIndexMap under an enum key, and hands
 * selected actuals to a PumpActuals object; it then fills in values through SetValues. Update
 * refreshes the system pressure limit, then either marks the actuals online and re-applies values,
 * or marks them offline. SetValues finds each actual through the index map and writes its value
 * while switching its visibility, so some actuals exist but stay collapsed depending on what the
 * status reports. Init must run before Update, because only Init fills the index map.
 */
using System;
using System.Collections.Generic;
using System.Windows;

using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.PumpValveCluster
{
    public class PumpValveClusterActualsCollection : ActualsCollection
    {
        /// <summary>
        /// One instance is exposed under two property names, PumpActuals and
        /// PumpValveClusterActuals.
        /// </summary>
        private readonly PumpActuals m_pumpActuals = new PumpActuals();
        public PumpActuals PumpActuals
        {
            get { return m_pumpActuals; }
        }

        public PumpActuals PumpValveClusterActuals
        {
            get { return m_pumpActuals; }
        }

        /// <summary>
        /// Maps each enum key to that actual's position in this collection. Init fills it; looking
        /// up a key that Init never added throws KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<PumpValveClusterActualsEnum, int> m_actualIndexMap = new Dictionary<PumpValveClusterActualsEnum,int>();

        /// <summary>
        /// Initializes itself. Creates actuals.
        /// </summary>
        /// <param name="genericStatusBo"></param>
        public override void Init(IGenericStatusBO genericStatusBo)
        {
            // The argument must be a PumpValveClusterStatusBO. Any other type makes the 'as' cast
            // yield null, and reading Status then throws.
            PumpValveClusterStatus status = (genericStatusBo as PumpValveClusterStatusBO).Status;

            Add(new Actual<double>(Properties.Resources.FlowActualName,
                                                            status.Flow_Unit,
                                                            status.Flow,
                                                            status.Flow_FormatString, true));
            m_actualIndexMap[PumpValveClusterActualsEnum.Flow] = Count-1;
            // this[0] is the Flow actual only because it is the first Add. This assumes the
            // collection is empty when Init starts.
            m_pumpActuals.Flow = (ISimpleActual)this[0];

            // Pressure starts at 0; the SetValues call at the end of Init writes
            // Pressure_DisplayValue into it.
            Add(new Actual<double>(Properties.Resources.PressureActualName,
                                                            status.Pressure_Unit,
                                                            0,
                                                            status.Pressure_FormatString, false));
            m_actualIndexMap[PumpValveClusterActualsEnum.Pressure] = Count - 1;
            m_pumpActuals.Pressure = (ISimpleActual)this[1];

            Add(new Actual<double>(Properties.Resources.RippleActualName,
                                        status.Ripple_Unit,
                                        status.Ripple,
                                        status.Ripple_FormatString, false));
            m_actualIndexMap[PumpValveClusterActualsEnum.Ripple] = Count - 1;
            
			Add(new Actual<double>(Properties.Resources.HealthActualName, 
				                                            status.Health_Unit,
				                                            status.Health,
				                                            status.Health_FormatString, false));
            m_actualIndexMap[PumpValveClusterActualsEnum.Health] = Count - 1;

            // TuningA reuses the Health unit, value and format. SetValues shows it in place of
            // Health when both health values are specified.
            Add(new Actual<double>(Properties.Resources.TuningAActualName,
                                                            status.Health_Unit,
                                                            status.Health,
                                                            status.Health_FormatString, false));
            m_actualIndexMap[PumpValveClusterActualsEnum.HealthA] = Count - 1;

            Add(new Actual<double>(Properties.Resources.TuningBActualName,
                                                            status.HealthB_Unit,
                                                            status.HealthB,
                                                            status.HealthB_FormatString, false));
            m_actualIndexMap[PumpValveClusterActualsEnum.HealthB] = Count - 1;

            // This plain actual and the annotated one below share the same display name. SetValues
            // shows exactly one of them, using the operating pressure control flag.
            Add(new Actual<double>(Properties.Resources.MaxPressureMethodLimitActualName,
                                                        status.Pressure_Unit,
                                                        0,
                                                        status.Pressure_FormatString, false));
            m_actualIndexMap[PumpValveClusterActualsEnum.MaxPressureLimit] = Count - 1;
            m_pumpActuals.MaxPressureMethodLimit = (ISimpleActual)this[Count - 1];

            Add(new AnnotatedActual<double>(Properties.Resources.MaxPressureMethodLimitActualName,
                                            status.Pressure_Unit,
                                            status.MaxPressureMethodLimit_DisplayValue,
                                            status.Pressure_FormatString, false, 
                                            string.Format("{0} {1}", Properties.Resources.MaxPressureLimitedByActualName, status.MaxPressureLimitedBy)));

            // Without operating pressure control, PumpActuals keeps the plain limit actual
            // assigned above.
            if (status.Configuration.SupportedPumpCapabilities.IsOperatingPressureControlSupported)
            {
                // assign Max. P limit actual to the one that has annotation
                m_pumpActuals.MaxPressureMethodLimit = (ISimpleActual)this[Count - 1];
            }
            // The annotated limit actual is stored under the MaxPressureLimitedBy key, and the
            // SetValues annotation overload targets it there.
            m_actualIndexMap[PumpValveClusterActualsEnum.MaxPressureLimitedBy] = Count - 1;

            // Uses composition entries 0 and 1. With NumberOfPumpChannels equal to 2, AB is
            // visible, while CD (which needs more than 2) is collapsed.
            CompositionActual ab = new CompositionActual(status, 0, 1,
                                                Properties.Resources.CompositionA,
                                                Properties.Resources.CompositionB,
                                                Properties.Resources.CompositionABActualName,
                                                (status.Configuration.SupportedPumpCapabilities.NumberOfPumpChannels > 1));
            // Only the combined A:B actual joins this collection. The separate A and B actuals are
            // reachable only through PumpActuals.
            Add(ab.CombinedValue);
            m_actualIndexMap[PumpValveClusterActualsEnum.CompositionAB] = Count - 1;
            // also basic actuals for benchtop master pumps
            m_pumpActuals.Composition1 = ab.FirstValue;
            m_pumpActuals.Composition2 = ab.SecondValue;
           
            CompositionActual cd = new CompositionActual(status, 2, 3,
                                                Properties.Resources.CompositionC,
                                                Properties.Resources.CompositionD,
                                                Properties.Resources.CompositionCDActualName,
                                                (status.Configuration.SupportedPumpCapabilities.NumberOfPumpChannels > 2));
            Add(cd.CombinedValue);
            m_actualIndexMap[PumpValveClusterActualsEnum.CompositionCD] = Count - 1;
            // also basic actuals for benchtop master pumps            
            m_pumpActuals.Composition3 = cd.FirstValue;
            m_pumpActuals.Composition4 = cd.SecondValue;

            Add(new Actual<string>(Properties.Resources.MixerNameActualName,
                                                        string.Empty,
                                                        status.MixerName,
                                                        string.Empty, false));
            m_actualIndexMap[PumpValveClusterActualsEnum.MixerName] = Count - 1;

			Add(new Actual<string>(Properties.Resources.ValvePositionActualName,
				                                            string.Empty,
				                                            status.ValvePosition,
				                                            string.Empty, false));
            m_actualIndexMap[PumpValveClusterActualsEnum.ValvePosition] = Count - 1;

            // now set values over
            SetValues(genericStatusBo.Status as PumpValveClusterStatus);

        }

        /// <summary>
        /// Updates its actuals by given business object.
        /// </summary>
        /// <param name="genericStatusBo"></param>
        public override void Update(IGenericStatusBO genericStatusBo)
        {
            PumpValveClusterStatus status = (genericStatusBo as PumpValveClusterStatusBO).Status;

            // A system limit of 0 or below is replaced by 1, for example 0 becomes 1.
            m_pumpActuals.MaxPressureSystemLimit = (status.MaxPressureSystemLimit_DisplayValue > 0) ? status.MaxPressureSystemLimit_DisplayValue : 1;

            // Any connection state other than Online is treated as offline.
            if (status.ConnectionState == DeviceConnectionStates.Online)
            {
                // its online, just update the value if there is new one
                SetActualsOnline();
                // Online state is set before values are written, so actuals come back online with
                // fresh values on the same update.
                SetValues(status);
            }
            else
            {
                // its offline, set value to defaults and grey out the panel
                SetActualsOffline();
            }
        }

        private void SetValues(PumpValveClusterStatus status)
        {
            SetValue(PumpValveClusterActualsEnum.Flow, status.Flow);
            SetValue(PumpValveClusterActualsEnum.Pressure, status.Pressure_DisplayValue);
            SetValue(PumpValveClusterActualsEnum.Ripple, status.Ripple, status.RippleSpecified);
            // If only Health is specified, Health is shown and HealthA and HealthB are hidden. If
            // both Health and HealthB are specified, HealthA and HealthB are shown and Health is
            // hidden.
            SetValue(PumpValveClusterActualsEnum.Health, status.Health, (status.HealthSpecified && !status.HealthBSpecified));
            SetValue(PumpValveClusterActualsEnum.HealthA, status.Health, (status.HealthSpecified && status.HealthBSpecified));
            SetValue(PumpValveClusterActualsEnum.HealthB, status.HealthB, status.HealthBSpecified);
            // This overload sets the annotation text whether or not the actual is shown.
            SetValue(PumpValveClusterActualsEnum.MaxPressureLimit, status.MaxPressureMethodLimit_DisplayValue, !status.Configuration.SupportedPumpCapabilities.IsOperatingPressureControlSupported);
            SetValue(PumpValveClusterActualsEnum.MaxPressureLimitedBy, status.MaxPressureMethodLimit_DisplayValue,
                string.Format("{0} {1}", Properties.Resources.MaxPressureLimitedByActualName,
                status.MaxPressureLimitedBy), status.Configuration.SupportedPumpCapabilities.IsOperatingPressureControlSupported);
            SetValue(PumpValveClusterActualsEnum.MixerName, status.MixerName, status.MixerNameSpecified);
            SetValue(PumpValveClusterActualsEnum.ValvePosition, status.ValvePosition, status.ValvePositionSpecified);
           
        }

        private ActualBase<T> GetItem<T>(PumpValveClusterActualsEnum actualsEnum) where T : IComparable<T>
        {
            // T must match the type the actual was created with (double or string), or the cast
            // throws InvalidCastException.
            return (ActualBase<T>)Items[m_actualIndexMap[actualsEnum]];
        }

        /// <summary>
        /// Writes only the value and leaves visibility as it is.
        /// </summary>
        private void SetValue<T>(PumpValveClusterActualsEnum actualsEnum, T value) where T : IComparable<T>
        {
            GetItem<T>(actualsEnum).TypedValue = value;
        }
        /// <summary>
        /// When hidden, the value is not written, so the actual keeps its previous value. The
        /// actual is returned so the annotation overload can reuse it.
        /// </summary>
        private ActualBase<T> SetValue<T>(PumpValveClusterActualsEnum actualsEnum, T value, bool isVisible) where T : IComparable<T>
        {
            ActualBase<T> actual = GetItem<T>(actualsEnum);
            
            if (isVisible) 
            {
                actual.TypedValue = value;
                actual.Visibility = Visibility.Visible;
            }
            else
            {
                actual.Visibility = Visibility.Collapsed;
            }

            return actual;
        }

        private void SetValue<T>(PumpValveClusterActualsEnum actualsEnum, T value, string annotation, bool isVisible) where T : IComparable<T>
        {
            // If the stored actual is not an AnnotatedActual<T>, the cast gives null, and only the
            // value and visibility change.
            AnnotatedActual<T> actual = (SetValue(actualsEnum, value, isVisible) as AnnotatedActual<T>);
            if (actual != null)
            {
                actual.Text = annotation;
            }
        }
    }
}
