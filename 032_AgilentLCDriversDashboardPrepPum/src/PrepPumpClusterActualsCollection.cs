/*
 * Builds and refreshes the dashboard actuals for a cluster of preparative pumps. Init creates four
 * hidden cluster-wide values, then six grouped actuals with one child per pump channel or solvent
 * element, and records each one's position in an enum-to-index map plus one header per pump.
 * Update and the shared SetValues later write fresh status into those same positions, so Init must
 * run first and the order it builds must stay unchanged.
 */
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using System.Windows;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.PrepPumpCluster;
using Agilent.LCDrivers.Dashboard.PrepPumpCluster.Properties;

namespace Agilent.LCDrivers.Dashboard.PrepPumpCluster
{
    public class PrepPumpClusterActualsCollection : ActualsCollection
    {
        /// <summary>
        /// Maps each enum key to its position in the collection. Init fills it with Count - 1 right
        /// after each Add, so lookups made before Init throw KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<PrepPumpClusterActualsEnum, int> m_actualIndexMap =
                            new Dictionary<PrepPumpClusterActualsEnum, int>();

        /// <summary>
        /// Holds one header per pump sub-status, in status order. Their Header texts also name the
        /// children of every grouped actual, so column n matches child n.
        /// </summary>
        private readonly List<IClusterValueHeader> m_columnHeaders = new List<IClusterValueHeader>();


        internal IActual this[PrepPumpClusterActualsEnum indexEnum]
        {
            get { return this[m_actualIndexMap[indexEnum]]; }
        }

        /// <summary>
        /// Resolves only the four cluster-wide scalar actuals by their text form; any other string,
        /// including the names of grouped actuals, returns null.
        /// </summary>
        public IActual this[string indexEnum]
        {
            get
            {
                switch (indexEnum)
                {
                    case "PrepPumpClusterActualsEnum.ClusterFlow":
                        return this[m_actualIndexMap[PrepPumpClusterActualsEnum.ClusterFlow]];
                    case "PrepPumpClusterActualsEnum.ClusterPressure":
                        return this[m_actualIndexMap[PrepPumpClusterActualsEnum.ClusterPressure]];
                    case "PrepPumpClusterActualsEnum.MaxPressureClusterSystemLimit":
                        return this[m_actualIndexMap[PrepPumpClusterActualsEnum.MaxPressureClusterSystemLimit]];
                    case "PrepPumpClusterActualsEnum.MaxPressureClusterMethodLimit":
                        return this[m_actualIndexMap[PrepPumpClusterActualsEnum.MaxPressureClusterMethodLimit]];
                }
                return null;
            }
        }

        public IEnumerable<IClusterValueHeader> ColumnHeaders
        {
            // Trims the headers to the number of children in the single-flows group; an empty
            // collection yields no headers.
            get { return m_columnHeaders.GetRange(0, GetValuesCount()); }
        }

        private int GetValuesCount()
        {
            return (Count == 0) ? 0 : ((IClusterActual)this[PrepPumpClusterActualsEnum.SingleFlows]).ValueCount;
        }

