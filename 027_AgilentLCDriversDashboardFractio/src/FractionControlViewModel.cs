/*
 * Turns the fraction collector configuration into display state for three tray positions: left,
 * middle and right. Each tray's TrayStyleInfo is created once and only changed in place, so
 * bindings to the three properties always reach the same objects. The constructor gives each tray
 * a TrayDefinitionType before UpdateConfig writes its Type. UpdateConfig copies the three tray
 * types and fills four plate slots on the left tray. It then shows the left tray and sets middle
 * and right visibility from the left tray's type.
 */
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.FractionCollector.BusinessObjects;
using System.Windows;

namespace Agilent.LCDrivers.Dashboard.FractionCollector
{
    /// <summary>
    /// This is the View model for FC module.
    /// </summary>
    class FractionControlViewModel :NotifyPropertyChangedImpl
    {
        /// <summary>
        /// These fields are readonly and never replaced; UpdateConfig only changes their members.
        /// </summary>
        private readonly TrayStyleInfo m_leftTrayStyleInfo = new TrayStyleInfo();
        private readonly TrayStyleInfo m_rightTrayStyleInfo = new TrayStyleInfo();
        private readonly TrayStyleInfo m_middleTrayStyleInfo = new TrayStyleInfo();



        /// <summary>
        /// Must run before UpdateConfig, which writes TrayDefType.Type on all three trays without a
        /// null check.
        /// </summary>
        public FractionControlViewModel()
        {
            LeftTrayStyleInfo.TrayDefType = new LCBaseBO.TrayDefinitionType();
            RightTrayStyleInfo.TrayDefType = new LCBaseBO.TrayDefinitionType();
            MiddleTrayStyleInfo.TrayDefType = new LCBaseBO.TrayDefinitionType();
        }

