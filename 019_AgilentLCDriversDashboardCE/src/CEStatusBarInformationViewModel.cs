/*
 * Builds the status bar's additional text from the CE configuration: the current CE mode's display
 * name plus suffixes for installed external pressure or MS. Each configuration change recomputes
 * text and tooltip and reports whether anything changed.
 */
using System;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.Dashboard.CE.Properties;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Dashboard.CE
{
    internal class CEStatusBarInformationViewModel : LCStatusBarInformation
    {
        #region Constructor

        public CEStatusBarInformationViewModel(ILCConfiguration config, ILCStatus status)
            : base(config, status)
        { }

        #endregion Constructor

        #region Private: Member functions

        protected override bool OnConfigChanged(IConfiguration newConfiguration)
        {
            bool isUpdated = base.OnConfigChanged(newConfiguration);
            // The cast throws if the new configuration is not a CE configuration.
            ICEConfiguration ceConfig = (ICEConfiguration)newConfiguration;
            var ceModeStringList = CEConfig.GetCEModeStringList();
            string ceModeName = String.Empty;
            // The loop never stops early, so the last entry matching the mode wins; with no match
            // the name stays empty, though suffixes may still follow.
            foreach (var item in ceModeStringList)
            {
                if (((CEModeEnum)item.Value) == ceConfig.CEMode)
                {
                    ceModeName = item.DisplayText;
                }
            }

            //Extend string with other installed modules at the end, e.g. ExtPressure and/or MS.
            if ((ceConfig.IsExternalPressureInstalled) && (ceConfig.CEMode == CEModeEnum.Normal))
            {
                // Only Normal mode gets this suffix; MS follows it, giving mode, pressure, MS
                // order.
                ceModeName = string.Format("{0}{1}", ceModeName, Resources.CEModeExtPressureExtension);
            }

            if (ceConfig.IsMSInstalled)
            {
                ceModeName = string.Format("{0}{1}", ceModeName, Resources.CEModeMSExtension);
            }

            // Assigning only on difference keeps the base result when nothing changed.
            if (AdditionalText != ceModeName)
            {
                AdditionalText = ceModeName;
                isUpdated = true;
            }

            if (AdditionalTextToolTip != Resources.CEMode)
            {
                AdditionalTextToolTip = Resources.CEMode;
                isUpdated = true;
            }

            return isUpdated;
        }

        #endregion Private: Member functions
    }
}
