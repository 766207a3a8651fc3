/*
 * Supplies the DAD module's dashboard device actions. These are the routed commands, one action
 * object for each lamp switch and diagnostic function, and overrides that create DAD-specific
 * control, method and balance actions. GetDeviceActions appends the six actions to the list
 * produced by the base class. The UV lamp on and off actions listen to DadStatus property changes
 * and set their Visibility from UVLampState. Switch-on is shown only while the lamp is off, and
 * switch-off is shown in every other state, so exactly one of the pair is visible.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.Dad;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.Dad.Actions;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dashboard.Dad
{
	public class DadDeviceActions : PlugInCommandSink
	{
    	#region Commands
		/// <summary>
		/// Static commands, shared by all instances. The UV lamp on and off actions return the
		/// first two of these from their Command properties.
		/// </summary>
		public static readonly RoutedUICommand SwitchUVLampOnCommand = new RoutedUICommand();
		public static readonly RoutedUICommand SwitchUVLampOffCommand = new RoutedUICommand();
		public static readonly RoutedUICommand SwitchVisLampOnCommand = new RoutedUICommand();
		public static readonly RoutedUICommand SwitchVisLampOffCommand = new RoutedUICommand();
		public static readonly RoutedUICommand ShowDiagnosticUIIntensityTestCommand = new RoutedUICommand();
		public static readonly RoutedUICommand ShowDiagnosticUIHolmiumTestCommand = new RoutedUICommand();
   		#endregion

		#region ICommandSink Implementation
		/// <summary>
		/// Each property returns the readonly field created with the instance, so every access
		/// yields the same action object.
		/// </summary>
		public SwitchUVLampOnDeviceAction SwitchUVLampOnDeviceAction { get { return m_switchUVLampOnDeviceAction; } }
		public SwitchUVLampOffDeviceAction SwitchUVLampOffDeviceAction { get { return m_switchUVLampOffDeviceAction; } }
		public SwitchVisLampOnDeviceAction SwitchVisLampOnDeviceAction { get { return m_switchVisLampOnDeviceAction; } }
		public SwitchVisLampOffDeviceAction SwitchVisLampOffDeviceAction { get { return m_switchVisLampOffDeviceAction; } }
		public ShowDiagnosticUIIntensityTestDeviceAction ShowDiagnosticUIIntensityTestDeviceAction { get { return m_showDiagnosticUIIntensityTestDeviceAction; } }
		public ShowDiagnosticUIHolmiumTestDeviceAction ShowDiagnosticUIHolmiumTestDeviceAction { get { return m_showDiagnosticUIHolmiumTestDeviceAction; } }
		#endregion
		/// <summary>
		/// The base actions come first, and the six DAD actions follow in this order.
		/// </summary>
		protected override List<MenuItemModel> GetDeviceActions()
		{
			var commands = base.GetDeviceActions();
			commands.Add(this.SwitchUVLampOnDeviceAction);
			commands.Add(this.SwitchUVLampOffDeviceAction);
			commands.Add(this.SwitchVisLampOnDeviceAction);
			commands.Add(this.SwitchVisLampOffDeviceAction);
			commands.Add(this.ShowDiagnosticUIIntensityTestDeviceAction);
			commands.Add(this.ShowDiagnosticUIHolmiumTestDeviceAction);
			return commands;
		}
        readonly SwitchUVLampOnDeviceAction m_switchUVLampOnDeviceAction = new SwitchUVLampOnDeviceAction();
        readonly SwitchUVLampOffDeviceAction m_switchUVLampOffDeviceAction = new SwitchUVLampOffDeviceAction();
        readonly SwitchVisLampOnDeviceAction m_switchVisLampOnDeviceAction = new SwitchVisLampOnDeviceAction();
        readonly SwitchVisLampOffDeviceAction m_switchVisLampOffDeviceAction = new SwitchVisLampOffDeviceAction();
        readonly ShowDiagnosticUIIntensityTestDeviceAction m_showDiagnosticUIIntensityTestDeviceAction = new ShowDiagnosticUIIntensityTestDeviceAction();
        readonly ShowDiagnosticUIHolmiumTestDeviceAction m_showDiagnosticUIHolmiumTestDeviceAction = new ShowDiagnosticUIHolmiumTestDeviceAction();

		#region Event Handler Implementation
		/// <summary>
		/// These overrides make the base class build the DAD-specific subclasses below instead of
		/// generic actions.
		/// </summary>
		protected override ShowControlUIDeviceAction CreateShowControlUIDeviceAction()
		{
			return new ShowDadControlUi();
		}

		protected override ShowMethodDeviceAction CreateShowMethodUIDeviceAction()
		{
            return new ShowDadMethodUi();
		}

		protected override BalanceDeviceAction CreateBalanceDeviceAction()
		{
			return new BalanceDadDeviceAction();
		}

		#endregion
	}

	/// <summary>
	/// Differs from the base action only in the item it creates.
	/// </summary>
	public class ShowDadMethodUi : ShowMethodDeviceAction
	{
	    protected override ItemBase CreateDeviceAction()
	    {
	        return new ShowDadMethodUIInternallyItem();
	    }
	}

	public class ShowDadControlUi : ShowControlUIDeviceAction
	{
	    protected override ItemBase CreateDeviceAction()
	    {
	        return new ControlUIItem();
	    }
	}

	public class BalanceDadDeviceAction : BalanceDeviceAction
	{
		protected override ItemBase CreateDeviceAction()
		{
			return new BalanceItem();
		}
	}

    /// <summary>
    /// Menu action for switching the UV lamp on, visible only while the lamp reports off.
    /// </summary>
    public class SwitchUVLampOnDeviceAction : DashboardDeviceAction
    {                        
        public override ICommand Command
        {
            get { return DadDeviceActions.SwitchUVLampOnCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new SwitchUVLampOnItem();
        }

        /// <summary>
        /// Attaches a handler to the DadStatus from statusBo.Status, which must be a DadStatus. The
        /// visibility is then set once straight away, so it is correct before the first lamp change
        /// arrives.
        /// </summary>
        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
		{
			base.OnInitializeItems(configBo, statusBo);
            DadStatus dadStatus = statusBo.Status as DadStatus;
            dadStatus.PropertyChanged += (s, e) =>
            {
                // Only UVLampState changes trigger a visibility update; the state is read from the
                // sender.
                if (e.PropertyName == "UVLampState")
                {
                    this.Visibility = UpdateVisibility((s as DadStatus).UVLampState);

                }
            };
            this.Visibility = UpdateVisibility(dadStatus.UVLampState);
        }

        /// <summary>
        /// Only the off state gives Visible. Error, on and any other value give Collapsed. The
        /// method is internal static so that the off action can reuse it.
        /// </summary>
        internal static System.Windows.Visibility UpdateVisibility(DadUVLampStateEnum dadUVLampStateEnum)
        {
            switch (dadUVLampStateEnum)
            {
                case DadUVLampStateEnum.error:
                    return System.Windows.Visibility.Collapsed;

                case DadUVLampStateEnum.off:
                    return System.Windows.Visibility.Visible;

                case DadUVLampStateEnum.on:
                    return System.Windows.Visibility.Collapsed;

                default:
                    return System.Windows.Visibility.Collapsed;
            }
        }
    }

    public class SwitchUVLampOffDeviceAction : DashboardDeviceAction
    {
        public override ICommand Command
        {
            get { return DadDeviceActions.SwitchUVLampOffCommand; }
        }

        protected override ItemBase CreateDeviceAction()
        {
            return new SwitchUVLampOffItem();
        }

        protected override void OnInitializeItems(IGenericLCConfigBO configBo, IGenericLCStatusBO statusBo)
        {
            base.OnInitializeItems(configBo, statusBo);
            DadStatus dadStatus = statusBo.Status as DadStatus;
            dadStatus.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "UVLampState")
                {
                    this.Visibility = UpdateVisibility((s as DadStatus).UVLampState);

                }
            };
            this.Visibility = UpdateVisibility(dadStatus.UVLampState);
        }
        /// <summary>
        /// Inverts the on action's rule. The off state gives Collapsed, while error, on and any
        /// other value give Visible.
        /// </summary>
        static System.Windows.Visibility UpdateVisibility(DadUVLampStateEnum dadUVLampStateEnum)
        {
            if (SwitchUVLampOnDeviceAction.UpdateVisibility(dadUVLampStateEnum) != System.Windows.Visibility.Collapsed) // that is, opposite of UVLampOn command
                return System.Windows.Visibility.Collapsed;
            else
                return System.Windows.Visibility.Visible;
        }

    }

}