        public override void Init(IGenericStatusBO genericStatusBo)
        {
            var status = (IPrepPumpClusterStatus)genericStatusBo.Status;

            // The resulting layout is: the four scalars take positions 0 to 3, then single flows
            // 4, ripple 5, pressure limit 6, composition 7, purge state 8 and purge time 9.
            Actual<double> clusterFlow = new Actual<double>(Resources.Flow, status.Flow_Unit, status.Flow, status.Flow_FormatString);
            Add(clusterFlow);
            m_actualIndexMap[PrepPumpClusterActualsEnum.ClusterFlow] = Count - 1;
            clusterFlow.Visibility = Visibility.Collapsed;

            Actual<double> clusterPressure = new Actual<double>(Resources.Pressure, status.Pressure_Unit, status.Pressure_DisplayValue, status.Pressure_FormatString);
            Add(clusterPressure);
            m_actualIndexMap[PrepPumpClusterActualsEnum.ClusterPressure] = Count - 1;
            clusterPressure.Visibility = Visibility.Collapsed;

            Actual<double> maxPressureClusterSystemLimit = new Actual<double>(Resources.PressureLimit, status.MaxPressureSystemLimit_Unit, status.MaxPressureSystemLimit, status.MaxPressureSystemLimit_FormatString);
            Add(maxPressureClusterSystemLimit);
            m_actualIndexMap[PrepPumpClusterActualsEnum.MaxPressureClusterSystemLimit] = Count - 1;
            maxPressureClusterSystemLimit.Visibility = Visibility.Collapsed;

            Actual<double> maxPressureClusterMethodLimit = new Actual<double>(Resources.PressureLimit, status.MaxPressureMethodLimit_Unit, status.MaxPressureMethodLimit, status.MaxPressureMethodLimit_FormatString);
            Add(maxPressureClusterMethodLimit);
            m_actualIndexMap[PrepPumpClusterActualsEnum.MaxPressureClusterMethodLimit] = Count - 1;
            maxPressureClusterMethodLimit.Visibility = Visibility.Collapsed;

            // Created with an empty unit so the first pump's flow unit becomes the group's unit;
            // pumps that report different flow units make Add throw.
            ClusterActual<double> flowActual = new ClusterActual<double>(Resources.Flow, string.Empty);
            Add(flowActual);


            int index = 0;
            foreach (var subStatus in status.PumpSubStatus.PumpSubStatusElement)
            {
                // The tooltip is the serial number label, a colon and a space, then the serial
                // number found in the configuration by matching pump channel.
                m_columnHeaders.Add(new ClusterValueHeader(subStatus.PumpChannel_DisplayName, string.Format("{0}: {1}",
                    Resources.Serialnumber, GetSerialNumber(subStatus))));
                flowActual.Add(new Actual<double>(m_columnHeaders[index++].Header, subStatus.Flow_Unit,
                    subStatus.Flow, subStatus.Flow_FormatString));
            }
            // The map entry is recorded after the loop, but the loop adds only to flowActual, so
            // Count - 1 still points at the group itself.
            m_actualIndexMap[PrepPumpClusterActualsEnum.SingleFlows] = Count - 1;

            ClusterActual<double> rippleActual = new ClusterActual<double>(Resources.Ripple, string.Empty);
            Add(rippleActual);


            index = 0;
            foreach (var subStatus in status.PumpSubStatus.PumpSubStatusElement)
            {
                rippleActual.Add(new Actual<double>(m_columnHeaders[index++].Header, subStatus.Ripple_Unit,
                    subStatus.Ripple, subStatus.Ripple_FormatString));
            }
            m_actualIndexMap[PrepPumpClusterActualsEnum.Ripple] = Count - 1;

            ClusterActual<double> pressureLimitActual =
                new ClusterActual<double>(Resources.PressureLimit, string.Empty);
            Add(pressureLimitActual);

            index = 0;
            foreach (var subStatus in status.PumpSubStatus.PumpSubStatusElement)
            {
                pressureLimitActual.Add(new Actual<double>(m_columnHeaders[index++].Header, subStatus.MaxPressureMethodLimit_Unit,
                    subStatus.MaxPressureMethodLimit_DisplayValue, subStatus.MaxPressureMethodLimit_FormatString));
            }
            m_actualIndexMap[PrepPumpClusterActualsEnum.PressureLimit] = Count - 1;


            ClusterActual<double> compositionActual = new ClusterActual<double>(Resources.Composition, string.Empty);
            Add(compositionActual);

            index = 0;
            // These children follow solvent elements but take headers by the same index, so there
            // must be no more solvent elements than pumps or m_columnHeaders[index] throws.
            foreach (var solventComposition in status.SolventComposition.SolventElement)
            {
                compositionActual.Add(new Actual<double>(m_columnHeaders[index++].Header, solventComposition.Percentage_Unit,
                    solventComposition.Percentage, solventComposition.Percentage_FormatString));
            }
            m_actualIndexMap[PrepPumpClusterActualsEnum.Composition] = Count - 1;


            ClusterActual<string> purgeStatusActual = new ClusterActual<string>(Resources.PurgeStatus, string.Empty);
            Add(purgeStatusActual);

            index = 0;
            foreach (var subStatus in status.PumpSubStatus.PumpSubStatusElement)
            {
                purgeStatusActual.Add(new Actual<string>(m_columnHeaders[index++].Header, string.Empty,
                    subStatus.PurgeStatus.PurgeState_DisplayValue, string.Empty));
            }

            m_actualIndexMap[PrepPumpClusterActualsEnum.PurgeState] = Count - 1;

            ClusterActual<string> purgeTimeStatusActual = new ClusterActual<string>(Resources.PurgeTime, string.Empty);
            Add(purgeTimeStatusActual);

            index = 0;
            foreach (var subStatus in status.PumpSubStatus.PumpSubStatusElement)
            {
                purgeTimeStatusActual.Add(new Actual<string>(m_columnHeaders[index++].Header, subStatus.PurgeStatus.RemainingTime_Unit,
                    subStatus.PurgeStatus.PurgeTimeState_DisplayValue, string.Empty));
            }
            // Hidden at creation; SetValues below shows the row again unless the first pump's
            // purge state is idle.
            purgeTimeStatusActual.Visibility = Visibility.Collapsed;
            m_actualIndexMap[PrepPumpClusterActualsEnum.PurgeTimeState] = Count - 1;

            // Fills every actual once from the initial status so the dashboard starts with current
            // values.
            SetValues(status);
        }

