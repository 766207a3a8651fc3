/*
 * Adapts the pump method editor's controls to the connected pump's capabilities. Each block reads
 * one flag or count from ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities and then
 * shows, hides, resizes or moves the matching labels, editors, group boxes and table layout
 * panels. Several choices also depend on MethodBO.Method.UseSolventTypes, and a null method is
 * treated as not using solvent types. The blocks run in a fixed order, and a later block can
 * overwrite what an earlier one set, most visibly in the minimum-stroke group. The boolean result
 * reports whether the solvent section could be matched to the pump's channel count.
 */
using System.Windows.Forms;
using Agilent.DriverBase.DriverLibrary;
using Infragistics.Win.UltraWinEditors;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.Pump.ModuleAccess;
using Agilent.LCDrivers.RapidControl.RCDriverBase;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    public partial class MethodUI : LCMethodUIBase, IDefaultFocusControl
    {
        /// <summary>
        /// Returns true once every block has run, and false only on an early exit from the solvent
        /// block, when the pump has no flow sensor solvent calibration, no solvent selection valve,
        /// and a channel count other than 1, 2 or 4. The capability data must already be present on
        /// ConfigBO.Config, because every branch dereferences DeviceCapability without a null
        /// check.
        /// </summary>
        private bool LoadUserControls()
        {
            //
            // SupportFlowRampDown
            //
            if (this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsFlowRampDownSettingSupported || this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsPrepFlowRampDownSettingSupported)
            {
                // Either ramp-down flag, standard or prep, shows the separate ramp-up and
                // ramp-down editors with their labels and units.
                this.ultraLabelFlowRampUp.Visible = true;
                this.tallalorNumericEditorFlowRampUp.Visible = true;
                this.ultraLabelFlowRampUpUnit.Visible = true;

                this.ultraLabelFlowRampDown.Visible = true;
                this.tallalorNumericEditorFlowRampDown.Visible = true;
                this.ultraLabelFlowRampDownUnit.Visible = true;

                // The ramp editors and the single maximum flow gradient editor are exclusive: one
                // set is visible whenever the other is hidden.
                this.ultraLabelFlowRampGradUnit.Visible = false;
                this.ultraNumericEditorMaxFlowGrad.Visible = false;

                // The prep variant keeps all six ramp controls visible and only widens and moves
                // the ramp-down row.
                if (this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsPrepFlowRampDownSettingSupported)
                {
                    // The editor becomes 90 wide at x 378, so it ends at 468. The unit label at x
                    // 478 therefore sits 10 pixels to its right, and the caption label starts at x
                    // 256, to its left.
                    this.tallalorNumericEditorFlowRampDown.Width = 90;
                    this.tallalorNumericEditorFlowRampDown.Location = new System.Drawing.Point(378, 29);
                    this.ultraLabelFlowRampDown.Location = new System.Drawing.Point(256, 32);
                    this.ultraLabelFlowRampDownUnit.Location = new System.Drawing.Point(478, 32);
                }
            }
            else
            {
                // Neither ramp-down capability is present, so the pump is edited through the
                // maximum flow gradient value instead.
                this.ultraLabelFlowRampUp.Visible = false;
                this.tallalorNumericEditorFlowRampUp.Visible = false;
                this.ultraLabelFlowRampUpUnit.Visible = false;

                this.ultraLabelFlowRampDown.Visible = false;
                this.tallalorNumericEditorFlowRampDown.Visible = false;
                this.ultraLabelFlowRampDownUnit.Visible = false;

                this.ultraLabelFlowRampGradUnit.Visible = true;
                this.ultraNumericEditorMaxFlowGrad.Visible = true;
            }

            //
            // IsAutomaticPurgeSupported
            //
            if (!this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsAutomaticPurgeSupported)
            {
                // Hide and Show set the same Visible property that the other blocks assign
                // directly.
                this.ultraGroupBoxAutomaticPurge.Hide();
            }
            else
            {
                this.ultraGroupBoxAutomaticPurge.Show();
            }
            
            //
            // ultraGroupBoxExpectedMixerType
            //
            if (this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.
                IsMixerTagCheckSupported)
            {
                this.ultraGroupBoxExpectedMixerType.Visible = true;
            }
            else
            {
                this.ultraGroupBoxExpectedMixerType.Visible = false;
            }

            //
            // ultraGroupBoxMinStroke
            //
            if (this.ConfigBO.Config.DeviceCapability.
                SupportedPumpCapabilities.IsStrokeSynchronizationSupported)
            {
                // Stroke synchronization adds a third table row for the synchronize check box, and
                // the group height grows by that check box's height plus a larger fixed margin (46
                // instead of 34).
                this.tableLayoutPanelStroke.RowCount = 3;
                this.ultraCheckEditorWithSynchronizeStrokeA.Visible = true;
                // For example, with a 20-high label, a 22-high stroke editor and a 20-high check
                // box, the height is 46 + 20 + 22 + 20 = 108. Without synchronization it would be
                // 34 + 20 + 22 = 76.
                this.ultraGroupBoxMinStroke.Height = 46 + this.ultraLabelStrokeA.Height +
                                                     this.pumpMinimumStrokeA.Height +
                                                     this.ultraCheckEditorWithSynchronizeStrokeA.Height;
            }
            else
            {
                this.tableLayoutPanelStroke.RowCount = 2;
                this.ultraCheckEditorWithSynchronizeStrokeA.Visible = false;
                this.ultraGroupBoxMinStroke.Height = 34 + this.ultraLabelStrokeA.Height +
                                                     this.pumpMinimumStrokeA.Height;
            }

            // This block runs after the synchronization block and can override its row count,
            // height and check box visibility. The single-drive layout therefore wins even on a
            // pump that reports stroke synchronization.
            if( this.ConfigBO.Config.DeviceCapability.
                    SupportedPumpCapabilities.NumberOfDriveAssemblies == 1
                &&
                this.ConfigBO.Config.DeviceCapability.
                    SupportedPumpCapabilities.IsStrokeSupported)
            {
                // With one drive assembly, only the A stroke editor stays, with no caption labels,
                // in a one-by-one table. Its height drops to 46 plus that editor's height.
                this.ultraLabelStrokeA.Visible      = false;
                this.ultraLabelStrokeB.Visible      = false;
                this.pumpMinimumStrokeB.Visible     = false;
                this.ultraGroupBoxMinStroke.Height  = 46 + this.pumpMinimumStrokeA.Height;
                this.tableLayoutPanelStroke.ColumnCount = 1;
                this.tableLayoutPanelStroke.RowCount = 1;
                this.ultraCheckEditorWithSynchronizeStrokeA.Visible = false;
            }
            else if (this.ConfigBO.Config.DeviceCapability.
                         SupportedPumpCapabilities.IsStrokeSupported)
            {
                this.ultraLabelStrokeA.Visible  = true;
                this.ultraLabelStrokeB.Visible  = true;
                this.pumpMinimumStrokeB.Visible = true;
                // With two or more drives, both captioned stroke editors are shown side by side.
                // The row count and height set by the synchronization block are left as they were.
                this.tableLayoutPanelStroke.ColumnCount = 2;
            }
            else
            {
                // With no stroke support, the whole group is hidden, even though the earlier block
                // has already sized it.
                this.ultraGroupBoxMinStroke.Hide();
            }

            //
            // Compressibility
            //
            if(this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Type2 
                || this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Type1
                || this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Type3)
            {
                // When the method uses solvent types, the per-channel compressibility editors are
                // replaced by the solvent type panel. The group is sized to that panel plus 22 and
                // laid out as one row.
                if(this.MethodBO.Method != null && this.MethodBO.Method.UseSolventTypes)
                {
                    this.ultraLabelCompressibilityA.Visible  = false;
                    this.pumpCompressibilityA.Visible        = false;
                    this.ultraLabelCompressibilityB.Visible  = false;
                    this.pumpCompressibilityB.Visible        = false;
                    this.ultraGroupBoxCompressibility.Height = 22 + this.panelUseSolventTypes.Height;
                    this.tableLayoutPanelCompressibility.RowCount = 1;
                    this.tableLayoutPanelCompressibility.ColumnCount = 2; 

                }
                else if(this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.NumberOfDriveAssemblies == 1)
                {
                    // Without solvent types, a single-drive pump gets only the A editor, without
                    // its caption, in one column of three rows.
                    this.ultraLabelCompressibilityA.Visible   = false;
                    this.ultraLabelCompressibilityB.Visible   = false;
                    this.pumpCompressibilityA.Visible         = true;
                    this.pumpCompressibilityB.Visible         = false;
                    // The single-drive and dual-drive heights use the same formula: 34 plus the
                    // solvent panel height, plus one caption label height, plus a fixed 80.
                    this.ultraGroupBoxCompressibility.Height  = 34 + this.panelUseSolventTypes.Height
                                                                   + this.ultraLabelCompressibilityA.Height + 80;
                    this.tableLayoutPanelCompressibility.ColumnCount = 1;
                    this.tableLayoutPanelCompressibility.RowCount = 3;    
                }
                else
                {
                    this.ultraLabelCompressibilityA.Visible  = true;
                    this.pumpCompressibilityA.Visible        = true;
                    this.ultraLabelCompressibilityB.Visible  = true;
                    this.pumpCompressibilityB.Visible        = true;
                    this.ultraGroupBoxCompressibility.Height = 34 + this.panelUseSolventTypes.Height
                                                               + this.ultraLabelCompressibilityA.Height + 80;
                    this.tableLayoutPanelCompressibility.RowCount = 3;
                    this.tableLayoutPanelCompressibility.ColumnCount = 2; 
                }               
            }
            else
            {
                // Pumps whose SolventTypeDefinitionSupported is none of Type1, Type2 or Type3
                // never show the solvent type panel. Compressibility is then laid out only by
                // drive count.
                this.panelUseSolventTypes.Visible = false;            
                if(this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.NumberOfDriveAssemblies == 1)
                {
                    this.ultraLabelCompressibilityA.Visible = false;
                    this.ultraLabelCompressibilityB.Visible  = false;
                    this.pumpCompressibilityB.Visible        = false;
                    // The group height is 34 plus the A editor height, so it holds one editor with
                    // no caption row.
                    this.ultraGroupBoxCompressibility.Height = 34 + this.pumpCompressibilityA.Height;
                    this.tableLayoutPanelCompressibility.ColumnCount = 1;
                }
                else
                {
                    this.ultraLabelCompressibilityA.Visible  = true;
                    this.ultraLabelCompressibilityB.Visible  = true;
                    this.pumpCompressibilityB.Visible        = true;
                    // The dual-drive height adds one caption label and one editor, which assumes
                    // the A and B pairs share the same rows.
                    this.ultraGroupBoxCompressibility.Height = 34 + this.ultraLabelCompressibilityA.Height +
                                                               this.pumpCompressibilityB.Height;
                    this.tableLayoutPanelCompressibility.ColumnCount = 2;
                }
            }
            //
            // ultraGroupBoxPrimaryChannel
            //
            if(this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsPrimaryChannelSupported)
            {
                this.ultraGroupBoxPrimaryChannel.Visible = true;
            }
            else
            {
                this.ultraGroupBoxPrimaryChannel.Visible = false;
            }

            //
            // Solvents
            //
            if (this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsFlowSensorSolventCalibrationSupported)
            {
                // Flow sensor solvent calibration takes precedence over both the solvent selection
                // valve and the channel count. Only its own solvent control is shown, and the
                // solvent selection valve controls are not touched here.
                this.solventsPump1.Visible = false;
                this.solventsPump2.Visible = false;
                this.solventsPump2Type.Visible = false;
                this.solvents2ExtendedType.Visible = false;
                this.pumpQuickMix1.Visible = false;
                this.solventsPump4.Visible = false;
                this.pumpSolventsSSVWithFSSC.Visible = true;
                // The flow group spans one column of the general settings table in this case and
                // two columns in every other case.
                this.tableLayoutPanelGeneralSettings.SetColumnSpan(this.ultraGroupBoxFlow, 1);
            }
            else
            {
                this.tableLayoutPanelGeneralSettings.SetColumnSpan(this.ultraGroupBoxFlow, 2);
                this.pumpSolventsSSVWithFSSC.Visible = false;
                // With a solvent selection valve installed, one of the three valve controls is
                // chosen by solvent type support and the method's UseSolventTypes. All
                // channel-count controls are then hidden.
                if (this.ConfigBO.Config.IsSolventSelectionValveInstalled)
                {
                    // Type1 with solvent types selects the plain typed valve control. Without
                    // solvent types, it selects the untyped one.
                    if (this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Type1)
                    {
                        this.solventsSSVExtendedType.Visible = false;
                        if (this.MethodBO.Method != null && this.MethodBO.Method.UseSolventTypes)
                        {
                            this.solventsPumpSSVType.Visible = true;
                            this.solventsPumpSSV.Visible = false;
                        }
                        else
                        {
                            this.solventsPumpSSV.Visible = true;
                            this.solventsPumpSSVType.Visible = false;
                        }
                    }
                    else if (this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Type2)
                    {
                        // Type2 with solvent types selects the extended typed valve control
                        // instead of the plain typed one.
                        this.solventsPumpSSVType.Visible = false;
                        if (this.MethodBO.Method != null && this.MethodBO.Method.UseSolventTypes)
                        {
                            this.solventsSSVExtendedType.Visible = true;
                            this.solventsPumpSSV.Visible = false;
                        }
                        else
                        {
                            this.solventsPumpSSV.Visible = true;
                            this.solventsSSVExtendedType.Visible = false;
                        }
                    }
                    else
                    {
                        // Any other solvent type support always uses the untyped valve control,
                        // whatever the method's setting.
                        this.solventsPumpSSV.Visible = true;
                        this.solventsPumpSSVType.Visible = false;
                        this.solventsSSVExtendedType.Visible = false;
                    }
                    this.solventsPump1.Visible = false;
                    this.solventsPump2.Visible = false;
                    this.solventsPump2Type.Visible = false;
                    this.solvents2ExtendedType.Visible = false;
                    this.solventsPump4.Visible = false;
                    this.pumpQuickMix1.Visible = false;
                }
                else
                {
                    // Without a valve, the valve controls are hidden and the solvent control is
                    // picked by NumberOfPumpChannels.
                    this.solventsPumpSSV.Visible = false;
                    this.solventsPumpSSVType.Visible = false;
                    this.solventsSSVExtendedType.Visible = false;
                    switch (this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.NumberOfPumpChannels)
                    {
                        case 1:
                            // One channel always uses the single-channel solvent control, with no
                            // solvent-type variant.
                            this.solventsPump1.Visible = true;
                            this.solventsPump2.Visible = false;
                            this.solventsPump2Type.Visible = false;
                            this.solvents2ExtendedType.Visible = false;
                            this.solventsPump4.Visible = false;
                            this.pumpQuickMix1.Visible = false;
                            break;
                        case 2:
                            this.solventsPump1.Visible = false;
                            this.pumpQuickMix1.Visible = false;
                            this.solventsPump4.Visible = false;
                            // Two channels follow the same Type1 and Type2 rules as the valve
                            // branch, applied to the two-channel controls.
                            if (this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Type1)
                            {
                                this.solvents2ExtendedType.Visible = false;
                                if (this.MethodBO.Method!= null && this.MethodBO.Method.UseSolventTypes)
                                {
                                    this.solventsPump2Type.Visible = true;
                                    this.solventsPump2.Visible = false;
                                }
                                else
                                {
                                    this.solventsPump2.Visible = true;
                                    this.solventsPump2Type.Visible = false;
                                }
                            }
                            else if (this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Type2)
                            {
                                this.solventsPump2Type.Visible = false;
                                if (this.MethodBO.Method != null && this.MethodBO.Method.UseSolventTypes)
                                {
                                    this.solvents2ExtendedType.Visible = true;
                                    this.solventsPump2.Visible = false;
                                }
                                else
                                {
                                    this.solventsPump2.Visible = true;
                                    this.solvents2ExtendedType.Visible = false;
                                }
                            }
                            else
                            {
                                this.solventsPump2.Visible = true;
                                this.solventsPump2Type.Visible = false;
                                this.solvents2ExtendedType.Visible = false;
                            }
                            this.solventsPump4.Visible = false;
                            break;
                        case 4:
                            // Four channels have only two possible controls: the four-channel
                            // solvent control and the quick-mix control.
                            this.solventsPump1.Visible = false;
                            this.solventsPump2.Visible = false;
                            this.solventsPump2Type.Visible = false;
                            this.solvents2ExtendedType.Visible = false;
                            // Quick mix is shown only when the pump has Type3 solvent support,
                            // reports quick-mix support, and has a non-null method that uses
                            // solvent types. If any of these fails, the four-channel control is
                            // shown.
                            if (this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported == SolventTypeSupport.Type3 &&
                                this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsQuickMixSupported && MethodBO.Method != null && MethodBO.Method.UseSolventTypes)
                            {
                                this.solventsPump4.Visible = false;
                                this.pumpQuickMix1.Visible = true;
                            }
                            else
                            {
                                this.solventsPump4.Visible = true;
                                this.pumpQuickMix1.Visible = false;
                            }
                            break;
                        default:
                            // Returning here skips the mixer selection block, so that group keeps
                            // whatever visibility it already had.
                            return false;
                    }
                }
            }
            //
            // ultraGroupBoxMixerSelection
            //
            if (this.ConfigBO.Config.DeviceCapability.SupportedPumpCapabilities.IsMixerSelectionSupported)
            {
                // Mixer selection visibility follows its capability flag directly, as the primary
                // channel and expected mixer type groups do.
                this.ultraGroupBoxMixerSelection.Visible = true;
            }
            else
            {
                this.ultraGroupBoxMixerSelection.Visible = false;
            }
            // Reached only when the channel count was 1, 2 or 4, or when the channel switch was
            // skipped because of calibration or a solvent selection valve.
            return true;
        }
    }
}
