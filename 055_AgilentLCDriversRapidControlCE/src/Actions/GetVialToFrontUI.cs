/*
 * Lets the user pick a vial number and send a get-vial-to-front command to the instrument. The
 * constructor binds the numeric editor and the error provider to one BindingSource, and Initialize
 * later puts a command built from the CE configuration into it, so Initialize must run before the
 * Get Vial button is used.
 */
using System;
using System.Windows.Forms;

using Agilent.LCDrivers.CE.BusinessObjects;
using CEConfig = Agilent.LCDrivers.CE.BusinessObjects.CEConfig;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
    internal partial class GetVialToFrontUI : ActionUIBase
    {
        private CECommand_GetVialToFront m_GetVial;


        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
            base.Initialize(configBO, statusBO, serviceProvider);

            // The cast requires the base config to hold a CEConfig; any other type throws
            // InvalidCastException.
            m_GetVial = new CECommand_GetVialToFront((CEConfig)base.ConfigBO.Config);
            // Starts at 1, the editor's minimum.
            m_GetVial.VialNumber = 1;
            m_bs.DataSource = m_GetVial;
        }


        private readonly BindingSource m_bs = new BindingSource();
        public GetVialToFrontUI()
        {
            InitializeComponent();

            errorProvider.DataSource = m_bs;

            tallalorNumericVial.DataBindings.Clear();
            // OnPropertyChanged pushes each edit into the bound source at once rather than on
            // focus loss.
            tallalorNumericVial.DataBindings.Add("Value", m_bs, "Vialnumber", true, DataSourceUpdateMode.OnPropertyChanged);

            base.InitHelp(helpProviderActionUI, "RCCE7100Enu.chm", "LC_CE_Action_GetVialToFront.htm");
        }


        private void ultraButtonGetVial_Click(object sender, EventArgs e)
        {
            // Sends the same command instance on each click.
            base.CommandService.DoDirectControl(m_GetVial);
        }

        private void ultraButtonClose_Click(object sender, EventArgs e)
        {
            base.DoClose();
        }
    }
}
