/*
 * Keeps the installed, filled and locked flags and the tooltip of one valve assembly in step with
 * the FlexCube configuration and status. SetConfiguration is the entry point. It reads the
 * configuration through the side-specific abstract getters. It then subscribes to the lock state
 * of the chosen valve, so later lock changes update IsAssemblyLocked and ToolTip without further
 * calls. UpdateConfiguration refreshes only the two configuration flags and leaves the lock
 * subscription alone. The left and right subclasses differ only in which configuration and status
 * members they read.
 */
using Agilent.LCDrivers.Dashboard.FlexCube.Properties;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.FlexCube.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.FlexCube
{
    /// <summary>
    /// State of one valve assembly (pod, head and lock) of the FlexCube; subclasses choose the side.
    /// </summary>
    public abstract class AssemblyViewModel : NotifyPropertyChangedImpl, IAssemblyViewModel
    {
        bool m_isAssemblyInstalled;
        bool m_isAssemblyFilled;
        bool m_isAssemblyLocked;
        /// <summary>
        /// Starts as the unlocked tooltip, so the text is right before the first lock update runs.
        /// </summary>
        string m_toolTip = Resources.PositionClusterToolTip;

        protected abstract bool GetIsPodInstalled(IFlexCubeConfiguration config);

        protected abstract bool GetIsHeadSpecified(IFlexCubeConfiguration config);

        protected abstract IFlexCubeStatusValveType GetValveStatus(IFlexCubeStatus status);

        public void SetConfiguration(IFlexCubeConfiguration config, IFlexCubeStatus status)
        {
            UpdateConfiguration(config);
            var lockState = GetValveStatus(status).LockState;
            // The handler ignores which property changed and re-reads LockState on any change of
            // this lock object. The direct call below is needed because the event reports only
            // later changes.
            lockState.PropertyChanged += (s, e) => UpdateLockState(lockState);
            UpdateLockState(lockState);
        }

        /// <summary>
        /// Reads only configuration flags; the lock state stays driven by the subscription made in
        /// SetConfiguration.
        /// </summary>
        public void UpdateConfiguration(IFlexCubeConfiguration config)
        {
            IsAssemblyInstalled = GetIsPodInstalled(config);
            IsAssemblyFilled = GetIsHeadSpecified(config);
        }

        void UpdateLockState(IFlexCubeStatusLockStateType lockState)
        {
            IsAssemblyLocked = lockState.LockState == FlexCubeStatusLockStateEnum.Locked;
            // When locked, the locking device name is formatted into the locked text; any other
            // lock state falls back to the default tooltip.
            ToolTip = IsAssemblyLocked ? string.Format(Resources.DeviceLocked, lockState.LockingDeviceName) : Resources.PositionClusterToolTip;
        }

        public bool IsAssemblyInstalled
        {
            get { return m_isAssemblyInstalled; }
            set { SetProperty(ref m_isAssemblyInstalled, value); }
        }

        public bool IsAssemblyFilled
        {
            get { return m_isAssemblyFilled; }
            set { SetProperty(ref m_isAssemblyFilled, value); }
        }

        public bool IsAssemblyLocked
        {
            get { return m_isAssemblyLocked; }
            private set { SetProperty(ref m_isAssemblyLocked, value); }
        }

        public string ToolTip
        {
            get { return m_toolTip; }
            private set { SetProperty(ref m_toolTip, value); }
        }
    }

    public class LeftValveAssemblyViewModel : AssemblyViewModel
    {
        protected override bool GetIsPodInstalled(IFlexCubeConfiguration config)
        {
            return config.IsLeftValvePodInstalled;
        }

        protected override bool GetIsHeadSpecified(IFlexCubeConfiguration config)
        {
            return config.ValveHeadLeftSpecified;
        }

        protected override IFlexCubeStatusValveType GetValveStatus(IFlexCubeStatus status)
        {
            return status.ValveLeft;
        }
    }

    public class RightValveAssemblyViewModel : AssemblyViewModel
    {
        protected override bool GetIsPodInstalled(IFlexCubeConfiguration config)
        {
            return config.IsRightValvePodInstalled;
        }

        protected override bool GetIsHeadSpecified(IFlexCubeConfiguration config)
        {
            return config.ValveHeadRightSpecified;
        }

        protected override IFlexCubeStatusValveType GetValveStatus(IFlexCubeStatus status)
        {
            return status.ValveRight;
        }
    }
}
