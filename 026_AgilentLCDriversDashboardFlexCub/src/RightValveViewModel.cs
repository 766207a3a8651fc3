/*
 * Right-hand variant of ValveViewModel: each override selects the right valve's part of the
 * FlexCube configuration or status, so the shared logic for layout, position and tag display works
 * on the right valve. Its tag and assembly view models are created with the instance and handed to
 * the base through the abstract properties.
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
    public class RightValveViewModel : ValveViewModel
    {
        readonly IValveTagViewModel m_valveTagViewModel = new RightValveTagViewModel();
        readonly RightValveAssemblyViewModel m_assemblyViewModel = new RightValveAssemblyViewModel();

        protected override AssemblyViewModel AssemblyViewModel
        {
            get { return m_assemblyViewModel; }
        }

        protected override IFlexCubeValveInstalled GetValveConfig(IFlexCubeConfiguration iFlexCubeConfiguration)
        {
            return iFlexCubeConfiguration.ValveRight;
        }

        protected override bool OnIsValveInstalled(ILCConfiguration lcConfig)
        {
            return ((IFlexCubeConfiguration)lcConfig).IsRightValveInstalled;
        }

        protected override string GetValveVersionDisplayName(ILCConfiguration lcConfig)
        {
            var flexCubeConfig = (IFlexCubeConfiguration)lcConfig;
            // Without a specified right valve head, the base text from ValveViewModel,
            // ValveHeadNotInstalled, is shown instead of the valve type name.
            if (flexCubeConfig.ValveHeadRightSpecified)
            {
                return flexCubeConfig.ValveRight.GetValveType().DisplayValue;
            }
            return base.GetValveVersionDisplayName(lcConfig);
        }

        protected override IBusinessObject GetStatusPartToObserve(IStatus status)
        {
            return ((FlexCubeStatus)status).ValveRight;
        }

        public override IValveTagViewModel ValveTagViewModel
        {
            get { return m_valveTagViewModel; }
        }

        /// <summary>
        /// Base setup runs first; then the right valve's position and position name are copied so
        /// the view shows them before any status change arrives.
        /// </summary>
        protected override void SetInitialValues(IStatus status)
        {
            base.SetInitialValues(status);
            CopyFromStatusPart(((IFlexCubeStatus)status).ValveRight);
        }
    }
}
