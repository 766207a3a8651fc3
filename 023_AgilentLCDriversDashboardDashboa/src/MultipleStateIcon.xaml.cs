/*
 * An icon control whose look and behaviour are described by dependency properties that XAML can
 * bind. It has four ControlTemplate slots, a current state of type MultipleStateIconStateEnum and
 * an ICommand. It also supplies its own automation peer, so UI Automation clients see a
 * MultipleStateIconAutomationPeer instead of the default UserControl peer.
 */
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using System.Windows.Input;

namespace Agilent.LCDrivers.Dashboard.DashboardControlLib
{
	/// <summary>
	/// Interaction logic for ChangeStateButton.xaml
	/// </summary>
	public partial class MultipleStateIcon : UserControl
	{
		/// <summary>
		/// All four template properties default to null, so a template not assigned in XAML or code
		/// stays empty.
		/// </summary>
		public static readonly DependencyProperty ActiveControlTemplateProperty =
			DependencyProperty.Register("ActiveControlTemplate", typeof(ControlTemplate),
										typeof(MultipleStateIcon),
										new UIPropertyMetadata(null));

		public ControlTemplate ActiveControlTemplate
		{
			get { return (ControlTemplate)GetValue(ActiveControlTemplateProperty); }
			set { SetValue(ActiveControlTemplateProperty, value); }
		}
		
		public static readonly DependencyProperty InactiveControlTemplateProperty =
			DependencyProperty.Register("InactiveControlTemplate", typeof(ControlTemplate),
										typeof(MultipleStateIcon),
										new UIPropertyMetadata(null));

		public ControlTemplate InactiveControlTemplate
		{
			get { return (ControlTemplate)GetValue(InactiveControlTemplateProperty); }
			set { SetValue(InactiveControlTemplateProperty, value); }
		}

        /// <summary>
        /// Registered separately from the Active and Inactive templates, so each of the four can be
        /// set or bound on its own.
        /// </summary>
        public static readonly DependencyProperty ActivateControlTemplateProperty =
            DependencyProperty.Register("ActivateControlTemplate", typeof(ControlTemplate),
                                        typeof(MultipleStateIcon),
                                        new UIPropertyMetadata(null));

        public ControlTemplate ActivateControlTemplate
        {
            get { return (ControlTemplate)GetValue(ActivateControlTemplateProperty); }
            set { SetValue(ActivateControlTemplateProperty, value); }
        }

        public static readonly DependencyProperty DeactivateControlTemplateProperty =
            DependencyProperty.Register("DeactivateControlTemplate", typeof(ControlTemplate),
                                        typeof(MultipleStateIcon),
                                        new UIPropertyMetadata(null));

        public ControlTemplate DeactivateControlTemplate
        {
            get { return (ControlTemplate)GetValue(DeactivateControlTemplateProperty); }
            set { SetValue(DeactivateControlTemplateProperty, value); }
        }
		
		/// <summary>
		/// The default is Inactive, so a newly created icon reports that state until a binding or
		/// setter changes it.
		/// </summary>
		public static readonly DependencyProperty MultipleStateIconStateProperty =
			DependencyProperty.Register("MultipleStateIconState", typeof(MultipleStateIconStateEnum),
										typeof(MultipleStateIcon),
										new UIPropertyMetadata(MultipleStateIconStateEnum.Inactive));

		public MultipleStateIconStateEnum MultipleStateIconState
		{
			get { return (MultipleStateIconStateEnum)GetValue(MultipleStateIconStateProperty); }
			set { SetValue(MultipleStateIconStateProperty, value); }
		}

        /// <summary>
        /// The command defaults to null; nothing in this class invokes it.
        /// </summary>
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand),
                                        typeof(MultipleStateIcon),
                                        new UIPropertyMetadata(null));

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }
	
		public MultipleStateIcon()
		{
			InitializeComponent();
		}

        /// <summary>
        /// WPF calls this when an automation client first asks for the control's peer; the returned
        /// peer receives this instance.
        /// </summary>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new MultipleStateIconAutomationPeer(this);
        }
	}
}
