/*
 * Adds control creation to a menu item: the subclass supplies the control, which is initialized
 * with the item's stored objects, and its Close is forwarded as the item's Close. The item must be
 * initialized first, because the control's Initialize calls GetService on the stored provider.
 */
namespace Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base
{
	using System.Windows.Forms;

	/// <summary>
	/// Represents a menu item for status monitoring in RC front-end 
	/// </summary>
	public abstract class UIItemBase : ItemBase 
	{
	    #region Creation

		private ActionUIBase m_UIControl;
        protected abstract ActionUIBase GetControl();
		/// <summary>
		/// Each call builds a new control and replaces m_UIControl. An earlier control keeps its
		/// Close subscription.
		/// </summary>
		public UserControl CreateControl()
		{
			m_UIControl = GetControl();
            m_UIControl.Initialize(ConfigBO, StatusBO, ServiceProvider);
			m_UIControl.Close += new CloseEventHandler(ui_Close);
			return (m_UIControl);
		}

		#endregion

		#region Close

		public event CloseEventHandler Close;

		private void ui_Close()
		{
			if (Close != null)
				Close();
		}

        public abstract bool CanClose();

        #endregion

        public abstract string Caption { get; }
        public abstract EUIMode Mode { get; }
	}
}
