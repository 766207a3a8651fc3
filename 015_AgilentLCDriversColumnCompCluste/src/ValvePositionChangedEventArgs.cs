/*
 * Carries the new cluster valve position to ValvePositionChangedEvent handlers;
 * CombinedValvePosition fills it from ClusterValvePosition whenever the combined position changes.
 */
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;

namespace Agilent.LCDrivers.ColumnCompCluster.ModuleAccess
{
    using System;

    internal class ValvePositionChangedEventArgs : EventArgs
    {
        private ColumnValvePositionEnum mNewValvePosition;

        public ValvePositionChangedEventArgs(ColumnValvePositionEnum newValvePosition)
        {
            this.mNewValvePosition = newValvePosition;
        }

        internal ColumnValvePositionEnum NewValvePosition
        {
            get
            {
                return this.mNewValvePosition;
            }
        }
    }
}
