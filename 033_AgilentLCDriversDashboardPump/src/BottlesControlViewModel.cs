/*
 * Holds four bottle view models for channels A to D, hides the bottles a pump's channel count does
 * not need, and refreshes the visible ones from pump status. The constructor fills the list in a
 * fixed order, so indices 0 to 3 match BottleA to BottleD. Configure decides which bottles stay
 * Visible. Update then refreshes only those, picking each bottle's filling entry by whether a
 * solvent selection valve is installed and which valve channel is selected. Each bottle keeps its
 * values in WPF dependency properties, so bound views see each change Update makes.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.DashboardControlLib;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Dashboard.Pump.Properties;

namespace Agilent.LCDrivers.Dashboard.Pump
{
	internal class BottlesControlViewModel
    {
        /// <summary>
        /// Creates exactly four entries, one per channel; the BottleA to BottleD getters and the
        /// index lookups in Configure and Update all rely on indices 0 to 3 existing.
        /// </summary>
        public BottlesControlViewModel()
        {
            mBottleViewModels.Add(new BottleControlViewModel());
            mBottleViewModels.Add(new BottleControlViewModel());
            mBottleViewModels.Add(new BottleControlViewModel());
            mBottleViewModels.Add(new BottleControlViewModel());
        }

        /// <summary>
        /// Casts the generic config to PumpConfigBO, so any other implementation throws
        /// InvalidCastException. A count of 4 or more keeps all bottles, 2 or 3 hides C and D, and
        /// 1 or less also hides B; for example a count of 1 passes both tests and leaves only
        /// bottle A Visible. This method only collapses bottles and never sets one Visible again.
        /// </summary>
        public void Configure(IGenericConfigBO iConfigBo)
        {
            PumpConfigBO config = (PumpConfigBO)iConfigBo;

            // 1100 will have a single bottle
            if (config.Config.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels < 4)
            {
                mBottleViewModels[3].Visibility = System.Windows.Visibility.Collapsed;
                mBottleViewModels[2].Visibility = System.Windows.Visibility.Collapsed;

            }

            // 1200 (1-channel) will have a single bottle
            if (config.Config.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels < 2)
            {
                mBottleViewModels[1].Visibility = System.Windows.Visibility.Collapsed;
            }

            // If the 1200 has a solvent valve (not necessarily installed)
            bool isSsvInstalled = config.Config.IsSolventSelectionValveInstalled;
        }

        /// <summary>
        /// Casts to PumpStatusBO and walks the bottles in index order, skipping collapsed ones so
        /// channels the pump lacks are not read. Without a valve, bottle idx reads
        /// BottleFillings[idx]. With a valve, Channel1 selects entry 2*idx and any other selection
        /// selects 2*idx+1; for example bottle B (idx 1) reads entry 2 on Channel1 and entry 3
        /// otherwise. SolventComposition is always read at idx.
        /// </summary>
        public void Update(IGenericStatusBO genericStatusBo)
        {
            PumpStatusBO statusBO = (PumpStatusBO)genericStatusBo;
            for (int idx = 0; idx < mBottleViewModels.Count; ++idx)
            {
                if (mBottleViewModels[idx].Visibility == System.Windows.Visibility.Visible)
                {
                    // If SSV is not installed, 1100/1-bottle 1200 will now only have a single solvent and therefore it 
                    // needs an extended list of filling. 1100/4-bottle and 1200/4-bottle dont need an extended list as they have 
                    // SSV configured and they will continue to use the same initial bottle_a & bottle_c
                    if (statusBO.ConfigBO.Config.IsSolventSelectionValveInstalled == false)
                    {
                        mBottleViewModels[idx].Update(statusBO.Status.SolventComposition[idx], statusBO.Status.BottleFillings[idx]);
                    }
                    // if SSV is installed on 1100(4-channel or 1-channel) or 1200(4-channel or 1-channel) and SSV is port 1 is selected
                    else if (statusBO.Status.SolventComposition[idx].SelectedSolventChannel == SelectedSolventChannelEnum.Channel1) 
                    {
                        // For chanel A & C, we want the first bottle status
                        mBottleViewModels[idx].Update(statusBO.Status.SolventComposition[idx], statusBO.Status.BottleFillings[2 * idx]);
                    }
                    // if SSV is installed on 1100(4-channel or 1-channel) or 1200(4-channel or 1-channel) and SSV is port 2 is selected
                    else
                    {
                        // For chanel B & D, we want the second bottle status
                        mBottleViewModels[idx].Update(statusBO.Status.SolventComposition[idx], statusBO.Status.BottleFillings[2 * idx + 1]);
                    }
                }

            }

        }


        public BottleControlViewModel BottleA
        {
            get { return mBottleViewModels[0]; }
        }

        public BottleControlViewModel BottleB
        {
            get { return mBottleViewModels[1]; }
        }

        public BottleControlViewModel BottleC
        {
            get { return mBottleViewModels[2]; }
        }

        public BottleControlViewModel BottleD
        {
            get { return mBottleViewModels[3]; }
        }

        /// <summary>
        /// Backing list in channel order A to D; only the constructor adds to it.
        /// </summary>
        List<BottleControlViewModel> mBottleViewModels = new List<BottleControlViewModel>();
    }

	/// <summary>
	/// Per-bottle state for the view; as a DependencyObject it must be read and written on the
	/// thread that created it.
	/// </summary>
	internal class BottleControlViewModel : System.Windows.DependencyObject
    {
        /// <summary>
        /// Defaults to Visible, so every bottle shows until Configure collapses it.
        /// </summary>
        public static readonly System.Windows.DependencyProperty VisibilityProperty =
            System.Windows.DependencyProperty.Register(
                "Visibility",
                typeof(System.Windows.Visibility),
                typeof(BottleControlViewModel),
                new System.Windows.UIPropertyMetadata(System.Windows.Visibility.Visible));
        public static readonly System.Windows.DependencyProperty SolventNameProperty =
            System.Windows.DependencyProperty.Register(
                "SolventName",
                typeof(string),
                typeof(BottleControlViewModel),
                new System.Windows.UIPropertyMetadata(string.Empty));
        public static readonly System.Windows.DependencyProperty FillingProperty =
            System.Windows.DependencyProperty.Register(
                "Filling",
                typeof(double),
                typeof(BottleControlViewModel),
                new System.Windows.UIPropertyMetadata(0.0));
        public static readonly System.Windows.DependencyProperty StatusProperty =
            System.Windows.DependencyProperty.Register(
                "Status",
                typeof(BottleStatusEnum),
                typeof(BottleControlViewModel),
                new System.Windows.UIPropertyMetadata(BottleStatusEnum.Ok));

        public static readonly System.Windows.DependencyProperty NameProperty =
            System.Windows.DependencyProperty.Register(
                "Name",
                typeof(string),
                typeof(BottleControlViewModel),
                new System.Windows.UIPropertyMetadata(string.Empty));
        
        /// <summary>
        /// Error outranks not-ready: a limit state that is both gives Error, not-ready alone gives
        /// Warning, and neither gives Ok. Filling and Name come from the filling record, while
        /// SolventName comes from the composition record.
        /// </summary>
        public void Update(StatusSolventElementType solvent, BottleFillingsType bottleData)
        {
            if (bottleData.BottleSolventLimitState.IsError)
            {
                Status = BottleStatusEnum.Error;
            }
            else if (bottleData.BottleSolventLimitState.IsNotReady)
            {
                Status = BottleStatusEnum.Warning;
            }
            else
            {
                Status = BottleStatusEnum.Ok;
            }

            Filling = bottleData.BottleFillingPercent;
            Name = bottleData.SolventDisplayName;
            // Any selection other than Channel1 falls to the Channel2 user name, the same split
            // Update uses when it chooses between 2*idx and 2*idx+1.
            if (solvent.SelectedSolventChannel == SelectedSolventChannelEnum.Channel1)
            {
                SolventName = solvent.Channel1UserName;
            }
            else
            {
                SolventName = solvent.Channel2UserName;
            }

        }

        public System.Windows.Visibility Visibility
        {
            get { return (System.Windows.Visibility)GetValue(VisibilityProperty); }
            set { SetValue(VisibilityProperty, value); }
        }

        public string SolventName
        {
            get { return (string)GetValue(SolventNameProperty); }
            set { SetValue(SolventNameProperty, value); }
        }

        public double Filling
        {
            get { return (double)GetValue(FillingProperty); }
            set { SetValue(FillingProperty, value); }
        }

        public BottleStatusEnum Status
        {
            get { return (BottleStatusEnum)GetValue(StatusProperty); }
            set { SetValue(StatusProperty, value); }
        }

        public string Name
        {
            get { return (string)GetValue(NameProperty); }
            set { SetValue(NameProperty, value); }
        }


    }
}
