#pragma warning disable 1591

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects {
    
    
    /// <summary>
    /// There are no comments for LeakSensorEventModeEnum in the schema.
    /// </summary>
    public enum LeakSensorEventModeEnum {
        
        /// <summary>
        /// There are no comments for LeakSensorEventModeEnum::LeakErrorEvent in the schema.
        /// </summary>
        LeakErrorEvent,
        
        /// <summary>
        /// There are no comments for LeakSensorEventModeEnum::CondensationInfoEvent in the schema.
        /// </summary>
        CondensationInfoEvent,
        // The names the cluster's module access uses.
        EventErrorIfActive = LeakErrorEvent, EventWarningIfActive = CondensationInfoEvent,
    }
}

#pragma warning restore 1591
