/*
 * Soft-configuration panel that passes its module ID to SoftConfigUIBase, lays out the two valve
 * group boxes from the designer, and exposes the base config object as FlexCubeConfigBO.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.FlexCube
{
	public partial class FlexCubeSoftConfigUI : SoftConfigUIBase
	{
		#region Constructor
		public FlexCubeSoftConfigUI()
			: this("G4227A")
		{
		}

		public FlexCubeSoftConfigUI(string moduleID)
			: base(moduleID)
		{
			InitializeComponent();
		}
		#endregion

		#region Properties

		protected FlexCubeConfigBO ConfigBO
		{
			get
			{
				// A config of another type makes this cast throw.
				return (FlexCubeConfigBO)base.ConfigBO;
			}
		}

		protected override IBOService BOService
		{
			get
			{
				return Services.Service;
			}
		}

		#endregion

		#region Methods
		protected override void OnCreateBindings()
		{
			base.OnCreateBindings();
		}

		protected override void OnReceivedResponse(IResponse response)
		{
			base.OnReceivedResponse(response);
		}

		#endregion
	}
}
