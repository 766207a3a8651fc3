/*
 * Left-hand variant of ValveViewModel: each override selects the left valve's part of the FlexCube
 * configuration or status, so the shared logic for layout, position and tag display works on the
 * left valve. Its tag and assembly view models are created with the instance and handed to the
 * base through the abstract properties.
 */
using System.Windows;
using Agilent.LCDrivers.Dashboard.FlexCube.Properties;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Dashboard.FlexCube
{
    public class LeftValveViewModel : ValveViewModel
    {
        readonly IValveTagViewModel m_valveTagViewModel = new LeftValveTagViewModel();
        readonly LeftValveAssemblyViewModel m_assemblyViewModel = new LeftValveAssemblyViewModel();

        protected override AssemblyViewModel AssemblyViewModel
        {
            get { return m_assemblyViewModel; }
        }

        protected override IFlexCubeValveInstalled GetValveConfig(IFlexCubeConfiguration iFlexCubeConfiguration)
        {
            return iFlexCubeConfiguration.ValveLeft;
        }

        protected override bool OnIsValveInstalled(ILCConfiguration lcConfig)
        {
            return ((IFlexCubeConfiguration)lcConfig).IsLeftValveInstalled;
        }

        protected override string GetValveVersionDisplayName(ILCConfiguration lcConfig)
        {
            var flexCubeConfig = (IFlexCubeConfiguration)lcConfig;
            // Without a specified left valve head, the base text from ValveViewModel,
            // ValveHeadNotInstalled, is shown instead of the valve type name.
            if (flexCubeConfig.ValveHeadLeftSpecified)
            {
                return flexCubeConfig.ValveLeft.GetValveType().DisplayValue;
            }
            return base.GetValveVersionDisplayName(lcConfig);
        }

        protected override IBusinessObject GetStatusPartToObserve(IStatus status)
        {
            return ((FlexCubeStatus)status).ValveLeft;
        }

        public override IValveTagViewModel ValveTagViewModel
        {
            get { return m_valveTagViewModel; }
        }

        /// <summary>
        /// Base setup runs first; then the left valve's position and position name are copied so
        /// the view shows them before any status change arrives.
        /// </summary>
        protected override void SetInitialValues(IStatus status)
        {
            base.SetInitialValues(status);
            CopyFromStatusPart(((IFlexCubeStatus)status).ValveLeft);
        }
    }
}