        public override void Update(IGenericStatusBO genericStatusBo)
        {
            // Casts the business object itself rather than reading Status through the interface as
            // Init does, so only PrepPumpClusterStatusBO instances are accepted.
            IPrepPumpClusterStatus status = ((PrepPumpClusterStatusBO)genericStatusBo).Status;

            // Values are written only while the device is online; otherwise the actuals are marked
            // offline and no values are written.
            if (status.ConnectionState == DeviceConnectionStates.Online)
            {
                SetActualsOnline();
                SetValues(status);
            }
            else
            {
                SetActualsOffline();
            }
        }

        private void SetValues(IPrepPumpClusterStatus status)
        {
            // The four scalars and the grouped lists are all rewritten on every call. Each grouped
            // list is matched to its children by position, in the order Init built them.
            SetValue(PrepPumpClusterActualsEnum.ClusterFlow, status.Flow);
            SetValue(PrepPumpClusterActualsEnum.ClusterPressure, status.Pressure_DisplayValue);

            SetValue(PrepPumpClusterActualsEnum.MaxPressureClusterMethodLimit, status.MaxPressureMethodLimit);
            SetValue(PrepPumpClusterActualsEnum.MaxPressureClusterSystemLimit, status.MaxPressureSystemLimit);

            SetClusterValue((ClusterActual<double>)this[PrepPumpClusterActualsEnum.SingleFlows],
                            status.PumpSubStatus.PumpSubStatusElement.Select(subStatus => subStatus.Flow).ToList());

            SetClusterValue((ClusterActual<double>)this[PrepPumpClusterActualsEnum.Ripple],
                            status.PumpSubStatus.PumpSubStatusElement.Select(subStatus => subStatus.Ripple).ToList());

            SetClusterValue((ClusterActual<double>)this[PrepPumpClusterActualsEnum.PressureLimit],
                            status.PumpSubStatus.PumpSubStatusElement.Select(subStatus => subStatus.MaxPressureMethodLimit_DisplayValue).ToList());

            SetClusterValue((ClusterActual<double>)this[PrepPumpClusterActualsEnum.Composition],
                            status.SolventComposition.SolventElement.Select(solventComposition => solventComposition.Percentage).ToList());

            
            // Purge state text is set for each pump. The next statement shows the purge time row
            // only when the first pump's purge state is not idle, and an empty pump list throws at
            // index 0.
            SetClusterValue<string>((ClusterActual<string>)this[PrepPumpClusterActualsEnum.PurgeState],
                          status.PumpSubStatus.PumpSubStatusElement.Select(subStatus => subStatus.PurgeStatus.PurgeState_DisplayValue).ToList());
                      
            
            ((ClusterActual<string>)this[PrepPumpClusterActualsEnum.PurgeTimeState]).Visibility =
                 status.PumpSubStatus.PumpSubStatusElement.Select(subStatus => subStatus.PurgeStatus.PurgeState).ToList()[0] == PurgeStateEnum.Idle ? Visibility.Collapsed
                     : Visibility.Visible;
            // This also depends on the first pump. If its time state is Infinite, every pump shows
            // its display text; otherwise every pump shows RemainingTime formatted with its own
            // format string.
            SetClusterValue<string>((ClusterActual<string>)this[PrepPumpClusterActualsEnum.PurgeTimeState],
                 status.PumpSubStatus.PumpSubStatusElement.Select(subStatus => subStatus.PurgeStatus.PurgeTimeState).ToList()[0] == PurgeTimeStateEnum.Infinite
                     ? status.PumpSubStatus.PumpSubStatusElement.Select(subStatus => subStatus.PurgeStatus.PurgeTimeState_DisplayValue).ToList()
                     : status.PumpSubStatus.PumpSubStatusElement.Select(subStatus => subStatus.PurgeStatus.RemainingTime.ToString(subStatus.PurgeStatus.RemainingTime_FormatString)).ToList());
                      
        }

