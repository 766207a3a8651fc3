/*
 * Holds the injection-mode indicator for the sampler header as WPF dependency properties, so
 * bindings see every change. Configure hides the icon and sets the injection state to Normal.
 * Update then copies the injection state, injection mode and pretreatment state from each status
 * snapshot, and works out again whether the icon is shown from the mode and the run state. Because
 * DependencyObject has thread affinity, both methods must run on the thread that created this
 * object.
 */
using System.Windows;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Sampler
{
    //
    // Summary:
    //     This Class presents the injection mode for a sampler in the header area of the
    //     ehd.
    internal class InjectionModeViewModel : DependencyObject
    {
        /// <summary>
        /// Written only by Configure and Update; nothing else derives it, so binding to it alone
        /// shows the last computed result.
        /// </summary>
        public Visibility IconVisibility
        {
            get { return (Visibility) GetValue(IconVisibilityProperty); }
            set { SetValue(IconVisibilityProperty, value); }
        }

        public InjectionModeStatusEnum InjectionMode
        {
            get { return (InjectionModeStatusEnum)GetValue(InjectionModeProperty); }
            set { SetValue(InjectionModeProperty, value); }
        }

        public InjectionStateEnum InjectionState
        {
            get { return (InjectionStateEnum)GetValue(InjectionStateProperty);}
            set { SetValue(InjectionStateProperty, value); }
        }

        public InjectorProgramStateEnum PretreatmentState
        {
            get { return (InjectorProgramStateEnum)GetValue(PretreatmentStateProperty); }
            set { SetValue(PretreatmentStateProperty, value); }
        }

        /// <summary>
        /// Defaults to Collapsed, so the icon stays hidden until Update sees pretreatment mode
        /// during an active run.
        /// </summary>
        public static readonly DependencyProperty IconVisibilityProperty =
            DependencyProperty.Register(
                "IconVisibility",
                typeof(Visibility),
                typeof(InjectionModeViewModel),
                new UIPropertyMetadata(Visibility.Collapsed));

        public static readonly DependencyProperty InjectionModeProperty =
            DependencyProperty.Register(
                "InjectionMode",
                typeof(InjectionModeStatusEnum),
                typeof(InjectionModeViewModel),
                new UIPropertyMetadata(InjectionModeStatusEnum.Normal));

        /// <summary>
        /// The registered default is Undefined; Configure replaces it with Normal before any status
        /// arrives.
        /// </summary>
        public static readonly DependencyProperty InjectionStateProperty =
            DependencyProperty.Register(
                "InjectionState",
                typeof(InjectionStateEnum),
                typeof(InjectionModeViewModel),
                new UIPropertyMetadata(InjectionStateEnum.Undefined));
        
        public static readonly DependencyProperty PretreatmentStateProperty =
            DependencyProperty.Register(
                "PretreatmentState",
                typeof(InjectorProgramStateEnum),
                typeof(InjectionModeViewModel),
                new UIPropertyMetadata(InjectorProgramStateEnum.Undefined));

        internal void Configure(ISamplerConfiguration samplerConfig)
        {
            IconVisibility = Visibility.Collapsed;
            InjectionState = InjectionStateEnum.Normal;
        }

        internal void Update(ISamplerStatus samplerStatus)
        {
            // samplerStatus and its PretreatmentInformation must be non-null here, or a
            // NullReferenceException is thrown before visibility is updated.
            InjectionState = samplerStatus.InjectionState;
            InjectionMode = samplerStatus.InjectionMode;
            PretreatmentState = samplerStatus.PretreatmentInformation.State;

            // Shown only for Pretreatment mode when the run state is none of Stopped, Stopping or
            // Paused; for example Pretreatment while Paused gives Collapsed, and any unlisted run
            // state counts as active.
            if (InjectionMode == InjectionModeStatusEnum.Pretreatment &&
                samplerStatus.RunState != DeviceRunStates.Stopped && 
                samplerStatus.RunState != DeviceRunStates.Stopping &&
                samplerStatus.RunState != DeviceRunStates.Paused )
            {
                IconVisibility = Visibility.Visible;
            } 
            else
            {
                IconVisibility = Visibility.Collapsed;
            }
        }
    }
}
