/*
 * A WinForms user control that shows and edits two solvent entries of a pump method, A and B. The
 * constructor creates two parent binding sources typed as MethodSolventElementType, each with two
 * child sources for its channel extended solvent types. It then binds the designer's editors to
 * those sources and hosts an ExtendedSolventTypeEditor in the dropdown button of each
 * extended-type text box. SetData must be called afterwards with a list of at least two elements:
 * element 0 drives A and element 1 drives B. The dropdown open and close handlers resume and
 * suspend binding in the matching editor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

using Agilent.LCDrivers.RapidControl.Pump.UIComtrols;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    /// <summary>
    /// Reuses the layout and the CreateBindingSource helpers of CommonBaseControl, and adds the
    /// solvent bindings and four dropdown editors on top of the designer controls.
    /// </summary>
    public class PumpSolventsSSVExtendedType : Agilent.LCDrivers.RapidControl.UIControls.CommonBaseControl
    {
        /// <summary>
        /// Parent binding source for solvent A; SetData attaches data[0] to it, and every A editor
        /// and A child source reads through it.
        /// </summary>
        private System.Windows.Forms.BindingSource m_bindingSourceSolvent1;
        /// <summary>
        /// Parent binding source for solvent B; SetData attaches data[1], and the B group box's
        /// Enabled state follows its Used property.
        /// </summary>
        private System.Windows.Forms.BindingSource m_bindingSourceSolvent2;

        /// <summary>
        /// Child sources built from the A parent and a member name; they feed the Parameter text
        /// shown in the two A extended-type text boxes.
        /// </summary>
        private System.Windows.Forms.BindingSource m_bindingSourceSolvent1Channel1;
        private System.Windows.Forms.BindingSource m_bindingSourceSolvent1Channel2;

        /// <summary>
        /// Same pair for solvent B, built from the B parent source.
        /// </summary>
        private System.Windows.Forms.BindingSource m_bindingSourceSolvent2Channel1;
        private System.Windows.Forms.BindingSource m_bindingSourceSolvent2Channel2;

        /// <summary>
        /// Dropdown editors hosted in the first right-hand button of the A1 and A2 extended-type
        /// text boxes; SetData hands each one its channel's extended type object.
        /// </summary>
        private ExtendedSolventTypeEditor m_extendedSolventTypeEditorA1;
        private ExtendedSolventTypeEditor m_extendedSolventTypeEditorA2;

        private ExtendedSolventTypeEditor m_extendedSolventTypeEditorB1;
        private ExtendedSolventTypeEditor m_extendedSolventTypeEditorB2;

        //***********************************************************************
        /// <summary>
        /// Constructor of the solvent editor.
        /// </summary>
        //***********************************************************************
        public PumpSolventsSSVExtendedType()
        {
            // Must run first, because every binding and button lookup below touches controls that
            // only exist once the designer code has created them.
            InitializeComponent();

            // Create the extended solvent type binding sources
            m_bindingSourceSolvent1 = CreateBindingSource(typeof(MethodSolventElementType));
            // The member name is concatenated to "Channel1ExtendedSolventType" and must match a
            // property of MethodSolventElementType, because the parent is typed before any data
            // arrives.
            m_bindingSourceSolvent1Channel1 = CreateBindingSource(m_bindingSourceSolvent1, ("Channel1"
                        + "ExtendedSolventType"));
            m_bindingSourceSolvent1Channel2 = CreateBindingSource(m_bindingSourceSolvent1, ("Channel2"
                        + "ExtendedSolventType"));
            // Built the same way as solvent 1 so both halves of the control share one property
            // layout, differing only in which list element SetData attaches.
            m_bindingSourceSolvent2 = CreateBindingSource(typeof(MethodSolventElementType));
            m_bindingSourceSolvent2Channel1 = CreateBindingSource(m_bindingSourceSolvent2, ("Channel1"
                        + "ExtendedSolventType"));
            m_bindingSourceSolvent2Channel2 = CreateBindingSource(m_bindingSourceSolvent2, ("Channel2"
                        + "ExtendedSolventType"));

            // Set the solvent A1 databindings
            this.UltraNumericEditorSolventA.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceSolvent1, "Percentage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // The input mask flows one way from the data into the editor (mode Never), so once
            // data is bound it replaces the designer's "{double:3.1}" mask.
            this.UltraNumericEditorSolventA.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", this.m_bindingSourceSolvent1, "Percentage_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            // Each extended-type text box is enabled only while its channel's extended type is
            // flagged as specified; the flag is read-only from the control's side.
            this.ultraTextEditorExtSolventA1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSourceSolvent1, "Channel1ExtendedSolventTypeSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.ultraTextEditorExtSolventA2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSourceSolvent1, "Channel2ExtendedSolventTypeSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            // Bound with mode Never because the text box is ReadOnly and only displays the
            // Parameter value; changes to the extended type go through the dropdown editor, not
            // this box.
            this.ultraTextEditorExtSolventA1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceSolvent1Channel1, "Parameter", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.ultraTextEditorExtSolventA2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceSolvent1Channel2, "Parameter", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            // The channel name writes back on every change (OnPropertyChanged), but the box is
            // enabled only when that channel's extended type is specified, so a disabled channel's
            // name can't be typed into.
            this.UltraTextEditorSolventA1Name.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceSolvent1, "Channel1UserName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.UltraTextEditorSolventA1Name.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSourceSolvent1, "Channel1ExtendedSolventTypeSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            // Same pattern for channel 2 of solvent A, keyed to the Channel2 properties.
            this.UltraTextEditorSolventA2Name.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceSolvent1, "Channel2UserName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.UltraTextEditorSolventA2Name.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSourceSolvent1, "Channel2ExtendedSolventTypeSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            // Set the solvent B1 databindings
            this.ultraTextEditorExtSolventB1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSourceSolvent2, "Channel1ExtendedSolventTypeSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            // Mirrors the A extended-type Enabled bindings for solvent B.
            this.ultraTextEditorExtSolventB2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSourceSolvent2, "Channel2ExtendedSolventTypeSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            // B channel names follow the same write-back and enable rules as A's.
            this.UltraTextEditorSolventB1Name.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceSolvent2, "Channel1UserName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.UltraTextEditorSolventB1Name.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSourceSolvent2, "Channel1ExtendedSolventTypeSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            this.UltraTextEditorSolventB2Name.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceSolvent2, "Channel2UserName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.UltraTextEditorSolventB2Name.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSourceSolvent2, "Channel2ExtendedSolventTypeSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            // The B check box is a child of the outer group box rather than ultraGroupBoxSolventB,
            // so it stays usable after it clears Used and disables everything inside that group
            // box.
            this.UltraCheckEditorSolventB.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.m_bindingSourceSolvent2, "Used", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            // Set the solvent option set databindings
            this.UltraOptionSetSolventA.DataSource = PumpMethod.GetSelectedSolventChannel_EnumStringList();
            // DataSource is assigned after the designer has added its two fixed items; DisplayText
            // is shown and the Value member is what gets written to SelectedSolventChannel.
            this.UltraOptionSetSolventA.DisplayMember = "DisplayText";
            this.UltraOptionSetSolventA.ValueMember = "Value";
            this.UltraOptionSetSolventA.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceSolvent1, "SelectedSolventChannel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            // Unlike A, whose numeric editor the designer marks ReadOnly, B's percentage can be
            // typed in and writes back on each change.
            this.UltraNumericEditorSolventB.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceSolvent2, "Percentage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.UltraNumericEditorSolventB.DataBindings.Add(new System.Windows.Forms.Binding("MaskInput", this.m_bindingSourceSolvent2, "Percentage_InputMask", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            // B's percentage is additionally enabled only while PercentageSpecified is true; A's
            // percentage has no such binding.
            this.UltraNumericEditorSolventB.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSourceSolvent2, "PercentageSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            // Clearing Used disables the whole B group box, which holds B's extended-type boxes,
            // channel names and channel option set; it does not contain B's percentage editor.
            this.ultraGroupBoxSolventB.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSourceSolvent2, "Used", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            // Gets its own list instance from a second call, so A and B option sets do not share
            // one data source object.
            this.UltraOptionSetSolventB.DataSource = PumpMethod.GetSelectedSolventChannel_EnumStringList();
            this.UltraOptionSetSolventB.DisplayMember = "DisplayText";
            this.UltraOptionSetSolventB.ValueMember = "Value";
            this.UltraOptionSetSolventB.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceSolvent2, "SelectedSolventChannel", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            // Set the extended type databindings
            this.ultraTextEditorExtSolventB1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceSolvent2Channel1, "Parameter", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            // Bound the same way as A's extended-type values, through B's channel child sources
            // with mode Never.
            this.ultraTextEditorExtSolventB2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSourceSolvent2Channel2, "Parameter", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            // Set the solvent A1 Editor
            this.m_extendedSolventTypeEditorA1 = new ExtendedSolventTypeEditor();
            ((DropDownEditorButton)this.ultraTextEditorExtSolventA1.ButtonsRight[0]).Control = this.m_extendedSolventTypeEditorA1;
            
            // Set the solvent A2 Editor
            this.m_extendedSolventTypeEditorA2 = new ExtendedSolventTypeEditor();
            ((DropDownEditorButton)this.ultraTextEditorExtSolventA2.ButtonsRight[0]).Control = this.m_extendedSolventTypeEditorA2;
        
            // Set the solvent B1 Editor
            this.m_extendedSolventTypeEditorB1 = new ExtendedSolventTypeEditor();
            ((DropDownEditorButton)this.ultraTextEditorExtSolventB1.ButtonsRight[0]).Control = this.m_extendedSolventTypeEditorB1;

            // Set the solvent B2 Editor
            this.m_extendedSolventTypeEditorB2 = new ExtendedSolventTypeEditor();
            ((DropDownEditorButton)this.ultraTextEditorExtSolventB2.ButtonsRight[0]).Control = this.m_extendedSolventTypeEditorB2;
        }

        //***********************************************************************
        /// <summary>
        /// Set the data.
        /// </summary>
        /// <param name="data">Solvent data</param>
        //***********************************************************************
        public void SetData(System.ComponentModel.BindingList<MethodSolventElementType> data)
        {
            // Both parents go back to the type-only state before the new elements are attached.
            // This way every call rebinds, even when data[0] or data[1] is the object already
            // shown.
            this.m_bindingSourceSolvent1.DataSource = typeof(MethodSolventElementType);
            this.m_bindingSourceSolvent2.DataSource = typeof(MethodSolventElementType);

            // The list must hold at least two elements. For example, a one-element list binds A
            // from data[0] and then throws ArgumentOutOfRangeException at data[1], leaving B on
            // the type-only source, and a null list throws before anything is attached.
            this.m_bindingSourceSolvent1.DataSource = data[0];
            this.m_bindingSourceSolvent2.DataSource = data[1];

            // The dropdown editors receive the extended type objects directly rather than through
            // the child binding sources, and they keep those references until the next SetData
            // call.
            this.m_extendedSolventTypeEditorA1.SetData(data[0].Channel1ExtendedSolventType);
            this.m_extendedSolventTypeEditorA2.SetData(data[0].Channel2ExtendedSolventType);

            // B's editors get data[1]'s channel objects, so they match the B text boxes bound
            // through m_bindingSourceSolvent2's children.
            this.m_extendedSolventTypeEditorB1.SetData(data[1].Channel1ExtendedSolventType);
            this.m_extendedSolventTypeEditorB2.SetData(data[1].Channel2ExtendedSolventType);
        }

        //***********************************************************************
        /// <summary>
        /// Editable Text Box for extended type on solvent A1.
        /// This fences off the editor.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event argument</param>
        //***********************************************************************
        private void ultraTextEditorExtSolventA1_AfterEditorButtonCloseUp(object sender, EditorButtonEventArgs e)
        {
            // Runs when the A1 dropdown closes and calls SuspendBinding on its editor. The
            // matching BeforeEditorButtonDropDown handler resumes it, so the two calls alternate
            // with each open and close of the button.
            this.m_extendedSolventTypeEditorA1.SuspendBinding();
        }

        //***********************************************************************
        /// <summary>
        /// Resume edit box when the editor drop down button
        /// is clicked. This allows user to browson the extend type.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event args</param>
        //***********************************************************************
        private void ultraTextEditorExtSolventA1_BeforeEditorButtonDropDown(object sender, BeforeEditorButtonDropDownEventArgs e)
        {
            // Runs before the dropdown opens, so the editor's binding is active again by the time
            // the user sees it.
            this.m_extendedSolventTypeEditorA1.ResumeBinding();
        }

        //***********************************************************************
        /// <summary>
        /// Editable Text Box for extended type on solvent A2.
        /// This fences off the editor.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event argument</param>
        //***********************************************************************
        private void ultraTextEditorExtSolventA2_AfterEditorButtonCloseUp(object sender, EditorButtonEventArgs e)
        {
            // Same suspend step for the A2 editor, wired in InitializeComponent to
            // ultraTextEditorExtSolventA2's AfterEditorButtonCloseUp event.
            this.m_extendedSolventTypeEditorA2.SuspendBinding();
        }

        //***********************************************************************
        /// <summary>
        /// Resume edit box when the editor drop down button
        /// is clicked. This allows user to browson the extend type.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event args</param>
        //***********************************************************************
        private void ultraTextEditorExtSolventA2_BeforeEditorButtonDropDown(object sender, BeforeEditorButtonDropDownEventArgs e)
        {
            // Resume step for A2, paired with the suspend above.
            this.m_extendedSolventTypeEditorA2.ResumeBinding();
        }

        //***********************************************************************
        /// <summary>
        /// Editable Text Box for extended type on solvent B1.
        /// This fences off the editor.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event argument</param>
        //***********************************************************************
        private void ultraTextEditorExtSolventB1_AfterEditorButtonCloseUp(object sender, EditorButtonEventArgs e)
        {
            // Suspend step for B1; the B text boxes sit inside ultraGroupBoxSolventB, so these
            // handlers only fire while Used keeps that group enabled.
            this.m_extendedSolventTypeEditorB1.SuspendBinding();
        }

        //***********************************************************************
        /// <summary>
        /// Resume edit box when the editor drop down button
        /// is clicked. This allows user to browson the extend type.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event args</param>
        //***********************************************************************
        private void ultraTextEditorExtSolventB1_BeforeEditorButtonDropDown(object sender, BeforeEditorButtonDropDownEventArgs e)
        {
            // Resume step for B1, run before its dropdown shows.
            this.m_extendedSolventTypeEditorB1.ResumeBinding();
        }

        //***********************************************************************
        /// <summary>
        /// Editable Text Box for extended type on solvent B2.
        /// This fences off the editor.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event argument</param>
        //***********************************************************************
        private void ultraTextEditorExtSolventB2_AfterEditorButtonCloseUp(object sender, EditorButtonEventArgs e)
        {
            // Suspend step for B2 after its dropdown closes.
            this.m_extendedSolventTypeEditorB2.SuspendBinding();
        }

        //***********************************************************************
        /// <summary>
        /// Resume edit box when the editor drop down button
        /// is clicked. This allows user to browson the extend type.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event args</param>
        //***********************************************************************
        private void ultraTextEditorExtSolventB2_BeforeEditorButtonDropDown(object sender, BeforeEditorButtonDropDownEventArgs e)
        {
            // Resume step for B2, the last of the four open and close pairs.
            this.m_extendedSolventTypeEditorB2.ResumeBinding();
        }

        //***********************************************************************
        /// <summary>
        /// Dispose of the designer controls.
        /// </summary>
        /// <param name="disposing"></param>
        //***********************************************************************
        protected override void Dispose(bool disposing)
        {
            // On the finalizer path (disposing false) managed components are left alone;
            // base.Dispose runs in both cases so the base control's cleanup is not skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //***********************************************************************
        /// <summary>
        /// Draws the designer controls.
        /// </summary>
        //***********************************************************************
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton1 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton6 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton1 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Agilent.LCDrivers.RapidControl.Pump.PumpSolventsSSVExtendedType));
            Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton2 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton2 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
            Infragistics.Win.UltraWinEditors.DropDownEditorButton dropDownEditorButton3 = new Infragistics.Win.UltraWinEditors.DropDownEditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.SolventsGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTextEditorExtSolventA2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditorExtSolventA1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraNumericEditorSolventA = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraTextEditorSolventA2Name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraTextEditorSolventA1Name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraOptionSetSolventA = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraNumericEditorSolventB = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraCheckEditorSolventB = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraOptionSetSolventB = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraTextEditorSolventB1Name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraTextEditorSolventB2Name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorExtSolventB1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditorExtSolventB2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBoxSolventB = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.SolventsGroupBox)).BeginInit();
            this.SolventsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorExtSolventA2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorExtSolventA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventA2Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventA1Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraOptionSetSolventA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraOptionSetSolventB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventB1Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventB2Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorExtSolventB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorExtSolventB2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSolventB)).BeginInit();
            this.ultraGroupBoxSolventB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // SolventsGroupBox
            // 
            this.SolventsGroupBox.Controls.Add(this.ultraLabel7);
            this.SolventsGroupBox.Controls.Add(this.ultraTextEditorExtSolventA2);
            this.SolventsGroupBox.Controls.Add(this.ultraTextEditorExtSolventA1);
            this.SolventsGroupBox.Controls.Add(this.UltraNumericEditorSolventA);
            this.SolventsGroupBox.Controls.Add(this.ultraLabel12);
            this.SolventsGroupBox.Controls.Add(this.ultraLabel9);
            this.SolventsGroupBox.Controls.Add(this.UltraTextEditorSolventA2Name);
            this.SolventsGroupBox.Controls.Add(this.UltraTextEditorSolventA1Name);
            this.SolventsGroupBox.Controls.Add(this.UltraOptionSetSolventA);
            this.SolventsGroupBox.Controls.Add(this.ultraLabel3);
            this.SolventsGroupBox.Controls.Add(this.UltraNumericEditorSolventB);
            this.SolventsGroupBox.Controls.Add(this.ultraLabel2);
            this.SolventsGroupBox.Controls.Add(this.ultraLabel1);
            this.SolventsGroupBox.Controls.Add(this.UltraCheckEditorSolventB);
            this.SolventsGroupBox.Controls.Add(this.ultraGroupBoxSolventB);
            resources.ApplyResources(this.SolventsGroupBox, "SolventsGroupBox");
            this.SolventsGroupBox.Name = "SolventsGroupBox";
            // 
            // ultraTextEditorExtSolventA2
            // 
            resources.ApplyResources(this.ultraTextEditorExtSolventA2, "ultraTextEditorExtSolventA2");
            this.ultraTextEditorExtSolventA2.ButtonsRight.Add(dropDownEditorButton1);
            this.ultraTextEditorExtSolventA2.Name = "ultraTextEditorExtSolventA2";
            this.ultraTextEditorExtSolventA2.ReadOnly = true;
            this.ultraTextEditorExtSolventA2.AfterEditorButtonCloseUp += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ultraTextEditorExtSolventA2_AfterEditorButtonCloseUp);
            this.ultraTextEditorExtSolventA2.BeforeEditorButtonDropDown += new Infragistics.Win.UltraWinEditors.BeforeEditorButtonDropDownEventHandler(this.ultraTextEditorExtSolventA2_BeforeEditorButtonDropDown);
            // 
            // ultraTextEditorExtSolventA1
            // 
            resources.ApplyResources(this.ultraTextEditorExtSolventA1, "ultraTextEditorExtSolventA1");
            this.ultraTextEditorExtSolventA1.ButtonsRight.Add(dropDownEditorButton6);
            this.ultraTextEditorExtSolventA1.Name = "ultraTextEditorExtSolventA1";
            this.ultraTextEditorExtSolventA1.ReadOnly = true;
            this.ultraTextEditorExtSolventA1.AfterEditorButtonCloseUp += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ultraTextEditorExtSolventA1_AfterEditorButtonCloseUp);
            this.ultraTextEditorExtSolventA1.BeforeEditorButtonDropDown += new Infragistics.Win.UltraWinEditors.BeforeEditorButtonDropDownEventHandler(this.ultraTextEditorExtSolventA1_BeforeEditorButtonDropDown);
            // 
            // UltraNumericEditorSolventA
            // 
            resources.ApplyResources(this.UltraNumericEditorSolventA, "UltraNumericEditorSolventA");
            this.UltraNumericEditorSolventA.ButtonsRight.Add(spinEditorButton1);
            this.UltraNumericEditorSolventA.Increment = 0D;
            this.UltraNumericEditorSolventA.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventA.Name = "UltraNumericEditorSolventA";
            this.UltraNumericEditorSolventA.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventA.PromptChar = ' ';
            this.UltraNumericEditorSolventA.ReadOnly = true;
            // 
            // ultraLabel12
            // 
            resources.ApplyResources(this.ultraLabel12, "ultraLabel12");
            this.ultraLabel12.Name = "ultraLabel12";
            // 
            // ultraLabel9
            // 
            resources.ApplyResources(this.ultraLabel9, "ultraLabel9");
            this.ultraLabel9.Name = "ultraLabel9";
            // 
            // UltraTextEditorSolventA2Name
            // 
            resources.ApplyResources(this.UltraTextEditorSolventA2Name, "UltraTextEditorSolventA2Name");
            this.UltraTextEditorSolventA2Name.Name = "UltraTextEditorSolventA2Name";
            // 
            // UltraTextEditorSolventA1Name
            // 
            resources.ApplyResources(this.UltraTextEditorSolventA1Name, "UltraTextEditorSolventA1Name");
            this.UltraTextEditorSolventA1Name.Name = "UltraTextEditorSolventA1Name";
            // 
            // UltraOptionSetSolventA
            // 
            resources.ApplyResources(this.UltraOptionSetSolventA, "UltraOptionSetSolventA");
            this.UltraOptionSetSolventA.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            valueListItem1.DataValue = "1";
            valueListItem2.DataValue = "2";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            this.UltraOptionSetSolventA.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.UltraOptionSetSolventA.ItemSpacingVertical = 11;
            this.UltraOptionSetSolventA.Name = "UltraOptionSetSolventA";
            this.UltraOptionSetSolventA.TextIndentation = 10;
            // 
            // ultraLabel7
            // 
            resources.ApplyResources(this.ultraLabel7, "ultraLabel7");
            this.ultraLabel7.Name = "ultraLabel7";
            // 
            // ultraLabel3
            // 
            resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
            this.ultraLabel3.Name = "ultraLabel3";
            // 
            // UltraNumericEditorSolventB
            // 
            resources.ApplyResources(this.UltraNumericEditorSolventB, "UltraNumericEditorSolventB");
            this.UltraNumericEditorSolventB.ButtonsRight.Add(spinEditorButton2);
            this.UltraNumericEditorSolventB.Increment = 0D;
            this.UltraNumericEditorSolventB.MaskInput = "{double:3.1}";
            this.UltraNumericEditorSolventB.Name = "UltraNumericEditorSolventB";
            this.UltraNumericEditorSolventB.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.UltraNumericEditorSolventB.PromptChar = ' ';
            // 
            // ultraLabel2
            // 
            resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
            this.ultraLabel2.Name = "ultraLabel2";
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // UltraCheckEditorSolventB
            // 
            resources.ApplyResources(this.UltraCheckEditorSolventB, "UltraCheckEditorSolventB");
            this.UltraCheckEditorSolventB.Name = "UltraCheckEditorSolventB";
            // 
            // UltraOptionSetSolventB
            // 
            resources.ApplyResources(this.UltraOptionSetSolventB, "UltraOptionSetSolventB");
            this.UltraOptionSetSolventB.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            valueListItem3.DataValue = "1";
            valueListItem4.DataValue = "2";
            resources.ApplyResources(valueListItem4, "valueListItem4");
            this.UltraOptionSetSolventB.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.UltraOptionSetSolventB.ItemSpacingVertical = 11;
            this.UltraOptionSetSolventB.Name = "UltraOptionSetSolventB";
            this.UltraOptionSetSolventB.TextIndentation = 10;
            // 
            // UltraTextEditorSolventB1Name
            // 
            resources.ApplyResources(this.UltraTextEditorSolventB1Name, "UltraTextEditorSolventB1Name");
            this.UltraTextEditorSolventB1Name.Name = "UltraTextEditorSolventB1Name";
            // 
            // UltraTextEditorSolventB2Name
            // 
            resources.ApplyResources(this.UltraTextEditorSolventB2Name, "UltraTextEditorSolventB2Name");
            this.UltraTextEditorSolventB2Name.Name = "UltraTextEditorSolventB2Name";
            // 
            // ultraLabel11
            // 
            resources.ApplyResources(this.ultraLabel11, "ultraLabel11");
            this.ultraLabel11.Name = "ultraLabel11";
            // 
            // ultraLabel10
            // 
            resources.ApplyResources(this.ultraLabel10, "ultraLabel10");
            this.ultraLabel10.Name = "ultraLabel10";
            // 
            // ultraTextEditorExtSolventB1
            // 
            resources.ApplyResources(this.ultraTextEditorExtSolventB1, "ultraTextEditorExtSolventB1");
            this.ultraTextEditorExtSolventB1.ButtonsRight.Add(dropDownEditorButton2);
            this.ultraTextEditorExtSolventB1.Name = "ultraTextEditorExtSolventB1";
            this.ultraTextEditorExtSolventB1.ReadOnly = true;
            this.ultraTextEditorExtSolventB1.AfterEditorButtonCloseUp += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ultraTextEditorExtSolventB1_AfterEditorButtonCloseUp);
            this.ultraTextEditorExtSolventB1.BeforeEditorButtonDropDown += new Infragistics.Win.UltraWinEditors.BeforeEditorButtonDropDownEventHandler(this.ultraTextEditorExtSolventB1_BeforeEditorButtonDropDown);
            // 
            // ultraTextEditorExtSolventB2
            // 
            resources.ApplyResources(this.ultraTextEditorExtSolventB2, "ultraTextEditorExtSolventB2");
            this.ultraTextEditorExtSolventB2.ButtonsRight.Add(dropDownEditorButton3);
            this.ultraTextEditorExtSolventB2.Name = "ultraTextEditorExtSolventB2";
            this.ultraTextEditorExtSolventB2.ReadOnly = true;
            this.ultraTextEditorExtSolventB2.AfterEditorButtonCloseUp += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ultraTextEditorExtSolventB2_AfterEditorButtonCloseUp);
            this.ultraTextEditorExtSolventB2.BeforeEditorButtonDropDown += new Infragistics.Win.UltraWinEditors.BeforeEditorButtonDropDownEventHandler(this.ultraTextEditorExtSolventB2_BeforeEditorButtonDropDown);
            // 
            // ultraGroupBoxSolventB
            // 
            resources.ApplyResources(this.ultraGroupBoxSolventB, "ultraGroupBoxSolventB");
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BorderColor = System.Drawing.Color.Transparent;
            this.ultraGroupBoxSolventB.Appearance = appearance1;
            this.ultraGroupBoxSolventB.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedRectangle;
            this.ultraGroupBoxSolventB.Controls.Add(this.ultraTextEditorExtSolventB2);
            this.ultraGroupBoxSolventB.Controls.Add(this.ultraTextEditorExtSolventB1);
            this.ultraGroupBoxSolventB.Controls.Add(this.ultraLabel10);
            this.ultraGroupBoxSolventB.Controls.Add(this.ultraLabel11);
            this.ultraGroupBoxSolventB.Controls.Add(this.UltraTextEditorSolventB2Name);
            this.ultraGroupBoxSolventB.Controls.Add(this.UltraTextEditorSolventB1Name);
            this.ultraGroupBoxSolventB.Controls.Add(this.UltraOptionSetSolventB);
            this.ultraGroupBoxSolventB.Name = "ultraGroupBoxSolventB";
            this.ultraGroupBoxSolventB.UseAppStyling = false;
            // 
            // PumpSolventsSSVExtendedType
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SolventsGroupBox);
            this.MinimumSize = new System.Drawing.Size(400, 160);
            this.Name = "PumpSolventsSSVExtendedType";
            ((System.ComponentModel.ISupportInitialize)(this.SolventsGroupBox)).EndInit();
            this.SolventsGroupBox.ResumeLayout(false);
            this.SolventsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorExtSolventA2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorExtSolventA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventA2Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventA1Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraOptionSetSolventA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraNumericEditorSolventB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraOptionSetSolventB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventB1Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditorSolventB2Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorExtSolventB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorExtSolventB2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSolventB)).EndInit();
            this.ultraGroupBoxSolventB.ResumeLayout(false);
            this.ultraGroupBoxSolventB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container for designer components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox SolventsGroupBox;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        /// <summary>
        /// Sits in SolventsGroupBox, outside ultraGroupBoxSolventB, which is what keeps it
        /// clickable when B is unused.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditorSolventB;
        /// <summary>
        /// Numeric editor for B's percentage: editable, with its mask and Enabled state driven by
        /// data bindings.
        /// </summary>
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor UltraNumericEditorSolventB;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorSolventA1Name;
        /// <summary>
        /// Option set for A's selected channel, bound two-way to SelectedSolventChannel of data[0].
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSetSolventA;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        /// <summary>
        /// Numeric editor for A's percentage, set ReadOnly in the designer, so it only displays the
        /// bound value.
        /// </summary>
        private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor UltraNumericEditorSolventA;
        /// <summary>
        /// ReadOnly extended-type boxes whose first right-hand button is a DropDownEditorButton;
        /// the constructor's cast to that type depends on the designer adding it at index 0.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorExtSolventA2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorExtSolventA1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorSolventA2Name;
        /// <summary>
        /// Transparent inner group box whose Enabled state follows B's Used flag and so switches
        /// B's channel controls on and off together.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxSolventB;
        /// <summary>
        /// B extended-type boxes live inside the B group box, unlike A's, which sit directly in
        /// SolventsGroupBox.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorExtSolventB2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorExtSolventB1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorSolventB2Name;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UltraTextEditorSolventB1Name;
        /// <summary>
        /// Option set for B's selected channel, bound two-way to SelectedSolventChannel of data[1].
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSetSolventB;
    }
}
