/*
 * Builds and maintains the dashboard rows of per-signal actuals from a DadStatusBO. Init rebuilds
 * the rows by pairing configured chrom traces with status signals by position, and records each
 * row's channel in mChannelToIndexMap at the same index as the row. While the device is connected,
 * Update refreshes, inserts or removes rows depending on whether each signal is used; otherwise it
 * marks the actuals offline. The header properties build column captions from resources and from
 * the first row's units. A handler on that first row turns unit changes into header change
 * notifications.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Dashboard.Dad
{
    public class DadActualsCollection : ActualsCollection, ISignalActualHeader
    {
        /// <summary>
        /// Number of configured chrom traces, taken at Init. Update loops up to this count.
        /// </summary>
        private int mSignalCount;

        public override void Init( IGenericStatusBO genericStatusBo)
        {
            // The argument must be a DadStatusBO, because the cast result is used directly.
            DadStatusBO statusBo = genericStatusBo as DadStatusBO;
            mSignalCount = statusBo.ConfigBO.Config.ChromTraces.Count;

            // Rows and the channel map are cleared together, so that row i and map entry i keep
            // describing the same channel.
            this.Clear();
            mChannelToIndexMap.Clear();

            for ( int i = 0; i < mSignalCount; i++)
            {
                // Trace i is paired with signal i. Traces beyond the reported signals get no row:
                // for example, 4 traces and 3 signals give 3 rows.
                if ( i < statusBo.Status.Signals.Signal.Count)
                {
                    this.Add( new SignalActual( statusBo.ConfigBO.Config.ChromTraces[i].TraceName, new ComparableSignalStatus(statusBo.Status.Signals.Signal[i])));
                    mChannelToIndexMap.Add( statusBo.Status.Signals.Signal[i].Channel);
                }
            }

            // Only the row that is first at Init is subscribed, because the header captions read
            // their units from Items[0].
            if ( this.Count > 0)
            {
                (this.Items[0] as SignalActual).PropertyChanged += new PropertyChangedEventHandler(DadActualsCollection_PropertyChanged);
            }
        }

        /// <summary>
        /// Maps unit changes on the first row to the header property that shows that unit. Any
        /// other property name is ignored.
        /// </summary>
        void DadActualsCollection_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch ( e.PropertyName)
            {
                case "ValueUnit" :
                    this.OnPropertyChanged( new PropertyChangedEventArgs("ValueColumnHeader"));
                    break;
                case "RefWavelengthUnit":
                case "WavelengthUnit" :
                    this.OnPropertyChanged( new PropertyChangedEventArgs("UnitColumnHeader"));
                    break;
            }
        }
        public override void Update( IGenericStatusBO genericStatusBo)
        {
            DadStatusBO statusBo = genericStatusBo as DadStatusBO;

            if (statusBo.Status.ConnectionState == Agilent.LCDrivers.LCBaseBO.DeviceConnectionStates.connected)
            {
                SetActualsOnline();

                // Stops the whole update as soon as the status reports fewer signals than
                // mSignalCount.
                for (int i = 0; i < mSignalCount; i++)
                {
                    if (i >= statusBo.Status.Signals.Signal.Count)
                    {
                        return;
                    }

                    ChannelEnum channelToSearch = statusBo.Status.Signals.Signal[i].Channel;
                    // Position of the existing row for this channel, or -1 if none is shown.
                    int index = mChannelToIndexMap.FindIndex(channelInList => channelInList == channelToSearch);
                    if (statusBo.Status.Signals.Signal[i].IsSignalUsed)
                    {
                        // When a used signal has no row yet, its channel is added and the map is
                        // sorted by the enum's underlying value. The row is then inserted at the
                        // channel's new position. For example, with the map [A, C] and B turning
                        // on, the map becomes [A, B, C] and the row goes in at index 1. This
                        // relies on the map already being in sorted order.
                        if (index == -1)
                        {
                            mChannelToIndexMap.Add(statusBo.Status.Signals.Signal[i].Channel);
                            mChannelToIndexMap.Sort();
                            int insertIndex = mChannelToIndexMap.FindIndex(channelInList => channelInList == channelToSearch);
                            // The trace name comes from ChromTraces[i], the same position as the
                            // signal.
                            this.Insert(insertIndex, new SignalActual(statusBo.ConfigBO.Config.ChromTraces[i].TraceName, new ComparableSignalStatus(statusBo.Status.Signals.Signal[i])));
                        }
                        else
                        {
                            (this.Items[index] as SignalActual).TypedValue = new ComparableSignalStatus(statusBo.Status.Signals.Signal[i]);
                        }
                    }
                    else
                    {
                        //if trace channel does not exist, remove from actual collection
                        if (index != -1)
                        {
                            // The row and its map entry are removed at the same index so that the
                            // two lists stay aligned.
                            this.RemoveAt(index);
                            mChannelToIndexMap.RemoveAt(index);
                        }
                    }
                }
            }
            else
            {
                // Only the online state changes when disconnected; rows are neither added nor
                // removed.
                SetActualsOffline();
            }
        }

        public override bool DisplayHeaderRow
        {
            get { return true; }
        }

        public override string NameColumnHeader
        {
            get { return Properties.Resources.ActualSignalNameHeader; }
        }

        /// <summary>
        /// Produces only the bracketed unit of the first row: a unit U gives " [U]". With no rows
        /// it gives an empty string.
        /// </summary>
        public override string ValueColumnHeader
        {
            get
            {
                string retVal = string.Empty;
                if (this.Count > 0)
                    retVal += " [" + (this.Items[0] as SignalActual).ValueUnit + "]";
                return retVal;
            }
        }
        /// <summary>
        /// Reads Items[0] without checking Count, so it requires at least one row.
        /// </summary>
        public string ValueColumnHeaderDescription
        {
            get
            {
                return Properties.Resources.AbsorbanceValueLong + " [" + (this.Items[0] as SignalActual).ValueUnit + "]";
            }
        }

        /// <summary>
        /// The caption appears only when there is at least one row; otherwise it is empty.
        /// </summary>
        public string WavelengthColumnHeader
        {
            get
            {
                string retVal = string.Empty;
                if (this.Count > 0)
                    retVal = Properties.Resources.ActualWavelengthHeader;
                return retVal;
            }
        }
        public string WavelengthColumnHeaderDescription
        {
            get
            {
                return Properties.Resources.WavelengthLong + " [" + (this.Items[0] as SignalActual).WavelengthUnit + "]";
            }
        }

        public string BandwidthColumnHeader
        {
            get
            {
                string retVal = string.Empty;
                if (this.Count > 0)
                    retVal = Properties.Resources.ActualBandwidthHeader;
                return retVal;
            }
        }
        /// <summary>
        /// Like the other description properties, this needs at least one row. It takes the first
        /// row's WavelengthUnit rather than its BandwidthUnit.
        /// </summary>
        public string BandwidthColumnHeaderHeaderDescription
        {
            get
            {
                return Properties.Resources.BandwidthLong + " [" + (this.Items[0] as SignalActual).WavelengthUnit + "]";
            }
        }
        
        public string RefBandwidthColumnHeader
        {
            get
            {
                string retVal = string.Empty;
                if (this.Count > 0)
                    retVal = Properties.Resources.ActualRefBandwidthHeader;
                return retVal;
            }
        }
        public string RefBandwidthColumnHeaderHeaderDescription
        {
            get
            {
                return Properties.Resources.RefBandwidthLong + " [" + (this.Items[0] as SignalActual).WavelengthUnit + "]";
            }
        }

        public string RefWavelengthColumnHeader
        {
            get
            {
                string retVal = string.Empty;
                if (this.Count > 0)
                    retVal = Properties.Resources.ActualRefWavelengthHeader;
                return retVal;
            }
        }
        public string RefWavelengthColumnHeaderHeaderDescription
        {
            get
            {
                return Properties.Resources.RefWavelengthLong + " [" + (this.Items[0] as SignalActual).WavelengthUnit + "]";
            }
        }

        /// <summary>
        /// Channel of each displayed row, at the same index as that row in the collection.
        /// </summary>
        private List<ChannelEnum> mChannelToIndexMap = new List<ChannelEnum>();
    }
}
