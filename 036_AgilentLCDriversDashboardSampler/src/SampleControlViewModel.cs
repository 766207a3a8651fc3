/*
 * Feeds the sampler control view. Configure casts the generic configuration to SamplerConfigBO and
 * records the IsAls capability. UpdateStatus maps the status tray definitions onto the left and
 * right TrayStyleInfo objects, including the plate names of the first tray. Both TrayStyleInfo
 * instances are created once and only changed in place, so bindings to them stay attached across
 * updates.
 */
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Sampler
{
    //
    // Summary:
    //     This Class contains the Properties of the Control User Interface of the Sampler.
    internal class SampleControlViewModel : NotifyPropertyChangedImpl
    {
        public void Configure(IGenericConfigBO iConfigBo)
        {
            // Throws InvalidCastException if a configuration object of another type is passed.
            var samplerConfigBo = (SamplerConfigBO)iConfigBo;
            IsAls = samplerConfigBo.Config.DeviceCapability.SupportedSamplerCapabilities.IsAls;
        }
        
        public void UpdateStatus(IGenericStatusBO genericStatusBo)
        {
            var sampler = ((SamplerStatusBO) genericStatusBo).Status;

            // A null or empty definition list resets both trays to their defaults.
            if (sampler.TrayDefinition != null && sampler.TrayDefinition.Count > 0)
            {
                LeftTrayStyleInfo.TrayDefType = sampler.TrayDefinition[0];

                // With only one definition there is no right tray data, so the right tray returns
                // to its defaults.
                if (sampler.TrayDefinition.Count > 1)
                {
                    RightTrayStyleInfo.TrayDefType = sampler.TrayDefinition[1];
                }
                else
                {
                    RightTrayStyleInfo.SetToDefault();
                }

                // Plate names come only from removable units of the first tray; the first two unit
                // numbers fill Plate1 and Plate2. For example, a one-entry list sets Plate1 and
                // clears Plate2.
                var plateStayingInPlacePositions = sampler.TrayDefinition[0].GetRemovableUnitNumberList();

                string descriptor;

                if (plateStayingInPlacePositions.Count > 0)
                {
                    sampler.TrayDefinition[0].GetUnitIdentifier(plateStayingInPlacePositions[0], out descriptor);
                    LeftTrayStyleInfo.Plate1 = descriptor;
                }
                else
                {
                    LeftTrayStyleInfo.Plate1 = string.Empty;
                }

                if (plateStayingInPlacePositions.Count > 1)
                {
                    sampler.TrayDefinition[0].GetUnitIdentifier(plateStayingInPlacePositions[1], out descriptor);
                    LeftTrayStyleInfo.Plate2 = descriptor;
                }
                else
                {
                    LeftTrayStyleInfo.Plate2 = string.Empty;
                }
            }
            else
            {
                 LeftTrayStyleInfo.SetToDefault();
                 RightTrayStyleInfo.SetToDefault();
            }

            LeftTrayStyleInfo.TrayVisibility = Visibility.Visible;
            // The right tray is visible only when the left tray definition has Span 1; any other
            // span collapses it. The left tray is always visible.
            RightTrayStyleInfo.TrayVisibility = LeftTrayStyleInfo.TrayDefType.Span == 1 ? Visibility.Visible : Visibility.Collapsed;
        }

        public bool IsAls
        {
            get { return m_isAls; }
            set { SetProperty(ref m_isAls, value); }
        }

        public TrayStyleInfo LeftTrayStyleInfo => m_leftTrayStyleInfo;

        public TrayStyleInfo RightTrayStyleInfo => m_rightTrayStyleInfo;

        private readonly TrayStyleInfo m_leftTrayStyleInfo = new TrayStyleInfo();

        private readonly TrayStyleInfo m_rightTrayStyleInfo = new TrayStyleInfo();

        private bool m_isAls;
    }
}