        public void UpdateConfig(Agilent.DriverBase.DriverBaseBO.IGenericConfigBO genericConfigBo)
        {
            // The config BO must be a FractionCollectorConfigBO; otherwise the cast throws
            // InvalidCastException.
            var fractionCollectorConfig = (FractionCollectorConfigBO)genericConfigBo;
            var configObj = fractionCollectorConfig.Config;

            // All three types are copied, even for trays that the switch below then collapses.
            m_leftTrayStyleInfo.TrayDefType.Type = configObj.TrayConfig.TrayTypeLeft;
            m_middleTrayStyleInfo.TrayDefType.Type = configObj.TrayConfig.TrayTypeMiddle;
            m_rightTrayStyleInfo.TrayDefType.Type = configObj.TrayConfig.TrayTypeRight;

            #region Assign Plate Types

            // Both the Specified flag and the value must be true. For example, if
            // FrontLeftInstalledSpecified is false, Plate1 is empty even when FrontLeftInstalled
            // is true.
            if (configObj.TrayConfig.FrontLeftInstalledSpecified &&
                configObj.TrayConfig.FrontLeftInstalled)
            {
                // Every installed position gets the same PlateType; string.Empty marks a position
                // without a plate.
                LeftTrayStyleInfo.Plate1 = configObj.TrayConfig.PlateType;
            }
            else
            {
                LeftTrayStyleInfo.Plate1 = string.Empty;
            }
            if (configObj.TrayConfig.BackLeftInstalledSpecified &&
                configObj.TrayConfig.BackLeftInstalled)
            {
                LeftTrayStyleInfo.Plate2 = configObj.TrayConfig.PlateType;
            }
            else
            {
                LeftTrayStyleInfo.Plate2 = string.Empty;
            }
            // The front-right and back-right positions also go into the left tray, as Plate3 and
            // Plate4. No plate slots of the middle or right tray are written here.
            if (configObj.TrayConfig.FrontRightInstalledSpecified &&
                configObj.TrayConfig.FrontRightInstalled)
            {
                LeftTrayStyleInfo.Plate3 = configObj.TrayConfig.PlateType;
            }
            else
            {
                LeftTrayStyleInfo.Plate3 = string.Empty;
            }
            if (configObj.TrayConfig.BackRightInstalledSpecified &&
                configObj.TrayConfig.BackRightInstalled)
            {
                LeftTrayStyleInfo.Plate4 = configObj.TrayConfig.PlateType;
            }
            else
            {
                LeftTrayStyleInfo.Plate4 = string.Empty;
            }

            #endregion
            // The left tray is made visible whatever its type; only middle and right depend on the
            // switch.
            m_leftTrayStyleInfo.TrayVisibility = System.Windows.Visibility.Visible;
            #region Update Tray Visibility
            // For example, WellPlate96 shows all three trays, WellPlate1536 shows left and right,
            // and TrayType14x50ml shows only the left tray.
            switch (configObj.TrayConfig.TrayTypeLeft)
            {
                case LCBaseBO.TrayType.TrayType16x4ml:
                case LCBaseBO.TrayType.TrayType64x08ml:
                case LCBaseBO.TrayType.TrayType80x16ml:
                case LCBaseBO.TrayType.WellPlate1536_5mm:
                case LCBaseBO.TrayType.WellPlate384:
                case LCBaseBO.TrayType.WellPlate96:
                    {
                        // Types in this group leave room for three trays, so middle and right are
                        // both shown.
                        m_middleTrayStyleInfo.TrayVisibility = System.Windows.Visibility.Visible;
                        m_rightTrayStyleInfo.TrayVisibility = System.Windows.Visibility.Visible;
                        break;
                    }

                case LCBaseBO.TrayType.TrayType144x8ml:
                case LCBaseBO.TrayType.TrayType24x15ml:
                case LCBaseBO.TrayType.TrayType36x7ml:
                case LCBaseBO.TrayType.WellPlate1536:
                case LCBaseBO.TrayType.WellPlate1536_4mm:
                    {
                        // Types in this group hide the middle tray and keep the right one.
                        m_middleTrayStyleInfo.TrayVisibility = System.Windows.Visibility.Collapsed;
                        m_rightTrayStyleInfo.TrayVisibility = System.Windows.Visibility.Visible;
                        break;
                    }
                case LCBaseBO.TrayType.TrayType14x50ml:
                case LCBaseBO.TrayType.TrayType21x15ml:
                case LCBaseBO.TrayType.TrayType25x10ml:
                case LCBaseBO.TrayType.TrayType28x25ml:
                case LCBaseBO.TrayType.TrayType40x7ml:
                case LCBaseBO.TrayType.TrayType42x5ml:
                case LCBaseBO.TrayType.TrayType42x8ml:
                case LCBaseBO.TrayType.TrayType48x15ml:
                case LCBaseBO.TrayType.TrayType49x10ml:
                case LCBaseBO.TrayType.TrayType50x08ml:
                case LCBaseBO.TrayType.TrayType56x30ml:
                case LCBaseBO.TrayType.TrayType60x13ml:
                case LCBaseBO.TrayType.TrayType80x7ml:
                case LCBaseBO.TrayType.TrayType96x22ml:
                case LCBaseBO.TrayType.TrayType96x22ml_3:
                case LCBaseBO.TrayType.TrayType112x4ml:
                // Default shares this block, so any tray type not listed in the first two groups
                // shows only the left tray.
                default:
                    {
                        m_middleTrayStyleInfo.TrayVisibility = System.Windows.Visibility.Collapsed;
                        m_rightTrayStyleInfo.TrayVisibility = System.Windows.Visibility.Collapsed;
                        break;
                    }
            }
            #endregion Update Tray Visibility
        }

        /// <summary>
        /// Gives the same instance on every call, so its members reflect the latest UpdateConfig.
        /// </summary>
        public TrayStyleInfo LeftTrayStyleInfo
        {
            get { return m_leftTrayStyleInfo; }
        }

        public TrayStyleInfo RightTrayStyleInfo
        {
            get { return m_rightTrayStyleInfo; }
        }

        public TrayStyleInfo MiddleTrayStyleInfo
        {
            get { return m_middleTrayStyleInfo; }
        }
    }
}