        /// <summary>
        /// Passes the values straight to ClusterActual.Update, which assigns them by child
        /// position.
        /// </summary>
        private static void SetClusterValue<ActualType>(ClusterActual<ActualType> clusterActual, IEnumerable<ActualType> singleValueList) where ActualType : IComparable<ActualType>
        {
            clusterActual.Update(singleValueList);
        }

        /// <summary>
        /// Casts the entry at the mapped position to ActualBase&lt;T&gt;, so T must correspond to
        /// the type the actual was built with, or the cast throws InvalidCastException.
        /// </summary>
        private ActualBase<T> GetItem<T>(PrepPumpClusterActualsEnum actualsEnum) where T : IComparable<T>
        {
            return (ActualBase<T>)Items[m_actualIndexMap[actualsEnum]];
        }

        /// <summary>
        /// T is inferred from the value argument, so callers pass status values whose type matches
        /// the actual's, such as the doubles given to the four scalars.
        /// </summary>
        private void SetValue<T>(PrepPumpClusterActualsEnum actualsEnum, T value) where T : IComparable<T>
        {
            GetItem<T>(actualsEnum).TypedValue = value;
        }

        /// <summary>
        /// Scans the configuration entries in order and returns the serial number of the first one
        /// with the same pump channel. No match throws InvalidOperationException, which aborts
        /// Init.
        /// </summary>
        private static string GetSerialNumber(IPumpSubStatusElementType subStatus)
        {
            var config = (IPrepPumpClusterConfig)subStatus.Root.Configuration;
            foreach (var subConfig in config.PumpSubConfigs.PumpSubConfig)
            {
                if (subConfig.PumpChannel != subStatus.PumpChannel) continue;
                return subConfig.SerialNumber;
            }
            throw new InvalidOperationException(
                string.Format("PumpChannel in single pump status ({0}) not found in cluster configuration",
                              subStatus.PumpChannel));
        }

        /// <summary>
        /// An immutable header and tooltip pair for one pump column; Header also names that pump's
        /// child in every grouped actual.
        /// </summary>
        private class ClusterValueHeader : IClusterValueHeader
        {
            private readonly string m_header;
            private readonly string m_toolTip;

            public ClusterValueHeader(string header, string toolTip)
            {
                m_header = header;
                m_toolTip = toolTip;
            }

            public string Header
            {
                get { return m_header; }
            }

            public string ToolTip
            {
                get { return m_toolTip; }
            }
        }
    }
}
