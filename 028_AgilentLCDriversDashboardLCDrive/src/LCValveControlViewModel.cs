using System;
using System.Linq;
using System.ComponentModel;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;

namespace Agilent.LCDrivers.Dashboard.LCDriversModulesUtil
{
    /// <summary>
    /// Implements the ValveControlViewModel for agilents Liquid Chromatographs.
    /// </summary>
    public abstract class LCValveControlViewModel : ValveControlViewModelBase
    {
        /// <summary>
        /// This holds the currently subscribed status part so the handler can be detached before a
        /// new part is observed.
        /// </summary>
        private INotifyPropertyChanged m_statusPart;

        /// <summary>
        /// Gets a string representation of the used valve type.
        /// </summary>
        /// <param name="lcConfig">Configuration reference.</param>
        /// <returns>A string representing the Valve Layout.</returns>
        protected abstract String GetValveVersionDisplayName(ILCConfiguration lcConfig);

        /// <summary>
        /// Gets the type of the current valve layout.
        /// </summary>
        /// <param name="lcConfig">Configuration reference.</param>
        /// <returns>A <code>ValveVersionEnum</code> representing the current valve layout.</returns>
        protected abstract ValveVersionEnum GetValveVersion(ILCConfiguration lcConfig);

        /// <summary>
        /// Gets the status part which should be observed - e.g. to update the valve position if the status changes.
        /// </summary>
        /// <param name="status">The current status information of the device.</param>
        /// <returns>A <see cref="Agilent.DriverBase.DriverBaseBO.IBusinessObject"/> object how to be observed for changes.</returns>
        protected abstract IBusinessObject GetStatusPartToObserve(IStatus status);

        /// <summary>
        /// Called when the status part, which should be observed, changed.
        /// </summary>
        /// <param name="statusPart">The status part, which has changed.</param>
        /// <param name="e">The arguments passed when the propertychanged-event is fired.</param>
        protected abstract void OnStatusPartChanges(INotifyPropertyChanged statusPart, PropertyChangedEventArgs e);

        /// <summary>
        /// Sets the initial valve position.
        /// </summary>
        /// <param name="status">The current status information of the device.</param>
        protected virtual void SetInitialValues(IStatus status)
        {
        }

        /// <summary>
        /// Returns wheter the valve is installed.
        /// This member is defaulting always to true. Specific implementations can overwrite this behavior to
        /// implement other functionality.
        /// </summary>
        /// <param name="lcConfig">The current configuration.</param>
        /// <returns>True if the valve is installed, otherwise false.</returns>
        protected virtual Boolean OnIsValveInstalled(ILCConfiguration lcConfig)
        {
            return true;
        }

        /// <summary>
        /// This function is executed when the configuration has been set.
        /// </summary>
        /// <param name="config">The configuration.</param>
        /// <param name="status">The status.</param>
        protected override void OnSetConfiguration(IConfiguration config, IStatus status)
        {
            base.OnSetConfiguration(config, status);

            // When no valve is installed, the layout, tooltip and status subscription are left
            // unchanged, but the initial values are still set.
            if (OnIsValveInstalled((ILCConfiguration)config))
            {
                UpdateValveInformation((ILCConfiguration)config, status);
            }

            // This runs after the layout is known, so overrides can rely on ValveLayoutEnum being
            // set when a valve is installed.
            SetInitialValues(status);
        }

        /// <summary>
        /// Action/Function when configuration has changed
        /// </summary>
        /// <param name="config">new configuration object</param>
        /// <param name="status">new status object</param>
        protected override void OnUpdateConfiguration(IConfiguration config, IStatus status)
        {
            base.OnUpdateConfiguration(config, status);

            // Unlike OnSetConfiguration, an update does not reapply the initial values.
            if (OnIsValveInstalled((ILCConfiguration)config))
            {
                UpdateValveInformation((ILCConfiguration)config, status);
            }
        }

