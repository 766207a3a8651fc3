/*
 * Builds the view model for one pump channel's solvent bottle by copying the solvent name, the
 * formatted percentage, the fill level and the limit status from status business objects into the
 * bindable properties inherited from BottleData. The constructor subscribes to PropertyChanged on
 * the solvent element and on the bottle filling object. It then runs both update methods once, so
 * the initial values are shown before any change event arrives.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;

namespace Agilent.LCDrivers.Dashboard.PrepPumpCluster
{
    class BottleControlViewModel : BottleData
    {
        public BottleControlViewModel(IPumpSubConfigType pumpSubConfigType, IPumpSubStatusElementType singlePumpStatus, IStatusSolventElementType solventInformation)
        {
            solventInformation.PropertyChanged += (s, e) =>
            {
                UpdateSolventInformation((IStatusSolventElementType)s);
            };
            singlePumpStatus.BottleFilling.PropertyChanged += (s, e) =>
            {
                UpdateBottleFillingsDate((IBottleFillingType)s);
            };
            UpdateSolventInformation(solventInformation);
            UpdateBottleFillingsDate(singlePumpStatus.BottleFilling);
            // The channel display name is read only once here, and neither handler refreshes it.
            TextInBottle = singlePumpStatus.PumpChannel_DisplayName;
        }

        internal void SetConfiguration(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.SetConfiguration(configBo, statusBo);
        }

        private void UpdateBottleFillingsDate(IBottleFillingType bottleFilling)
        {
            Filling = bottleFilling.BottleFillingPercent;
            // Error takes priority over not-ready, so a state flagged both ways maps to Error;
            // only a state with neither flag maps to Ok.
            if (bottleFilling.BottleSolventLimitState.IsError)
                Status = BottleStatusEnum.Error;
            else if (bottleFilling.BottleSolventLimitState.IsNotReady)
                Status = BottleStatusEnum.Warning;
            else
                Status = BottleStatusEnum.Ok;
        }

        private void UpdateSolventInformation(IStatusSolventElementType solventInformation)
        {
            var solventPercentage = FormatValue.Format(solventInformation.Percentage_FormatString, solventInformation.Percentage);
            ToolTip = solventInformation.SolventName;
            TextUnderBottle = solventPercentage;
        }
    }
}
