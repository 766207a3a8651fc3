namespace Agilent.LCDrivers.RapidControl.FlexCube.Actions
	{
	/// <summary>
	/// Implements the item that calls the FlexCube control dialog box
	/// </summary>
	public	class ControlUIItem : RCDriverBase.Actions.ControlUIBaseItem
		{
		// Public Methods
		// ---------------------------------------------------------------

		#region IRCDriverUIItem Members

		/// <summary>
		/// Override of the IsStatusUpdateRequired property.
		/// </summary>
		/// <value>
		/// Since this item is the first item on the Control menu, the property 
		/// IsStatusUpdateRequired is set to true
		/// because this property "triggers" the update of the drivers status before
		/// the controls update methods are called (the first time and when
		/// the Control menu is opened).
		/// </value>
		public override bool IsStatusUpdateRequired
			{
			get
				{
				// Always true, so the driver status is refreshed before the control update methods
				// run, as the property docs above describe.
				return true;
				}
			}

		#endregion
		#region IRCDriverUIItem Members

		/// <summary>
		/// Override for the method that returns the control object associated
		/// with this action item
		/// </summary>
		/// <returns>
		/// The control object associated with this action item.
		/// </returns>
		protected override RCDriverBase.UIControls.Base.ActionUIBase GetControl()
			{
			// A new dialog instance is built on every call, so no control state carries over from
			// one opening of the Control menu to the next.
			return new ControlUI();
			}

		#endregion	//IRCDriverUIItem Members
		}
	}