        private void UpdateValveInformation(ILCConfiguration lcConfig, IStatus status)
        {
            ToolTip = GetValveVersionDisplayName(lcConfig);
            // MapValveVersion throws for any valve version it does not list, so a new valve type
            // must be added there as well.
            ValveLayoutEnum = MapValveVersion(GetValveVersion(lcConfig));
            // Informs the direct parent about the change.
            OnPropertyChanged("ValveLayoutEnum");

            // The handler is unsubscribed from the old part first. Without this, reconfiguring
            // would leave duplicate or stale handlers firing.
            if (m_statusPart != null)
            {
                m_statusPart.PropertyChanged -= StatusPropertyChanged;
            }
            m_statusPart = GetStatusPartToObserve(status);
            // GetStatusPartToObserve must not return null, because the subscription dereferences
            // it.
            m_statusPart.PropertyChanged += StatusPropertyChanged;
        }

        private void StatusPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnStatusPartChanges((INotifyPropertyChanged)sender, e);
        }

        /// <summary>
        /// Updates the ValveSelectionAngle according to the current valve type and position.
        /// </summary>
        protected override void UpdateValveSelectionAngle()
        {
            // Only the 8- and 12-position layouts have a computed angle. For all other layouts the
            // previous angle is left untouched.
            switch (ValveLayoutEnum)
            {
                case ValveLayoutEnum.C_2_L_8:
                    ValveSelectionAngle = GetSelectionAngle(ValveLayoutEnum.C_2_L_8, ValvePosition);
                    break;

                case ValveLayoutEnum.C_2_L_12:
                    ValveSelectionAngle = GetSelectionAngle(ValveLayoutEnum.C_2_L_12, ValvePosition);
                    break;
            }
        }

        /// <summary>
        /// Maps the valve version from agilent liquid chromatographs specific enum to the new, more generic one 
        /// used in the modules utility classes.
        /// </summary>
        /// <param name="valveVersionEnum">Valve layout enumeration used by agilent modules.</param>
        /// <returns>Generic valve layout enumeration.</returns>
        public static ValveLayoutEnum MapValveVersion(ValveVersionEnum valveVersionEnum)
        {
            switch (valveVersionEnum)
            {
                // All vial, waste and block variants share a layout regardless of their volume, so
                // the volume only affects the tooltip name.
                case ValveVersionEnum.VIAL_4_L_USER:
                case ValveVersionEnum.VIAL_10_L_USER:
                case ValveVersionEnum.VIAL_200_L_USER:
                case ValveVersionEnum.VIAL_100_L_USER:
                    return ValveLayoutEnum.C_4_S_USER;
                
                case ValveVersionEnum.WASTE_4_L_USER:
                case ValveVersionEnum.WASTE_10_L_USER:
                case ValveVersionEnum.WASTE_200_L_USER:
                case ValveVersionEnum.WASTE_100_L_USER:    
                    return ValveLayoutEnum.C_4_S_WASTE;

                case ValveVersionEnum.BLOCK_4_L_USER:
                case ValveVersionEnum.BLOCK_10_L_USER:
                case ValveVersionEnum.BLOCK_200_L_USER:
                case ValveVersionEnum.BLOCK_100_L_USER:
                    return ValveLayoutEnum.C_2_L_8;

                case ValveVersionEnum.TWOPOSITIONSWITCH:
                    return ValveLayoutEnum.C_2_S_USER;

                case ValveVersionEnum.TURN_8_L_USER:
                case ValveVersionEnum.TURN_10_L_USER:
                case ValveVersionEnum.TURN_200_L_USER:
                    return ValveLayoutEnum.C_6_S_USER;
                case ValveVersionEnum.SWITCH_300_L_USER:
                case ValveVersionEnum.SWITCH_1000_L_USER:
                    return ValveLayoutEnum.C_2_L_12;
                case ValveVersionEnum.THREE_WAY_800_TYPE_B:
                    return ValveLayoutEnum.C_3_W_USER;
                case ValveVersionEnum.FOURCOLUMNSWITCH:
                case ValveVersionEnum.FOURCOLUMNSWITCH_WITH_BLEEDDOWN:
                    return ValveLayoutEnum.C_2_L_4;
                case ValveVersionEnum.F18674ExchangeableValveHeadDefault:
                    return ValveLayoutEnum.ItemGenericValve;
                // The column switching valve heads, by their ports and positions.
                case ValveVersionEnum.Item6Port2Positions:
                case ValveVersionEnum.Item6Port2Positions1200Bar:
                case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                    return ValveLayoutEnum.Item6Ports2Pos;
                case ValveVersionEnum.Item10Port2Positions:
                case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                case ValveVersionEnum.Item10Port2Positions1200Bar:
                case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                case ValveVersionEnum.Item10Port2Positions600Bar:
                    return ValveLayoutEnum.Item10Ports2Pos;
                case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                    return ValveLayoutEnum.Item10Ports4Pos;
                case ValveVersionEnum.Item9Port8Positions:
                case ValveVersionEnum.Item9Port8Positions400Bar:
                case ValveVersionEnum.Item9Port8Positions1200Bar:
                case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                    return ValveLayoutEnum.Item9Ports8Pos;
                case ValveVersionEnum.Item13Port12Positions200Bar:
                case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                    return ValveLayoutEnum.Item13Ports12Pos;
                case ValveVersionEnum.Item14Port6Positions600Bar:
                case ValveVersionEnum.Item14Port6Positions1200Bar:
                case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                    return ValveLayoutEnum.Item14Ports6Pos;
                case ValveVersionEnum.Item8Port2Positions1200Bar:
                case ValveVersionEnum.Item8Port2Positions600Bar:
                    return ValveLayoutEnum.Item8Ports2Pos;
                case ValveVersionEnum.GenericValve:
                    return ValveLayoutEnum.ItemGenericValve;
                default:
                    throw new ArgumentOutOfRangeException(string.Format("unknown enum {0}", valveVersionEnum));
            }
        }

