/*
 * Shows, in a grid, the extended solvent type array from the definitions service supplied by the
 * pump configuration's service provider. A Close button is docked underneath the grid.
 */
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    /// <summary>
    /// Dialog listing the extended solvent type definitions of the pump's solvent library.
    /// </summary>
    public class ExtendedSolventTypeList : CommonUIForm
    {
        private readonly UltraGrid ultraGridSolventTypes;
        private readonly UltraButton ultraButtonClose;

        public ExtendedSolventTypeList(PumpConfigBO configBO)
        {
            ultraGridSolventTypes = new UltraGrid { Name = "ultraGridSolventTypes", Dock = DockStyle.Fill };
            ultraButtonClose = new UltraButton { Name = "ultraButtonClose", Text = "Close", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(ultraGridSolventTypes);
            Controls.Add(ultraButtonClose);
            // The Close button carries DialogResult.OK, so clicking it or pressing Enter ends a
            // modal ShowDialog with OK.
            AcceptButton = ultraButtonClose;
            Text = "Extended Solvent Types";
            Size = new Size(600, 400);

            // The service must be registered with the configuration's provider. If it is missing,
            // the cast yields null and the next line throws NullReferenceException.
            var service = (IExtendedSolventTypeDefinitionsService)configBO.Config.ServiceProvider.GetService(typeof(IExtendedSolventTypeDefinitionsService));
            ultraGridSolventTypes.DataSource = service.SolventTypes.ExtendedSolventTypeArray;
        }
    }
}
