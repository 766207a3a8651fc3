/*
 * Tracks the three trays (left, middle, right) fitted to the fraction collector, and the well
 * plates seen on the left tray. The constructor fills all three slots with the configuration's
 * no-tray definition, so index lookups work before the device reports anything. SetTray replaces
 * one slot. For the left tray it also rebuilds which of up to four unit positions hold removable
 * plates. SetActualUnitPos then records what the device detects at each position and keeps the
 * current plate type while at least one specified position still reports a plate. Tray indexes 0–2
 * and unit indexes 0–3 must hold for the array and list accesses.
 */
using System;
using Agilent.LCDrivers.LCBaseBO;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FractionCollector.ModuleAccess
{
    /// <summary>
    /// Tray information updated from the fraction collector
    /// </summary>
    class ActualTrays
    {
        const int ACTUAL_TRAY_DEFINITION_SIZE = 3; // DCCO command requires 3 parameters
        /// <summary>
        /// Sizes both plate flag arrays. unitIndex in SetActualUnitPos and UnitNumber − 1 in
        /// SetTray must stay below this value.
        /// </summary>
        const int ACTUAL_UNIT_POSITION_SIZE_MAX_SIZE = 4; // (CPC-X) robust tray requires search of 4 positions for well plates

        internal const int ACTUAL_TRAY_DEFINITION_LEFT_INDEX = 0;
        internal const int ACTUAL_TRAY_DEFINITION_MIDDLE_INDEX = 1;
        internal const int ACTUAL_TRAY_DEFINITION_RIGHT_INDEX = 2;
        internal const int UNIT_POSITION_FRONT_LEFT_INDEX = 0;
        internal const int UNIT_POSITION_BACK_LEFT_INDEX = 1;
        internal const int UNIT_POSITION_FRONT_RIGHT_INDEX = 2;
        internal const int UNIT_POSITION_BACK_RIGHT_INDEX = 3;

        private Agilent.LCDrivers.FractionCollector.BusinessObjects.FractionCollectorConfig m_Config;
        private TrayDefinitions m_TrayDefinitions;
        /// <summary>
        /// Indexed by unit position and set when the device reports a plate identifier at a
        /// removable position.
        /// </summary>
        private bool[] m_installedPlates = new bool[ACTUAL_UNIT_POSITION_SIZE_MAX_SIZE];
        /// <summary>
        /// Marks the left tray positions whose definition allows a removable plate. Only SetTray
        /// fills it, and only for the left tray.
        /// </summary>
        private bool[] m_specifiedPlates = new bool[ACTUAL_UNIT_POSITION_SIZE_MAX_SIZE];
        /// <summary>
        /// Holds the last plate identifier detected. It is emptied once no position is both
        /// installed and specified.
        /// </summary>
        private string m_plateType;
        
        public ActualTrays(Agilent.LCDrivers.FractionCollector.BusinessObjects.FractionCollectorConfig config)
        {
            m_Config = config;
            // populate an initial set of tray definitions
            m_TrayDefinitions = new TrayDefinitions();
            // Three slots match the left, middle and right indexes used by the tray type getters
            // and SetTray.
            for (int i = 0; i < ACTUAL_TRAY_DEFINITION_SIZE; ++i)
            {
                TrayDefinitionType def = m_Config.GetTrayDefinition(TrayType.NoTray);
                m_TrayDefinitions.TrayDefinition.Add(def);
            }
        }
        public BindingList<TrayDefinitionType> ActualTrayDefinitions
        {
            get { return m_TrayDefinitions.TrayDefinition; }
        }

        #region actual trays - internal methods
        #region get calls
        internal TrayType TrayTypeLeft
        {
            get
            {
                return m_TrayDefinitions.TrayDefinition[ACTUAL_TRAY_DEFINITION_LEFT_INDEX].Type;
            }
        }
        internal TrayType TrayTypeMiddle
        {
            get
            {
                return m_TrayDefinitions.TrayDefinition[ACTUAL_TRAY_DEFINITION_MIDDLE_INDEX].Type;
            }
        }
        internal TrayType TrayTypeRight
        {
            get
            {
                return m_TrayDefinitions.TrayDefinition[ACTUAL_TRAY_DEFINITION_RIGHT_INDEX].Type;
            }
        }

        #region well plate handling
        internal string PlateType
        {
            get
            {
                return m_plateType;
            }
        }
        /// <summary>
        /// Returns the internal array itself, so callers see later changes and any write they make
        /// changes this object's state.
        /// </summary>
        internal bool[] InstalledPlates
        {
            get
            {
                return m_installedPlates;
            }
        }
        internal bool[] SpecifiedPlates
        {
            get
            {
                return m_specifiedPlates;
            }
        }
        
        #endregion
        #endregion
        #region set calls
        /// <summary>
        /// index must be 0–2, because the list element is replaced in place. Only the left tray
        /// updates the specified plate flags.
        /// </summary>
        public void SetTray(int index, TrayType trayType)
        {
            m_TrayDefinitions.TrayDefinition[index] = m_Config.GetTrayDefinition(trayType);

            if (index == ACTUAL_TRAY_DEFINITION_LEFT_INDEX)
            {
                // clear the specified plates
                for (int i = 0; i < ACTUAL_UNIT_POSITION_SIZE_MAX_SIZE; ++i)
                {
                    m_specifiedPlates[i] = false;
                }
                // update the specified plates
                foreach (TrayUnitPositionType unitPositionType in m_TrayDefinitions.TrayDefinition[index].UnitPosition)
                {
                    if (unitPositionType.IsRemoveable)
                    {
                        // UnitNumber counts from 1, so unit 1 sets flag 0 and unit 4 sets flag 3.
                        m_specifiedPlates[unitPositionType.UnitNumber - 1] = true;
                    }
                }
            }
        }
        /// <summary>
        /// Returns null instead of throwing for an index outside the current list.
        /// </summary>
        public TrayDefinitionType GetDefinition(int trayIndex)
        {
            if(trayIndex < 0 || trayIndex >= m_TrayDefinitions.TrayDefinition.Count)
            {
                return null;
            }
            return m_TrayDefinitions.TrayDefinition[trayIndex];
        }
        /// <summary>
        /// Writes into the position object already held by the tray definition, so everyone holding
        /// that definition sees the change. unitIndex also indexes the four plate flags.
        /// </summary>
        public void SetActualUnitPos(int trayIndex, int unitIndex, string unitIdentifier, RotationEnum rotation, TrayUnitDefinitionType trayUnitDefinition)
        {
            TrayUnitPositionType actualUnitPos = m_TrayDefinitions.TrayDefinition[trayIndex].UnitPosition[unitIndex];
            actualUnitPos.UnitIdentifier = unitIdentifier;
            actualUnitPos.Rotation = rotation;

            if (actualUnitPos.IsRemoveable)
            {
                // An identifier means a plate was detected there. It becomes the current plate
                // type, replacing any earlier one.
                if (unitIdentifier != string.Empty)
                {
                    // If well plate is specified, and the well plate id is detected on the tray,
                    // update the configured tray definition accordingly
                    m_plateType = unitIdentifier;
                    m_installedPlates[unitIndex] = true;
                }
                else
                {
                    m_installedPlates[unitIndex] = false;
                    // Example: plates installed at 0 and 2, both specified; clearing position 0
                    // leaves 2 installed and specified, so the plate type is kept. Clearing 2
                    // afterwards empties it.
                    bool plateInstalled = false;
                    for (int i = 0; i < m_installedPlates.Length; ++i)
                    {
                        if (m_installedPlates[i] && m_specifiedPlates[i])
                        {
                            plateInstalled = true;
                        }
                    }
                    if (!plateInstalled)
                    {
                        m_plateType = string.Empty;
                    }
                }
            }

            // A null definition leaves the position's unit definition as it was. Otherwise the
            // values are copied into the existing object and Update is called on the position.
            if (trayUnitDefinition != null)
            {
                ((BusinessObject)actualUnitPos.TrayUnitDefinition).CopyFrom(trayUnitDefinition);
                actualUnitPos.Update();
            }
        }
        #endregion
        #endregion
    }
}
