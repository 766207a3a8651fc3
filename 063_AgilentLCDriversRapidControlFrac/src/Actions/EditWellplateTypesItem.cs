using System;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.FractionCollector.Resources;
using Infragistics.Win;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.Actions
{

    /// <summary>
    /// Function to handle the EditWellplateTypes Configuration
    /// </summary>
    public class EditWellplateTypesItem : UIItemBase
    {
        //--------------------------------------------------------------------------
        // IUIItem implementation
        //--------------------------------------------------------------------------
        #region IUIItem implementation

        /// <summary>
        /// Function to handle the Initialize action
        /// </summary>
        /// <param name="configBO"></param>
        /// <param name="statusBO"></param>
        /// <param name="serviceProvider"></param>
        public override void Initialize(Agilent.LCDrivers.LCBaseBO.IGenericLCConfigBO configBO, Agilent.LCDrivers.LCBaseBO.IGenericLCStatusBO statusBO, System.IServiceProvider serviceProvider)
        {
            base.Initialize(configBO, statusBO, serviceProvider);
            // No status handler is attached, so this enabled state is set once at Initialize and
            // is not updated by later connection changes.
            UpdateEnabledState();
        }

        /// <summary>
        /// Function to handle the Get Cotrol
        /// </summary>
        /// <returns></returns>
        protected override ActionUIBase GetControl()
        {
            // A new editor is created each time, so no edits are kept on this item between
            // openings.
            return new EditWellplateTypesUI();
        }

        /// <summary>
        /// Function to handle the Close
        /// </summary>
        /// <returns></returns>
        public override bool CanClose()
        {
            // Always allows closing, so closing the editor never depends on its state.
            return true;
        }

        /// <summary>
        /// Returns Caption of the control -|Tag|-
        /// </summary>
        public override string Caption
        {
            get { return DriverResources.String_Item_EditWellplateTypesCaption; }
        }

        /// <summary>
        /// Returns Mode of the control -|Tag|-
        /// </summary>
        public override EUIMode Mode
        {
            // Runs as a configuration UI rather than a direct-control action.
            get { return EUIMode.CONFIGURATION; }
        }

        /// <summary>
        /// Returns Description of the control -|Tag|-
        /// </summary>
        public override string Description
        {
            get { return DriverResources.String_Item_EditWellplateTypesDescription; }
        }

        /// <summary>
        /// Returns false as not a Check Style Item -|Tag|-
        /// </summary>
        public override bool IsCheckStyleItem
        {
            get { return false; }
        }

        /// <summary>
        /// Returns Name of the control -|Tag|-
        /// </summary>
        public override string Name
        {
            get { return DriverResources.String_Item_EditWellplateTypesName; }
        }

        /// <summary>
        /// Returns false as no status update required -|Tag|-
        /// </summary>
        public override bool IsStatusUpdateRequired
        {
            get { return false; }
        }

        #endregion //#region IUIItem implementation
    }
}
