/*
 * Shared base for the FlexCube valve view models, where subclasses choose which valve's
 * configuration part, status part, tag view model and assembly view model are used. On setting or
 * updating the configuration it configures the assembly and tag view models, then falls back to
 * the default exchangeable-head layout while the assembly data is not filled. It maps the
 * configured valve type to a ValveVersionEnum for the base layout logic. It also copies position
 * and position name from the observed status part whenever that part changes. The assembly view
 * model's state drives the tooltip and the IsAssembly properties.
 */
using System;
using System.ComponentModel;
using Agilent.LCDrivers.Dashboard.FlexCube.Properties;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dashboard.FlexCube
{
    public abstract class ValveViewModel : LCValveControlViewModel,
                                           IAssemblyViewModel
    {
        public abstract IValveTagViewModel ValveTagViewModel
        {
            get;
        }

        protected abstract AssemblyViewModel AssemblyViewModel
        {
            get;
        }

        protected abstract IFlexCubeValveInstalled GetValveConfig(IFlexCubeConfiguration iFlexCubeConfiguration);

        protected override void OnSetConfiguration(IConfiguration config, IStatus status)
        {
            base.OnSetConfiguration(config, status);

            // Re-raises every assembly property change under the same name on this view model, so
            // bindings to the assembly-backed properties below are refreshed.
            AssemblyViewModel.PropertyChanged += (s, e) => OnPropertyChanged(e.PropertyName);
            AssemblyViewModel.SetConfiguration((IFlexCubeConfiguration)config, (IFlexCubeStatus)status);

            var vvm = (ValveTagViewModelBase)ValveTagViewModel;
            vvm.Configure(config, status);

            // MapValveVersion turns the default exchangeable-head version into a layout, so the
            // view has a layout before the assembly data arrives.
            if (false == IsAssemblyFilled)
            {
                // in new configuration assembly.FullPartNumber may be not filled yet
                ValveLayoutEnum = MapValveVersion(ValveVersionEnum.F18674ExchangeableValveHeadDefault);
            }
        }

        protected override void OnUpdateConfiguration(IConfiguration config, IStatus status)
        {
            base.OnUpdateConfiguration(config, status);

            // The update path refreshes only the assembly configuration, without the status, and
            // adds no new PropertyChanged handler.
            AssemblyViewModel.UpdateConfiguration((IFlexCubeConfiguration)config);

            var vvm = (ValveTagViewModelBase)ValveTagViewModel;
            vvm.Configure(config, status);

            if (false == IsAssemblyFilled)
            {
                // in new configuration assembly.FullPartNumber may be not filled yet
                ValveLayoutEnum = MapValveVersion(ValveVersionEnum.F18674ExchangeableValveHeadDefault);
            }
        }

        /// <summary>
        /// Maps the configured valve type's base enum to a ValveVersionEnum; Default and
        /// SwitchingValveInDynamicMissingValve both give the default exchangeable head, and any
        /// other unlisted value throws NotSupportedException naming it.
        /// </summary>
        protected override ValveVersionEnum GetValveVersion(ILCConfiguration lcConfig)
        {
            var inst = GetValveConfig((IFlexCubeConfiguration)lcConfig);

            switch (inst.GetValveType().BaseEnum)
            {
                case LCValveBaseEnum.V2108ValveWithStatorBoard:
                    return ValveVersionEnum.G5116V2108Valve;
                case LCValveBaseEnum.F18670ExchangeableValveHeadDefault:
                    return ValveVersionEnum.ExchangeableValveHeadStandard;
                case LCValveBaseEnum.F18670ExchangeableValveHeadFor6WayValve:
                    return ValveVersionEnum.F18676ExchangeableValveHeadFor6WayValveV2;
                case LCValveBaseEnum.F18670ExchangeableValveHeadFor2SwitchingValves:
                    return ValveVersionEnum.F18670ExchangeableValveHeadFor2SwitchingValves;
                case LCValveBaseEnum.F18670ExchangeableValveHeadFor17WayValve:
                    return ValveVersionEnum.F18678ExchangeableValveHeadFor17WayValve;
                case LCValveBaseEnum.F18670ExchangeableValveHeadFor7AnalyticalWorkflow:
                    return ValveVersionEnum.F18679ExchangeableValveHeadFor7AnalyticalWorkflow;
                case LCValveBaseEnum.F18670ExchangeableValveHeadForHiDockSystem:
                    return ValveVersionEnum.F18672ExchangeableValveHeadForHiDockSystem;
                case LCValveBaseEnum.Default:
                case LCValveBaseEnum.SwitchingValveInDynamicMissingValve:
                    return ValveVersionEnum.F18674ExchangeableValveHeadDefault;
                default:
                    throw new NotSupportedException(string.Format("The valve {0} without exchangeable valve head is not supported", inst.GetValveType().BaseEnum));
            }
        }

        /// <summary>
        /// Any property change on the observed status part copies both position and position name,
        /// whichever property changed.
        /// </summary>
        protected override void OnStatusPartChanges(INotifyPropertyChanged statusPart, PropertyChangedEventArgs e)
        {
            CopyFromStatusPart((IFlexCubeStatusValveType)statusPart);
        }

        /// <summary>
        /// Text for a valve without a head; both subclasses override this and return the valve
        /// type's display value when their head is specified.
        /// </summary>
        protected override string GetValveVersionDisplayName(ILCConfiguration lcConfig)
        {
            return Resources.ValveHeadNotInstalled;
        }

        protected void CopyFromStatusPart(IFlexCubeStatusValveType valveStatusPart)
        {
            ValvePosition = valveStatusPart.Position;
            ValvePositionText = valveStatusPart.PositionName;
        }

        public string ToolTip
        {
            get 
            {
                // A locked assembly shows the assembly view model's tooltip instead of the base
                // valve tooltip.
                return IsAssemblyLocked ? AssemblyViewModel.ToolTip : base.ToolTip;
            }
        }

        public bool IsAssemblyInstalled
        {
            get { return AssemblyViewModel.IsAssemblyInstalled; }
        }

        public bool IsAssemblyFilled
        {
            get { return AssemblyViewModel.IsAssemblyFilled; }
        }

        public bool IsAssemblyLocked
        {
            get { return AssemblyViewModel.IsAssemblyLocked; }
        }
    }
}