        /// <summary>
        /// Returns the selection angle dependent on the valve type and the valve position.
        /// </summary>
        /// <param name="valveType">The type of the current valve.</param>
        /// <param name="position">The current valve position.</param>
        /// <returns>The selection angle. Return the value or 0 if no specialized angle could be returned.</returns>
        private static double GetSelectionAngle(ValveLayoutEnum valveType, int position)
        {
            switch (valveType)
            {
                // Positions step by about 45 degrees clockwise from 180, for example position 3
                // gives 89 and position 8 gives -136. Any other position falls back to 180, the
                // same as position 1.
                case ValveLayoutEnum.C_2_L_8:
                    switch (position)
                    {
                        case 1:
                            return 180;
                        case 2:
                            return 134;
                        case 3:
                            return 89;
                        case 4:
                            return 44;
                        case 5:
                            return -1;
                        case 6:
                            return -46;
                        case 7:
                            return -91;
                        case 8:
                            return -136;
                        default:
                            return 180;
                    }

                // Each position adds 30 degrees starting from 0, so position n gives (n - 1) * 30.
                // For example, position 4 gives 90 and position 12 gives 330. Out-of-range
                // positions give 180, not 0.
                case ValveLayoutEnum.C_2_L_12:
                    switch (position)
                    {
                        case 1:
                            return 0;
                        case 2:
                            return 30;
                        case 3:
                            return 2 * 30;
                        case 4:
                            return 3 * 30;
                        case 5:
                            return 4 * 30;
                        case 6:
                            return 5 * 30;
                        case 7:
                            return 6 * 30;
                        case 8:
                            return 7 * 30;
                        case 9:
                            return 8 * 30;
                        case 10:
                            return 9 * 30;
                        case 11:
                            return 10 * 30;
                        case 12:
                            return 11 * 30;
                        default:
                            return 180;
                    }

                // These layouts have no position-based selection angle and always report 0.
                case ValveLayoutEnum.C_4_S_USER:
                case ValveLayoutEnum.C_4_S_WASTE:
                case ValveLayoutEnum.C_2_S_USER:
                case ValveLayoutEnum.C_6_S_USER:
                case ValveLayoutEnum.C_2_L_4:
                case ValveLayoutEnum.C_3_W_USER:
                    return (0);

                default:
                    throw new ArgumentOutOfRangeException(string.Format("unknown enum {0}", valveType));
            }
        }
    }
}
