using System;
using System.Linq;
using System.ComponentModel;
using System.Globalization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil.Properties;

namespace Agilent.LCDrivers.Dashboard.LCDriversModulesUtil
{
    /// <summary>
    /// Implements the ValveTagViewModel for agilents Liquid Chromatographs.
    /// </summary>
    public abstract class LCValveTagViewModel : ValveTagViewModelBase
    {
        /// <summary>
        /// Gets the valve tag information from the current status.
        /// </summary>
        /// <param name="config">The current status reference.</param>
        /// <returns>The <see cref="Agilent.LCDrivers.LCBaseBO.ILCValveTagInfo"/> object. Null if no valve tag was found.</returns>
        protected abstract ILCValveTagInfo GetValveTagInfo(IStatus config);

        /// <summary>
        /// This function is executed when the configuration has been set.
        /// </summary>
        /// <param name="config">The configuration.</param>
        /// <param name="status">The status.</param>
        protected override void OnConfigure(IConfiguration config, IStatus status)
        {
            // A null tag info means no tag is present, and the tag is hidden.
            var valveTagInfo = GetValveTagInfo(status);

            if (valveTagInfo == null)
            {
                IsValveTagVisible = false;
                return;
            }

            IsValveTagVisible = true;

            // Removing the handler before adding it keeps exactly one subscription when
            // OnConfigure runs repeatedly with the same tag object.
            valveTagInfo.PropertyChanged -= TagInfo_PropertyChanged;
            // Fields are copied only when they change later, so values already present at
            // configure time are not copied here.
            valveTagInfo.PropertyChanged += TagInfo_PropertyChanged;
        }

        private void TagInfo_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Senders that are not ILCValveTagInfo are ignored, as are property names other than
            // the ones listed.
            var tagInfo = sender as ILCValveTagInfo;
            if (tagInfo != null)
            {
                switch (e.PropertyName)
                {
                    case "Id":
                        this.Id = tagInfo.Id;
                        break;
                    case "SerialNumber":
                        this.SerialNumber = tagInfo.SerialNumber;
                        break;
                    case "NumberOfPorts":
                        this.NumberOfPorts = tagInfo.NumberOfPorts;
                        break;
                    case "NumberOfPositions":
                        this.NumberOfPositions = tagInfo.NumberOfPositions;
                        break;
                    case "MaximumPressure":
                        // The pressure is formatted with the invariant culture, so the decimal
                        // separator is always '.'. For example, 600 becomes "600 " followed by the
                        // localized bar unit.
                        this.MaximumPressureWithUnit = Convert.ToString(tagInfo.MaximumPressure,
                            CultureInfo.InvariantCulture) + " " + Resources.Bar;
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
