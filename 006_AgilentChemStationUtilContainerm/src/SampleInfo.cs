/*
 * Runs a modal WinForms dialog that edits sample information for up to two injectors, front and
 * back, and writes the result to a destination table. Init reads a SampleInfoData record from the
 * source table, Data2Form copies it into the controls, and AdjustDialog shows or hides tabs,
 * panels and buttons according to the mediator's instrument flags, the injectors of the chosen
 * method and the dialog Mode. Validating handlers check each field as focus leaves it. CloseDialog
 * then validates all children, copies the controls back with Form2Data and writes the record. Two
 * TokenizedFileName controls build data file names, resolving each token through a native call and
 * refreshing their preview once per second from a timer.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

using Agilent.ChemStation.Common;
using Agilent.ChemStation.CommonControls;
using Agilent.ChemStation.UI.ImageResourcesLib;
using Agilent.ChemStation.UI.NavigationTable;
using Agilent.ChemStation.UI.SynchronizeContainerElements;
using Agilent.ChemStation.Util.CustomFields.ValuesSetup;
using Agilent.ChemStation.Util.WinSDKLib;
using Agilent.ChemStation.Util.Containermigration.Properties;

namespace Agilent.ChemStation.Util.Containermigration
{
/// <summary>
/// Field values live in mData between Init and CloseDialog, and mMediator supplies the instrument
/// flags and stores the side settings. Init must run before the dialog is shown, because handlers
/// such as the token resolver, the vial validator and the button handlers read mData and mMediator,
/// and only Init creates them.
/// </summary>
public class SampleInfo : Form
{
    /// <summary>
    /// Standard hides the method row and keeps the Run button. Wizard and EditQueue show the method
    /// row and hide Run. Only Wizard keeps the add-to-head button, and only EditQueue replaces the
    /// title prefix with the queue title.
    /// </summary>
    public enum Mode
    {
        Standard,
        Wizard,
        EditQueue,
    }

    /// <summary>
    /// Builds the controls, hands the path and sub directory combos to the data path handler, fills
    /// the token lists of both file name controls and takes layout snapshots that AdjustDialog
    /// restores later. The second injector's width list is copied item by item from the first, so
    /// both lists have the same entries at the same indices, which Data2Form and Form2Data rely on
    /// when they map indices to widths.
    /// </summary>
    public SampleInfo()
    {
        InitializeComponent();
        this.mSelectDataPathHandler = new SelectDataPathHandler(this, this.errorProvider, this.comboBoxPath, this.comboBoxSubDirectory);

        InitFileNameControl(this.tokenizedFileName1, this.textBoxCounter1);
        InitFileNameControl(this.tokenizedFileName2, this.textBoxCounter2);

        // These snapshots are taken before any AdjustDialog call. AdjustDialog compares the group
        // box size with this one so that it shrinks the box at most once, and it restores both
        // values when the method uses both injectors.
        this.mOriginalGroupBoxDataFileSize = this.groupBoxDataFile.Size;
        this.mOriginalGroupBoxDataFileLocation = this.groupBoxDataFile.Location;
        // Base title without the instrument name. AdjustDialog appends the name to this value
        // rather than to the current title, so repeated calls do not pile names up.
        this.mOriginalText = base.Text;
        this.mOriginalSampleInfoSampleParametersFront = this.tabPageFront.Text;

        this.comboBoxCounterWidth2.Items.Clear();
        for (int i = 0; i < this.comboBoxCounterWidth1.Items.Count; i += 1)
        {
            this.comboBoxCounterWidth2.Items.Add(this.comboBoxCounterWidth1.Items[i]);
        }

        // Index 0 of the width list means no fixed width. Form2Data stores 0 for it, FormatCounter
        // leaves the counter unpadded, and both validators skip their digit check.
        this.comboBoxCounterWidth1.SelectedIndex = 0;
        this.comboBoxCounterWidth2.SelectedIndex = 0;

        // The width and increment selectors follow the counter box here and again in the two
        // VisibleChanged handlers, so they appear only while the file name control shows its
        // counter box.
        this.comboBoxCounterWidth1.Visible = this.textBoxCounter1.Visible;
        this.comboBoxCounterWidth2.Visible = this.textBoxCounter2.Visible;

        // Default increment entry. Data2Form falls back to this same index when the stored
        // increment is not found among the list texts.
        this.comboBoxCounterIncrement1.SelectedIndex = 9;
        this.comboBoxCounterIncrement2.SelectedIndex = 9;

        this.comboBoxCounterIncrement1.Visible = this.textBoxCounter1.Visible;
        this.comboBoxCounterIncrement2.Visible = this.textBoxCounter2.Visible;
    }

    /// <summary>
    /// Loads the token list from the native enumerator into one file name control, links its
    /// alternate counter box, sets the extension and sets the characters the control rejects. The
    /// constructor calls it once for each of the two file name controls.
    /// </summary>
    private void InitFileNameControl(TokenizedFileName tfn, TextBox CounterBox)
    {
        IntPtr pBUCH;
        IntPtr pChemStation;
        IntPtr pChemStation32;

        // Enumeration goes by index. Index 0 is fetched here and each later index at the end of
        // the loop body, and the loop stops at the first call that returns a null first pointer.
        // The returned int becomes the last AddToken argument for the token just read, with any
        // nonzero value meaning true.
        int hasToken = NativeMethods.GetSampleFileNmeToken(0, out pBUCH, out pChemStation, out pChemStation32);
        int uiIndex = 1;
        string BUCH;
        string ChemStation;
        string ChemStation32;
        while (pBUCH != IntPtr.Zero)
        {
            BUCH = Marshal.PtrToStringUni(pBUCH);
            // A missing second or third representation falls back to the first string, so AddToken
            // always receives three strings. For example, a token with only a first name is added
            // with that name in all three places.
            if (pChemStation != IntPtr.Zero)
            {
                ChemStation = Marshal.PtrToStringUni(pChemStation);
            }
            else
            {
                ChemStation = BUCH;
            }

            if (pChemStation32 != IntPtr.Zero)
            {
                ChemStation32 = Marshal.PtrToStringUni(pChemStation32);
            }
            else
            {
                ChemStation32 = BUCH;
            }

            // The flag passed here was returned by the call that produced these pointers, not by
            // the call made just below, so each token keeps its own flag.
            tfn.AddToken(BUCH, ChemStation, ChemStation32, hasToken != 0);
            hasToken = NativeMethods.GetSampleFileNmeToken(uiIndex, out pBUCH, out pChemStation, out pChemStation32);
            uiIndex += 1;
        }

        // The control's counter text comes from this text box. The constructor also uses the box's
        // visibility to decide whether the width and increment selectors are shown.
        tfn.SetAlternateCounterBox(CounterBox);

        // Resolved names carry this extension. Form2Data strips exactly Extension.Length
        // characters from the resolved name, so for ".D" it removes two characters.
        tfn.Extension = ".D";

        char[] inv = Path.GetInvalidFileNameChars();
        char[] custom = { '%', '@', '.', '\'' };

        // The array is sized for the platform's invalid file name characters plus the four extra
        // characters, then filled in that order with the running index i.
        char[] all = new char[inv.Length + custom.Length];
        int i = 0;
        foreach (char c in inv)
        {
            all[i++] = c;
        }

        foreach (char c in custom)
        {
            all[i++] = c;
        }

        tfn.InvalidCharacters(all);
    }

    /// <summary>
    /// Must be called once after construction and before the dialog is shown. It reads the source
    /// record, remembers the destination for CloseDialog, fills the controls and then lays them
    /// out. In EditQueue mode the layout follows the injectors of the record's own method; the
    /// other modes pass an empty method name to MethodInjectors.
    /// </summary>
    public void Init(string sourceReg, int sourceObj, string sourceTab, string destinationReg, int destinationObj, string destinationTab, Mode dlgMode, string titleAppendix)
    {
        this.mData = new SampleInfoData();
        this.mMediator = new ChemStationMediator();

        this.mMode = dlgMode;

        this.mDestReg = destinationReg;
        this.mDestObj = destinationObj;
        this.mDestTab = destinationTab;

        this.mData.Read(sourceReg, sourceObj, sourceTab, this.mMediator.Operator);
        // Custom field values are saved here so that Cancel can put them back with
        // RestoreCustomFields if the user changed them through the custom fields button.
        this.mMediator.SaveCustomFields();
        // Length limits are applied before Data2Form fills in values, and before the file name
        // examples are rendered, because MaxLengthFileName affects what the file name controls
        // accept.
        this.SetMaxLengths();
        this.Data2Form();
        // Both previews are rendered once so they show resolved names before the timer's first
        // tick. The message returned here is not used.
        string msg = string.Empty;
        this.tokenizedFileName1.UpdateExample(ref msg);
        this.tokenizedFileName2.UpdateExample(ref msg);

        if (this.mMode == Mode.EditQueue)
        {
            // Replaced before AdjustDialog runs, because AdjustDialog builds the window title from
            // this field.
            this.mOriginalText = Resources.SampleInfoQueueTitle;

            this.AdjustDialog(this.mMediator.MethodInjectors(this.mData.Method));
        }
        else
        {
            this.AdjustDialog(this.mMediator.MethodInjectors(string.Empty));
        }
    }

    /// <summary>
    /// Caps each input at the length the data record reports for that field. Front and back
    /// controls share one limit per field, and sample and internal standard amounts both use
    /// AmountLength.
    /// </summary>
    private void SetMaxLengths()
    {
        this.textBoxOperatorName.MaxLength = this.mData.OperatorLength;
        this.comboBoxSubDirectory.MaxLength = this.mData.SubDirLength;
        this.tokenizedFileName1.MaxLengthFileName = this.mData.ManualFileNameLength;
        this.tokenizedFileName2.MaxLengthFileName = this.mData.ManualFileNameLength;

        this.textBoxFractionStartLocation1.MaxLength = this.mData.FractionLocLength;
        this.textBoxFractionStartLocation2.MaxLength = this.mData.FractionLocLength;

        this.textBoxSampleName1.MaxLength = this.mData.SampleNameLength;
        this.textBoxSampleName2.MaxLength = this.mData.SampleNameLength;
        this.textBoxPlateId1.MaxLength = this.mData.PlateIdLength;
        this.textBoxPlateId2.MaxLength = this.mData.PlateIdLength;
        this.textBoxSampleAmount1.MaxLength = this.mData.AmountLength;
        this.textBoxSampleAmount2.MaxLength = this.mData.AmountLength;
        this.textBoxMultiplier1.MaxLength = this.mData.MultiplierLength;
        this.textBoxMultiplier2.MaxLength = this.mData.MultiplierLength;
        this.textBoxIstdAmount1.MaxLength = this.mData.AmountLength;
        this.textBoxIstdAmount2.MaxLength = this.mData.AmountLength;
        this.textBoxDilution1.MaxLength = this.mData.DilutionLength;
        this.textBoxDilution2.MaxLength = this.mData.DilutionLength;
        this.textBoxTargetMasses.MaxLength = this.mData.TargetMassLength;
        this.textBoxComment1.MaxLength = this.mData.CommentLength;
        this.textBoxComment2.MaxLength = this.mData.CommentLength;
    }

    /// <summary>
    /// Can run more than once: from Init, and again from buttonBrowseMethod_Click when a newly
    /// chosen method has a different injector set. For that reason each visibility setting is
    /// assigned in both directions, and tab pages are inserted or removed only after checking
    /// whether they are already present.
    /// </summary>
    private void AdjustDialog(ChemStationMediator.Inj MethodInjectors)
    {
        // we already know authentication status at the start
        this.textBoxOperatorName.Enabled = !this.mMediator.Authenticated;

        // sub directory from data file tab
        if (this.mMediator.VersionControlled)
        {
            // Under version control the sub directory cannot be chosen, so its text and item list
            // are cleared as well as the box being disabled.
            this.comboBoxSubDirectory.Enabled = false;
            this.comboBoxSubDirectory.Text = string.Empty;
            this.comboBoxSubDirectory.Items.Clear();
            this.comboBoxSubDirectory.SelectedItem = 0;
        }

        // The title is rebuilt from the saved base text on every call, so changing the method does
        // not repeat the instrument name.
        base.Text = this.mOriginalText + this.mMediator.InstrumentName;

        // These are default sample parameters
        bool isWellplateSampler = this.mMediator.WellplateSampler;
        // Plate id fields on both tabs appear only for a wellplate sampler.
        this.textBoxPlateId1.Visible = isWellplateSampler;
        this.labelPlateId1.Visible = isWellplateSampler;
        this.textBoxPlateId2.Visible = isWellplateSampler;
        this.labelPlateId2.Visible = isWellplateSampler;

        bool isMsd = this.mMediator.IsMassSpec;
        // The target mass field sits only on the front tab and is shown only for a mass
        // spectrometer.
        this.textBoxTargetMasses.Visible = isMsd;
        this.labelTargetMasses.Visible = isMsd;

        if (isMsd)
        {
            bool isFia = this.mMediator.IsFiaOn;
            bool isManualInjector = this.mMediator.UseExternalInjector;
            // With flow injection or an external injector active, the front vial and plate id are
            // disabled, and the aside label names which of the two is active, or both. Only front
            // tab controls are touched here; the back tab's vial and aside label are left as they
            // are.
            this.textBoxVial1.Enabled = !isFia && !isManualInjector;
            this.textBoxPlateId1.Enabled = !(isFia || isManualInjector);
            if (isFia || isManualInjector)
            {
                if (isFia && isManualInjector)
                {
                    this.labelVialAsideNote1.Text = Resources.SampleInfoAsideFiaManual;
                }
                else if (isFia)
                {
                    this.labelVialAsideNote1.Text = Resources.SampleInfoAsideFia;
                }
                else
                {
                    this.labelVialAsideNote1.Text = Resources.SampleInfoAsideManualInj;
                }
            }
        }

        // Afraco sample locations only for Afraco enabled instruments
        bool isAfraco = this.mMediator.AfracoExists;
        // Fraction start location fields on both tabs are shown only when the mediator reports
        // that feature present.
        this.labelFractionStartLocation1.Visible = isAfraco;
        this.textBoxFractionStartLocation1.Visible = isAfraco;
        this.labelFractionStartLocation2.Visible = isAfraco;
        this.textBoxFractionStartLocation2.Visible = isAfraco;

        // IDA Process Method Path
        bool IdaEnabled = this.mMediator.IdaEnabled;
        // Process method rows and their browse buttons on both tabs follow the mediator's
        // IdaEnabled flag.
        this.labelProcessMethod1.Visible = IdaEnabled;
        this.textBoxProcessMethod1.Visible = IdaEnabled;
        this.buttonBrowseIdaMethodFront.Visible = IdaEnabled;
        this.labelProcessMethod2.Visible = IdaEnabled;
        this.textBoxProcessMethod2.Visible = IdaEnabled;
        this.buttonBrowseIdaMethodBack.Visible = IdaEnabled;

        // valid for method injectors
        bool isFrontInj = (MethodInjectors == ChemStationMediator.Inj.MI_FRONT) || (MethodInjectors == ChemStationMediator.Inj.MI_BOTH);
        // The front tab is inserted at index 0 and the back tab is appended, so when both are
        // present the order is always front, back, whatever order earlier calls used.
        if (isFrontInj)
        {
            if (this.tabControlSampleParameters.TabPages.IndexOf(this.tabPageFront) < 0)
            {
                this.tabControlSampleParameters.TabPages.Insert(0, this.tabPageFront);
            }
        }
        else
        {
            if (this.tabControlSampleParameters.TabPages.IndexOf(this.tabPageFront) >= 0)
            {
                this.tabControlSampleParameters.TabPages.Remove(this.tabPageFront);
            }
        }

        // Panel visibility is the state that curMethodInjectors, the token resolver and the timer
        // read back later, so it must stay in step with the tab pages.
        this.panelDataFile1.Visible = isFrontInj;

        bool isBackInj = (MethodInjectors == ChemStationMediator.Inj.MI_BACK) || (MethodInjectors == ChemStationMediator.Inj.MI_BOTH);
        if (isBackInj)
        {
            if (this.tabControlSampleParameters.TabPages.IndexOf(this.tabPageBack) < 0)
            {
                this.tabControlSampleParameters.TabPages.Add(this.tabPageBack);
            }
        }
        else
        {
            if (this.tabControlSampleParameters.TabPages.IndexOf(this.tabPageBack) >= 0)
            {
                this.tabControlSampleParameters.TabPages.Remove(this.tabPageBack);
            }
        }

        // The front-only caption is used only when the back injector is absent and the instrument
        // is not GC. Every other case restores the caption captured in the constructor.
        if (isFrontInj && (!isBackInj) && (!this.mMediator.IsGC))
        {
            this.tabPageFront.Text = Resources.SampleInfoSampleParametersFrontOnly;
        }
        else
        {
            this.tabPageFront.Text = this.mOriginalSampleInfoSampleParametersFront;
        }

        this.panelDataFile2.Visible = isBackInj;

        // If any signal manual file name disable this lables
        this.labelCounterStart.Visible = this.textBoxCounter1.Visible || this.textBoxCounter2.Visible;
        // The shared column labels appear when either counter box is visible.
        this.labelCounterWidth.Visible = this.labelCounterStart.Visible;
        this.labelCounterIncrement.Visible = this.labelCounterStart.Visible;

        // Adjust BoxGroup
        if (MethodInjectors != ChemStationMediator.Inj.MI_BOTH)
        {
            // The height shrinks by the vertical gap between the two data file panels, and the box
            // moves down by half of it to stay centred. For example, a 28 pixel gap gives a box 28
            // pixels shorter moved down 14. Comparing against the snapshot stops a second call
            // from shrinking it again.
            if (this.groupBoxDataFile.Size == this.mOriginalGroupBoxDataFileSize)
            {
                int diff = this.panelDataFile2.Location.Y - this.panelDataFile1.Location.Y;
                this.groupBoxDataFile.Size = new Size(this.groupBoxDataFile.Size.Width, this.groupBoxDataFile.Size.Height - diff);
                this.groupBoxDataFile.Location = new Point(this.groupBoxDataFile.Location.X, this.groupBoxDataFile.Location.Y + (diff / 2));
            }
        }
        else
        {
            // Both injectors need both panels, so the constructor's size and location come back
            // even after an earlier shrink.
            this.groupBoxDataFile.Size = this.mOriginalGroupBoxDataFileSize;
            this.groupBoxDataFile.Location = this.mOriginalGroupBoxDataFileLocation;
        }

        if (!this.mMediator.CustomFieldsAllowed)
        {
            // The button is hidden only. Nothing in this method shows it again, so a later call
            // will not bring it back.
            this.buttonCustomFields.Hide();
        }

        if (this.mMode == Mode.Standard)
        {
            this.labelMethod.Visible = false;
            this.textBoxMethod.Visible = false;
            this.buttonBrowseMethod.Visible = false;
            // The height drops by 25 pixels to drop the hidden method row. The method browse
            // button, which is the only thing that triggers a second AdjustDialog call, is hidden
            // in this mode, so the reduction happens once.
            base.Size = new Size(base.Size.Width, base.Size.Height - 25);
            this.buttonAddToHeadOfQueue.Visible = false;
        }
        else
        {
            // Wizard, EditQueue
            this.buttonRunMethod.Visible = false;
            if (this.mMode == Mode.EditQueue)
            {
                this.buttonAddToHeadOfQueue.Visible = false;
            }
            else
            {
                // OK Button must be right aligned to AddToHeadOfQueue
                int width = this.buttonOK.Size.Width;
                // The OK button takes the add-to-head button's size and place, and the add-to-head
                // button moves to OK's old spot, shifted left by OK's growth so the right edges
                // stay aligned. For example, if OK grows from 75 to 120 pixels wide, the old X is
                // moved 45 pixels left.
                this.buttonOK.Size = this.buttonAddToHeadOfQueue.Size;
                Point loc = this.buttonOK.Location;

                Point oldLoc = new Point(loc.X - (this.buttonOK.Width - width), this.buttonOK.Location.Y);
                this.buttonOK.Location = this.buttonAddToHeadOfQueue.Location;
                this.buttonAddToHeadOfQueue.Location = oldLoc;

                this.buttonOK.Text = Resources.SampleInfoAddToBack;
                this.buttonOK.TextAlign = ContentAlignment.MiddleRight;

                // The queue tail bitmap is loaded and made transparent only while OK has no image,
                // so a repeated call does not replace it.
                if (this.buttonOK.Image == null)
                {
                    Bitmap bmp = ImageResources.BitmapQueueAddTail;
                    bmp.MakeTransparent(Color.Magenta);
                    this.buttonOK.Image = bmp;
                }
            }
        }
    }

    /// <summary>
    /// Derives the current injector set from the data file panels that AdjustDialog left visible,
    /// not from the method. A hidden front panel yields MI_BACK without the back panel being
    /// checked.
    /// </summary>
    private ChemStationMediator.Inj curMethodInjectors
    {
        get
        {
            if (this.panelDataFile1.Visible)
            {
                if (this.panelDataFile2.Visible)
                {
                    return ChemStationMediator.Inj.MI_BOTH;
                }

                return ChemStationMediator.Inj.MI_FRONT;
            }

            return ChemStationMediator.Inj.MI_BACK;
        }
    }

    /// <summary>
    /// Copies the record into the controls. Per-injector controls are found by name with a numeric
    /// suffix, so one loop body serves both injectors. An empty method in the record falls back to
    /// the mediator's default method.
    /// </summary>
    private void Data2Form()
    {
        // Operator is also available in TokenizedFileName ({Operator}) and
        // in the Wizard NavTable control.
        // We pass the Operator to the Tokenized control initially and
        // make sure that changes of the Operator via the Wizard are
        // reflected in here.
        this.textBoxOperatorName.Text = this.mData.Operator;
        this.comboBoxSubDirectory.Text = this.mData.SubDir;
        this.textBoxTargetMasses.Text = this.mData.TargetMasses;
        if (!string.IsNullOrEmpty(this.mData.Method))
        {
            this.textBoxMethod.Text = this.mData.Method;
        }
        else
        {
            this.textBoxMethod.Text = this.mMediator.DefaultMethod;
        }

        // use Finds instead of using indices, as this function may be called
        // multiple times and then the order of the controls has changed already
        Control.ControlCollection cc = this.Controls;
        // iIndex 0 fills the controls whose names end in 1, and iIndex 1 fills those ending in 2.
        // Find searches recursively because these controls sit inside panels and tab pages, not
        // directly on the form.
        for (int iIndex = 0; iIndex <= 1; iIndex += 1)
        {
            Control[] ca = null;
            string iIndex1Based = (iIndex + 1).ToString(CultureInfo.InvariantCulture);

            ca = cc.Find(string.Format(CultureInfo.InvariantCulture, "tokenizedFileName{0}", iIndex1Based), true);
            if (ca.Length > 0)
            {
                string fileNamePattern = this.mData.SampleData[iIndex].FileNamePattern;
                // A record without a pattern shows its stored manual file name as the pattern, so
                // plain names still appear in the control.
                if (string.IsNullOrEmpty(fileNamePattern))
                {
                    fileNamePattern = this.mData.SampleData[iIndex].ManualFileName;
                }

                TokenizedFileName tokCtrl = (TokenizedFileName)ca[0];
                tokCtrl.FileName = fileNamePattern;
            }

            ca = cc.Find(string.Format(CultureInfo.InvariantCulture, "comboBoxCounterWidth{0}", iIndex1Based), true);
            if (ca.Length > 0)
            {
                ComboBox cb = (ComboBox)ca[0];
                int counterWidth = this.mData.SampleData[iIndex].CounterWidth;
                string stringVal = counterWidth.ToString();
                // The search starts at 1 because index 0 means no fixed width. For example, a
                // stored width of 4 selects the entry whose text is "4". A stored 0, or a width
                // not in the list, leaves i at Count and selects index 0.
                int i = 1;
                for (; i < cb.Items.Count; i += 1)
                {
                    if (stringVal == (string)cb.Items[i])
                    {
                        cb.SelectedIndex = i;
                        break;
                    }
                }

                if (i >= cb.Items.Count)
                {
                    cb.SelectedIndex = 0;
                }
            }

            ca = cc.Find(string.Format(CultureInfo.InvariantCulture, "comboBoxCounterIncrement{0}", iIndex1Based), true);
            if (ca.Length > 0)
            {
                ComboBox cb = (ComboBox)ca[0];
                string d = this.mData.SampleData[iIndex].CounterIncrement.ToString();
                // Increments are matched by text from index 0. An unmatched value selects index 9,
                // the same default the constructor sets.
                int i = 0;
                for (; i < cb.Items.Count; i += 1)
                {
                    if (d == (string)cb.Items[i])
                    {
                        cb.SelectedIndex = i;
                        break;
                    }
                }

                if (i >= cb.Items.Count)
                {
                    cb.SelectedIndex = 9;
                }
            }

            ca = cc.Find(string.Format(CultureInfo.InvariantCulture, "textBoxCounter{0}", iIndex1Based), true);
            if (ca.Length > 0)
            {
                TextBox textBoxCounter = (TextBox)ca[0];
                textBoxCounter.Text = this.mData.SampleData[iIndex].Counter;
            }

            ca = cc.Find(string.Format(CultureInfo.InvariantCulture, "textBoxVial{0}", iIndex1Based), true);
            if (ca.Length > 0)
            {
                TextBox tb = (TextBox)ca[0];
                // The vial is stored as an int and shown in the mediator's rendered form.
                // textBoxVial_Validating uses the same renderer, so the text looks the same before
                // and after editing.
                tb.Text = ChemStationMediator.RenderVialLocation(Convert.ToInt32(this.mData.SampleData[iIndex].Vial, CultureInfo.InvariantCulture));
            }

            ca = cc.Find(string.Format(CultureInfo.InvariantCulture, "textBoxFractionStartLocation{0}", iIndex1Based), true);
            if (ca.Length > 0)
            {
                TextBox tb = (TextBox)ca[0];
                tb.Text = this.mData.SampleData[iIndex].FractionStartLocation;
            }

            ca = cc.Find(string.Format(CultureInfo.InvariantCulture, "textBoxSampleName{0}", iIndex1Based), true);
            if (ca.Length > 0)
            {
                TextBox tb = (TextBox)ca[0];
                tb.Text = this.mData.SampleData[iIndex].SampleName;
            }

            ca = cc.Find(string.Format(CultureInfo.InvariantCulture, "textBoxPlateId{0}", iIndex1Based), true);
            if (ca.Length > 0)
            {
                TextBox tb = (TextBox)ca[0];
                tb.Text = this.mData.SampleData[iIndex].PlateId;
            }

            ca = cc.Find(string.Format(CultureInfo.InvariantCulture, "textBoxSampleAmount{0}", iIndex1Based), true);
            if (ca.Length > 0)
            {
                TextBox tb = (TextBox)ca[0];
                // Numbers are written with the invariant culture, which the validating handlers
                // and Form2Data also use to parse them. A value therefore round-trips as "1.5"
                // whatever the user's locale.
                tb.Text = Convert.ToString(this.mData.SampleData[iIndex].SampleAmount, CultureInfo.InvariantCulture);
            }

            ca = cc.Find(string.Format(CultureInfo.InvariantCulture, "textBoxIstdAmount{0}", iIndex1Based), true);
            if (ca.Length > 0)
            {
                TextBox tb = (TextBox)ca[0];
                tb.Text = Convert.ToString(this.mData.SampleData[iIndex].InternalStdAmount, CultureInfo.InvariantCulture);
            }

            ca = cc.Find(string.Format(CultureInfo.InvariantCulture, "textBoxMultiplier{0}", iIndex1Based), true);
            if (ca.Length > 0)
            {
                TextBox tb = (TextBox)ca[0];
                tb.Text = Convert.ToString(this.mData.SampleData[iIndex].Multiplier, CultureInfo.InvariantCulture);
            }

            ca = cc.Find(string.Format(CultureInfo.InvariantCulture, "textBoxDilution{0}", iIndex1Based), true);
            if (ca.Length > 0)
            {
                TextBox tb = (TextBox)ca[0];
                tb.Text = Convert.ToString(this.mData.SampleData[iIndex].Dilution, CultureInfo.InvariantCulture);
            }

            ca = cc.Find(string.Format(CultureInfo.InvariantCulture, "textBoxComment{0}", iIndex1Based), true);
            if (ca.Length > 0)
            {
                TextBox tb = (TextBox)ca[0];
                tb.Text = Convert.ToString(this.mData.SampleData[iIndex].Comment, CultureInfo.InvariantCulture);
            }
        }

        // The path list is filled from the mediator. Selection prefers the recent path, then the
        // configured path, then the first entry.
        Collection<string> dataPaths = this.mMediator.DataPaths;

        string recentPath = this.mMediator.RecentDataPath;
        bool bFound = false;
        foreach (string s in dataPaths)
        {
            this.comboBoxPath.Items.Add(s);

            // Paths are matched without regard to case. This loop has no break because every path
            // must still be added to the list.
            if (string.Equals(s, recentPath, StringComparison.InvariantCultureIgnoreCase))
            {
                this.comboBoxPath.SelectedItem = s;
                bFound = true;
            }
        }

        if (!bFound)
        {
            // The configured data path is the second choice when the recent path is not in the
            // list.
            recentPath = this.mMediator.ConfigDataPath;

            foreach (string s in dataPaths)
            {
                if (string.Equals(s, recentPath, StringComparison.InvariantCultureIgnoreCase))
                {
                    this.comboBoxPath.SelectedItem = s;
                    bFound = true;
                    break;
                }
            }

            if (!bFound)
            {
                // Neither preferred path matched, so the first list entry is selected.
                this.comboBoxPath.SelectedIndex = 0;
            }
        }

        // IDA
        this.textBoxProcessMethod1.Text = this.mMediator.IDAMethodFront;
        // Process method names come from the mediator rather than from mData, and Form2Data writes
        // them back to the mediator.
        this.textBoxProcessMethod2.Text = this.mMediator.IDAMethodBack;
    }

    /// <summary>
    /// Copies the controls back into mData, the reverse of Data2Form. The argument is the injector
    /// set of the method in use and decides which duplicate vial gets cleared. CloseDialog calls it
    /// only after ValidateChildren and the sub directory check have passed.
    /// </summary>
    private void Form2Data(ChemStationMediator.Inj MethodInjectors)
    {
        this.mData.Operator = this.textBoxOperatorName.Text;
        this.mData.SubDir = this.comboBoxSubDirectory.Text;
        this.mData.TargetMasses = this.textBoxTargetMasses.Text;
        this.mData.DataPath = this.comboBoxPath.Text;
        // The method is taken from the form only outside Standard mode, where the method row is
        // visible.
        if (this.mMode != Mode.Standard)
        {
            this.mData.Method = this.textBoxMethod.Text;
        }

        // use Finds instead of using indices, as this function may be called
        // multiple times and then the order of the controls has changed already
        Control.ControlCollection cc = this.Controls;
        for (int iIndex = 0; iIndex <= 1; iIndex += 1)
        {
            Control[] ca = null;
            string iIndex1Based = (iIndex + 1).ToString(CultureInfo.InvariantCulture);

            ca = cc.Find(string.Format(CultureInfo.InvariantCulture, "tokenizedFileName{0}", iIndex1Based), true);
            if (ca.Length > 0)
            {
                TokenizedFileName tokCtrl = (TokenizedFileName)ca[0];
                string resolvedFileName = tokCtrl.ResolvedFileName;
                // Stores the resolved name without its extension, plus the raw pattern so
                // Data2Form can show it again. For example, with extension ".D" a resolved
                // "Run001.D" becomes "Run001".
                this.mData.SampleData[iIndex].ManualFileName = resolvedFileName.Substring(0, resolvedFileName.Length - tokCtrl.Extension.Length);
                this.mData.SampleData[iIndex].FileNamePattern = tokCtrl.FileName;
            }

            ca = cc.Find(string.Format(CultureInfo.InvariantCulture, "textBoxCounter{0}", iIndex1Based), true);
            if (ca.Length > 0)
            {
                TextBox tb = (TextBox)ca[0];
                this.mData.SampleData[iIndex].Counter = tb.Text;
            }

            ca = cc.Find(string.Format(CultureInfo.InvariantCulture, "comboBoxCounterWidth{0}", iIndex1Based), true);
            if (ca.Length > 0)
            {
                ComboBox cb = (ComboBox)ca[0];
                // Index 0 stores width 0, meaning no fixed width. Other entries store the number
                // parsed from the entry's text.
                if (cb.SelectedIndex == 0)
                {
                    this.mData.SampleData[iIndex].CounterWidth = 0;
                }
                else
                {
                    this.mData.SampleData[iIndex].CounterWidth = int.Parse((string)cb.SelectedItem);
                }
            }

            ca = cc.Find(string.Format(CultureInfo.InvariantCulture, "comboBoxCounterIncrement{0}", iIndex1Based), true);
            if (ca.Length > 0)
            {
                ComboBox cb = (ComboBox)ca[0];
                // The increment is the number parsed from the selected entry's text.
                this.mData.SampleData[iIndex].CounterIncrement = int.Parse((string)cb.SelectedItem);
            }

            ca = cc.Find(string.Format(CultureInfo.InvariantCulture, "textBoxVial{0}", iIndex1Based), true);
            if (ca.Length > 0)
            {
                TextBox tb = (TextBox)ca[0];
                string vialErrMsg = string.Empty;
                string textBoxVial = tb.Text;
                int iVal = this.mData.SampleData[iIndex].Vial;
                // The vial changes only when the mediator accepts the text. Otherwise it keeps the
                // value from Init or the last one accepted by textBoxVial_Validating.
                if (ChemStationMediator.CheckVialLocation(iIndex, ref iVal, ref textBoxVial, out vialErrMsg))
                {
                    this.mData.SampleData[iIndex].Vial = iVal;
                }
            }

            ca = cc.Find(string.Format(CultureInfo.InvariantCulture, "textBoxFractionStartLocation{0}", iIndex1Based), true);
            if (ca.Length > 0)
            {
                TextBox tb = (TextBox)ca[0];
                this.mData.SampleData[iIndex].FractionStartLocation = tb.Text;
            }

            ca = cc.Find(string.Format(CultureInfo.InvariantCulture, "textBoxSampleName{0}", iIndex1Based), true);
            if (ca.Length > 0)
            {
                TextBox tb = (TextBox)ca[0];
                this.mData.SampleData[iIndex].SampleName = tb.Text;
            }

            ca = cc.Find(string.Format(CultureInfo.InvariantCulture, "textBoxPlateId{0}", iIndex1Based), true);
            if (ca.Length > 0)
            {
                TextBox tb = (TextBox)ca[0];
                this.mData.SampleData[iIndex].PlateId = tb.Text;
            }

            ca = cc.Find(string.Format(CultureInfo.InvariantCulture, "textBoxSampleAmount{0}", iIndex1Based), true);
            if (ca.Length > 0)
            {
                TextBox tb = (TextBox)ca[0];
                // Amounts, multiplier and dilution are parsed with the invariant culture, the same
                // culture the validating handlers used when they checked these texts.
                this.mData.SampleData[iIndex].SampleAmount = Convert.ToDouble(tb.Text, CultureInfo.InvariantCulture);
            }

            ca = cc.Find(string.Format(CultureInfo.InvariantCulture, "textBoxIstdAmount{0}", iIndex1Based), true);
            if (ca.Length > 0)
            {
                TextBox tb = (TextBox)ca[0];
                this.mData.SampleData[iIndex].InternalStdAmount = Convert.ToDouble(tb.Text, CultureInfo.InvariantCulture);
            }

            ca = cc.Find(string.Format(CultureInfo.InvariantCulture, "textBoxMultiplier{0}", iIndex1Based), true);
            if (ca.Length > 0)
            {
                TextBox tb = (TextBox)ca[0];
                this.mData.SampleData[iIndex].Multiplier = Convert.ToDouble(tb.Text, CultureInfo.InvariantCulture);
            }

            ca = cc.Find(string.Format(CultureInfo.InvariantCulture, "textBoxDilution{0}", iIndex1Based), true);
            if (ca.Length > 0)
            {
                TextBox tb = (TextBox)ca[0];
                this.mData.SampleData[iIndex].Dilution = Convert.ToDouble(tb.Text, CultureInfo.InvariantCulture);
            }

            ca = cc.Find(string.Format(CultureInfo.InvariantCulture, "textBoxComment{0}", iIndex1Based), true);
            if (ca.Length > 0)
            {
                TextBox tb = (TextBox)ca[0];
                this.mData.SampleData[iIndex].Comment = tb.Text;
            }
        }

        // clear defaultvial if same
        if ((this.mData.SampleData[0].Vial >= 0) && (this.mData.SampleData[0].Vial == this.mData.SampleData[1].Vial))
        {
            // When both injectors hold the same non-negative vial, the vial of the injector the
            // method does not use is reset to -1. For example, front and back both at 12 with a
            // front-only method leaves back at -1. With MI_BOTH neither vial changes here.
            if (MethodInjectors == ChemStationMediator.Inj.MI_BACK)
            {
                this.mData.SampleData[0].Vial = -1;
            }

            if (MethodInjectors == ChemStationMediator.Inj.MI_FRONT)
            {
                this.mData.SampleData[1].Vial = -1;
            }
        }

        // IDA Method
        this.mMediator.IDAMethodFront = this.textBoxProcessMethod1.Text;
        this.mMediator.IDAMethodBack = this.textBoxProcessMethod2.Text;
    }

    /// <summary>
    /// Puts back the custom field values saved in Init and closes with Cancel. The button has
    /// CausesValidation off, so Cancel works even while a field is invalid.
    /// </summary>
    private void buttonCancel_Click(object sender, EventArgs e)
    {
        this.mMediator.RestoreCustomFields();
        this.DialogResult = DialogResult.Cancel;
        this.Close();
    }

    /// <summary>
    /// Saves and closes. The steps run in this order: custom field check, validation of all
    /// children, sub directory check, Form2Data, write, mode-specific update, optional run macro,
    /// and finally the DialogResult. Any failed step returns and leaves the dialog open.
    /// </summary>
    private void CloseDialog(bool runAfterwards, bool addToHead)
    {
        // case CustomFields - method check
        if (this.mMediator.CustomFieldsAllowed)
        {
            if (this.mMode == Mode.Standard)
            {
                if (!ValuesSetupController.MethodValuesCheckOnClosingEditor(runAfterwards || (this.mMode != Mode.Standard)))
                {
                    return;
                }
            }
            else
            {
                // Outside Standard mode the chosen method is loaded under the name _CF_Method and
                // its custom fields are checked against the destination. If the load fails, the
                // check is skipped and closing goes on.
                if (this.mMediator.LoadDAMethod(this.textBoxMethod.Text, "_CF_Method"))
                {
                    if (!ValuesSetupController.MethodValuesCheckOnClosingEditor(this.textBoxMethod.Text, "_CF_Method", this.mDestReg, true))
                    {
                        return;
                    }
                }
            }
        }

        // ValidateChildren runs every Validating handler, so fields the user never focused are
        // checked too. Any cancelled handler stops the close.
        if (!this.ValidateChildren())
        {
            return;
        }

        // The sub directory error lives on the shared error provider, which the constructor handed
        // to SelectDataPathHandler. Any non-empty error text is shown in a message box and blocks
        // closing.
        string str = this.errorProvider.GetError(this.comboBoxSubDirectory);
        if (!string.IsNullOrEmpty(str))
        {
            MessageBox.Show(str, this.labelSubDirectory.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }

        if (this.mMode != Mode.Standard)
        {
            // Outside Standard mode the injector set comes from the method in the text box,
            // matching what AdjustDialog used for the layout.
            this.Form2Data(this.mMediator.MethodInjectors(this.textBoxMethod.Text));
        }
        else
        {
            this.Form2Data(this.mMediator.MethodInjectors(string.Empty));
        }

        // The record goes to the destination given to Init before any run or queue step. A failing
        // run macro therefore leaves the record written but the dialog still open.
        this.mData.Write(this.mDestReg, this.mDestObj, this.mDestTab);

        if (this.mMode != Mode.Standard)
        {
            // Wizard and EditQueue update the record's defaults. Standard instead pushes the sub
            // directory and data path to the mediator and reloads the native sample info.
            this.mData.UpdateDefaults();
        }
        else
        {
            // update in BNTSLOT.inc only
            this.mMediator.DataSubDir = this.mData.SubDir;
            this.mMediator.RecentDataPath = this.mData.DataPath;
            this.mMediator.CurrentDataPath = this.mData.DataPath;

            // update the dop object
            MSG curMsg = default(MSG);
            NativeMethods.LoadSampleInfo(IntPtr.Zero, new StringBuilder("_CONFIG"), 1, IntPtr.Zero, ref curMsg);
        }

        if (runAfterwards)
        {
            // If the run macro reports failure, the method returns before setting a DialogResult,
            // so the dialog stays open.
            if (!this.mMediator.CallRunMacro())
            {
                return;
            }
        }

        if (addToHead)
        {
            // calling dialog shall add sample into queue at head (row index zero)
            this.DialogResult = DialogResult.Retry;
        }
        else
        {
            this.DialogResult = DialogResult.OK;
        }

        this.Close();
    }

    private void buttonOK_Click(object sender, EventArgs e)
    {
        // OK saves and closes with DialogResult.OK and neither runs the method nor asks for the
        // head of the queue.
        this.CloseDialog(false, false);
    }

    private void buttonRunMethod_Click(object sender, EventArgs e)
    {
        // Run saves, starts the run macro, and closes with OK only if the macro succeeds.
        this.CloseDialog(true, false);
    }

    private void buttonAddToHeadOfQueue_Click(object sender, EventArgs e)
    {
        // Saves like OK but closes with Retry, which the caller reads as a request to insert at
        // the head of the queue.
        this.CloseDialog(false, true);
    }

    /// <summary>
    /// Standard mode edits custom field values for the current method. Other modes first load the
    /// chosen method under _CF_Method and do nothing if that load fails.
    /// </summary>
    private void buttonCustomFields_Click(object sender, EventArgs e)
    {
        if (this.mMode == Mode.Standard)
        {
            ValuesSetupController.MethodValuesSetupFromEditor();
        }
        else
        {
            if (this.mMediator.LoadDAMethod(this.textBoxMethod.Text, "_CF_Method"))
            {
                ValuesSetupController.MethodValuesSetupFromEditor(this.textBoxMethod.Text, "_CF_Method", this.mDestReg);
            }
        }
    }

    /// <summary>
    /// Routes F1 help to the same handler as the Help button and marks the event handled, so it is
    /// not passed on to parent controls.
    /// </summary>
    private void OnHelpRequested(object sender, HelpEventArgs hlpevent)
    {
        this.buttonHelp_Click(sender, hlpevent);
        hlpevent.Handled = true;
    }

    private void buttonHelp_Click(object sender, EventArgs e)
    {
        if (this.mMode == Mode.Standard)
        {
            this.mMediator.CallHelp(104); // IDH_PLG_SAMPLEINFO
        }
        else
        {
            this.mMediator.CallHelp(114); // IDH_PLG_WIZARD_SAMPLEINFO
        }
    }

    /// <summary>
    /// Lets the user pick a method and re-lays out the dialog only when the picked method's
    /// injector set differs from the one shown by the panels. Cancelling the picker leaves
    /// everything unchanged.
    /// </summary>
    private void buttonBrowseMethod_Click(object sender, EventArgs e)
    {
        using (DialogContainerElements dlg = new DialogContainerElements(ElementType.Methods, ContextType.LocalEtcMethods))
        {
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                this.textBoxMethod.Text = dlg.selectedElement;

                ChemStationMediator.Inj inj = this.mMediator.MethodInjectors(this.textBoxMethod.Text);
                if (this.curMethodInjectors != inj)
                {
                    this.AdjustDialog(inj);
                }
            }
        }
    }

    private void buttonBrowseIdaMethodFront_Click(object sender, EventArgs e)
    {
        // The picker starts in the configured method folder on every call. Only the file name is
        // kept, without the folder; for example, a chosen file in that folder yields just its name
        // with extension.
        this.openFileDialogIdaMethod.InitialDirectory = this.mMediator.ConfigMethodPath;
        DialogResult res = this.openFileDialogIdaMethod.ShowDialog();
        if (res == DialogResult.OK)
        {
            this.textBoxProcessMethod1.Text = Path.GetFileName(this.openFileDialogIdaMethod.FileName);
        }
    }

    private void buttonBrowseIdaMethodBack_Click(object sender, EventArgs e)
    {
        this.openFileDialogIdaMethod.InitialDirectory = this.mMediator.ConfigMethodPath;
        DialogResult res = this.openFileDialogIdaMethod.ShowDialog();
        if (res == DialogResult.OK)
        {
            this.textBoxProcessMethod2.Text = Path.GetFileName(this.openFileDialogIdaMethod.FileName);
        }
    }

    /// <summary>
    /// Used by the multiplier and dilution boxes. The value must parse with the invariant culture
    /// and be strictly greater than zero, so "0" and "abc" both get the same error. Cancel is set
    /// first and cleared only on success.
    /// </summary>
    private void textBox_DoubleValidating(object sender, CancelEventArgs e)
    {
        e.Cancel = true;
        TextBox box = sender as TextBox;
        double d = 1.0;
        if (!Double.TryParse(box.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
        {
            this.errorProvider.SetError((Control)box, Resources.SampleInfoErrorValueGreaterZero);
        }
        else if (d <= 0)
        {
            this.errorProvider.SetError((Control)box, Resources.SampleInfoErrorValueGreaterZero);
        }
        else
        {
            e.Cancel = false;
            this.errorProvider.SetError((Control)box, string.Empty);
        }
    }

    /// <summary>
    /// Used by the sample amount and internal standard amount boxes. Same as the strict check,
    /// except that zero is accepted: "0" passes and "-0.5" fails.
    /// </summary>
    private void textBox_DoubleZeroIncludedValidating(object sender, CancelEventArgs e)
    {
        e.Cancel = true;
        TextBox box = sender as TextBox;
        double d = 0.0;
        if (!Double.TryParse(box.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
        {
            this.errorProvider.SetError((Control)box, Resources.SampleInfoErrorValueGreaterEqualZero);
        }
        else if (d < 0)
        {
            this.errorProvider.SetError((Control)box, Resources.SampleInfoErrorValueGreaterEqualZero);
        }
        else
        {
            e.Cancel = false;
            this.errorProvider.SetError((Control)box, string.Empty);
        }
    }

    /// <summary>
    /// Target masses are separated by semicolons. A comma anywhere is rejected first, more than 16
    /// entries are rejected, and each entry must parse and lie within the mediator's minimum and
    /// maximum mass, both bounds included.
    /// </summary>
    private void textBoxTargetMasses_Validating(object sender, CancelEventArgs e)
    {
        e.Cancel = true;
        TextBox box = sender as TextBox;
        string sMasses = box.Text;
        if (sMasses.Contains(','))
        {
            this.errorProvider.SetError((Control)box, Resources.SampleInfoMassWrongSeparator);
            return;
        }

        // Empty entries are dropped, so "100;;250;" counts as two masses and an empty box has none
        // and passes.
        Collection<string> masses = new Collection<string>(sMasses.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries));

        if (masses.Count > 16)
        {
            this.errorProvider.SetError((Control)box, Resources.SampleInfoTooManyMasses);
            return;
        }

        bool bError = false;
        // The loop does not stop at the first bad entry. It only records that one was found, and a
        // single error message naming the allowed range follows.
        foreach (string sMass in masses)
        {
            double d = 0.0;
            if (Double.TryParse(sMass, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
            {
                if (d < this.mMediator.MsdMinMass || d > this.mMediator.MsdMaxMass)
                {
                    bError = true;
                }
            }
            else
            {
                bError = true;
            }
        }

        if (bError)
        {
            this.errorProvider.SetError((Control)box, string.Format(CultureInfo.InvariantCulture, Resources.SampleInfoErrorMassOutOfRange, this.mMediator.MsdMinMass, this.mMediator.MsdMaxMass));
        }
        else
        {
            e.Cancel = false;
            this.errorProvider.SetError((Control)box, string.Empty);
        }
    }

    /// <summary>
    /// Attached to the comment boxes and also to both process method boxes. Each '|' becomes a
    /// space, and validation never cancels.
    /// </summary>
    private void textBoxComment_Validating(object sender, CancelEventArgs e)
    {
        e.Cancel = false;
        TextBox box = sender as TextBox;
        box.Text = box.Text.Replace('|', ' ');
    }

    /// <summary>
    /// Works out the injector from which box raised the event. On success it rewrites the text in
    /// the mediator's rendered form and stores the vial in mData straight away. With both injectors
    /// active, equal non-empty vial texts are rejected.
    /// </summary>
    private void textBoxVial_Validating(object sender, CancelEventArgs e)
    {
        TextBox box = sender as TextBox;
        int iIndex = 0;
        if (box == this.textBoxVial2)
        {
            iIndex = 1;
        }

        string vialErrMsg = string.Empty;
        string vialText = box.Text;
        int iVal = this.mData.SampleData[iIndex].Vial;
        if (ChemStationMediator.CheckVialLocation(iIndex, ref iVal, ref vialText, out vialErrMsg))
        {
            box.Text = ChemStationMediator.RenderVialLocation(iVal);
            this.mData.SampleData[iIndex].Vial = iVal;
        }
        else
        {
            e.Cancel = true;
            this.errorProvider.SetError((Control)box, Resources.SampleInfoErrorWrongVial);
            return;
        }

        if (this.curMethodInjectors == ChemStationMediator.Inj.MI_BOTH)
        {
            // The texts are compared after the sender has been re-rendered, so two entries that
            // the mediator renders alike count as the same vial.
            if (this.textBoxVial1.Text.Equals(this.textBoxVial2.Text) && !string.IsNullOrEmpty(this.textBoxVial1.Text))
            {
                e.Cancel = true;
                this.errorProvider.SetError((Control)box, Resources.SampleInfoErrorSameVial);
                return;
            }
        }

        this.errorProvider.SetError((Control)box, string.Empty);
    }

    /// <summary>
    /// The mediator returns nonzero for an invalid location together with a message. On success it
    /// may rewrite the location, and the box shows that rewritten form.
    /// </summary>
    private void textBoxFractionStartLocation1_Validating(object sender, CancelEventArgs e)
    {
        string errMsg;
        TextBox box = sender as TextBox;
        string frLoc = box.Text;
        if (this.mMediator.CheckFractionLocation(ref frLoc, out errMsg) != 0)
        {
            e.Cancel = true;
            this.errorProvider.SetError((Control)box, errMsg);
        }
        else
        {
            e.Cancel = false;
            this.errorProvider.SetError((Control)box, string.Empty);
            box.Text = frLoc;
        }
    }

    private static bool AdjustCounterLength(TextBox prefix, TextBox counter)
    {
        const int NBR_OF_DIGITS = 15;
        int lPrefix = prefix.Text.Length;
        int lCounter = (NBR_OF_DIGITS - lPrefix) > 6 ? 6 : (NBR_OF_DIGITS - lPrefix);
        int iCtr = Convert.ToInt32(counter.Text, CultureInfo.InvariantCulture);
        counter.Text = iCtr.ToString("D" + lCounter.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
        if (lPrefix + counter.Text.Length > NBR_OF_DIGITS)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    private string SubstituteIllegalFileChars(string str)
    {
        // substitute possible folder separators
        char[] splitters = { ',', '|', ';', '.', '[', ']', '=', '+', '\"', '?', '*', ':', '/', '\\' };
        const char subst = '_';

        foreach (char c in splitters)
        {
            str = str.Replace(c, subst);
        }

        return str;
    }

    /// <summary>
    /// Width index above 0: pads with leading zeros to the width, or keeps only the last digits.
    /// For example, "7" at width 4 becomes "0007", and "12345" becomes "2345". Index 0: a numeric
    /// text loses its leading zeros, so "007" becomes "7", and other text is returned unchanged.
    /// </summary>
    private string FormatCounter(TextBox Counter, ComboBox Width)
    {
        string s = Counter.Text;
        if (Width.SelectedIndex > 0)
        {
        // NOTE: string actually IS unsigned, no check for minus
        int w = int.Parse((string)Width.SelectedItem);
        while (s.Length < w)
        {
            s = "0" + s;
        }

        if (s.Length > w)
        {
            s = s.Substring(s.Length - w);
        }
        }
        else
        {
            int iTemp;
            if (!string.IsNullOrEmpty(s) && int.TryParse(Counter.Text, out iTemp))
            {
                s = iTemp.ToString();
            }
        }

        return s;
    }

    /// <summary>
    /// Resolves one token for a file name control through the native resolver. Counter, sample name
    /// and panel visibility come from the matching injector. The injection number is 0 when only
    /// one panel is visible, 1 for front and 2 for back when both are shown.
    /// </summary>
    private void tokenizedFileName_ResolveToken(object sender, ResolveTokenEventArgs e)
    {
        TokenizedFileName tfn = (TokenizedFileName)sender;
        string Counter;
        string SampleName;
        int injection = 0;
        if (tfn == this.tokenizedFileName1)
        {
            Counter = FormatCounter(this.textBoxCounter1, this.comboBoxCounterWidth1);
            SampleName = this.textBoxSampleName1.Text;
            if (this.panelDataFile2.Visible)
            {
                injection = 1;
            }
        }
        else
        {
            Counter = FormatCounter(this.textBoxCounter2, this.comboBoxCounterWidth2);
            SampleName = this.textBoxSampleName2.Text;
            if (this.panelDataFile1.Visible)
            {
                injection = 2;
            }
        }

        // The first and last characters are taken off as braces, so "{Counter}" becomes "Counter".
        // The token must therefore be at least two characters long.
        string token = e.Token.InvariantValueOrValue;

        // strip off braces
        string tokenname = token.Substring(1, token.Length - 2);

        // convert to unmanaged representation (core function, no byte ptr)
        IntPtr pstrTokenName = Marshal.StringToBSTR(tokenname);
        IntPtr pCounter = Marshal.StringToBSTR(Counter);
        IntPtr pSampleName = Marshal.StringToBSTR(SampleName);

        // allocate buffer for output
        IntPtr pToken = Marshal.AllocHGlobal(1024);

        // The 1024 bytes allocated above hold 512 UTF-16 characters, and the native function takes
        // the size in characters.
        int Length = 512; // need to pass characters, not bytes

        // from AcqTblClss.cpp  CAcqTblObject::RenderPattern()
        NativeMethods.SYSTEMTIME time = default(NativeMethods.SYSTEMTIME);
        // Date tokens resolve from the time stored in mData, not the current clock, so the preview
        // keeps the record's time.
        time.Year = this.mData.Year;
        time.Month = this.mData.Month;
        time.DayOfWeek = this.mData.DayOfWeek;
        time.Day = this.mData.Day;
        time.Hour = this.mData.Hour;
        time.Minute = this.mData.Minute;
        time.Second = this.mData.Second;
        time.Milliseconds = this.mData.Milliseconds;

        // core function, use dll directly
        if (NativeMethods.ResolveSampleNameToken(pstrTokenName, pToken, ref Length, pSampleName, pCounter, time, injection) != 0)
        {
            e.ResolvedToken = Marshal.PtrToStringUni(pToken);
        }

        // clean up
        Marshal.FreeHGlobal(pToken);
        Marshal.FreeBSTR(pstrTokenName);
        Marshal.FreeBSTR(pCounter);
        Marshal.FreeBSTR(pSampleName);
    }

    /// <summary>
    /// True only when both file name controls are visible and their resolved names match without
    /// regard to case. Two empty names count as identical; exactly one empty name does not.
    /// </summary>
    private bool FileNamesIdenticalForBackAndFront()
    {
        if (this.tokenizedFileName1.Visible && this.tokenizedFileName2.Visible)
        {
            string fnFront = this.tokenizedFileName1.ResolvedFileName;
            string fnBack = this.tokenizedFileName2.ResolvedFileName;
            if (string.IsNullOrEmpty(fnFront))
            {
                return string.IsNullOrEmpty(fnBack);
            }
            else
            {
                if (!string.IsNullOrEmpty(fnBack))
                {
                    return 0 == string.Compare(fnBack, fnFront, StringComparison.InvariantCultureIgnoreCase);
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Keeps the shared labels and this injector's width and increment selectors in step with its
    /// counter box whenever the file name control shows or hides that box.
    /// </summary>
    private void textBoxPatternCounter1_VisibleChanged(object sender, EventArgs e)
    {
        this.labelCounterStart.Visible = this.textBoxCounter1.Visible || this.textBoxCounter2.Visible;
        this.labelCounterWidth.Visible = this.labelCounterStart.Visible;
        this.labelCounterIncrement.Visible = this.labelCounterStart.Visible;

        this.comboBoxCounterWidth1.Visible = this.textBoxCounter1.Visible;
        this.comboBoxCounterIncrement1.Visible = this.textBoxCounter1.Visible;
    }

    private void textBoxPatternCounter2_VisibleChanged(object sender, EventArgs e)
    {
        this.labelCounterStart.Visible = this.textBoxCounter1.Visible || this.textBoxCounter2.Visible;
        this.labelCounterWidth.Visible = this.labelCounterStart.Visible;
        this.labelCounterIncrement.Visible = this.labelCounterStart.Visible;

        this.comboBoxCounterWidth2.Visible = this.textBoxCounter2.Visible;
        this.comboBoxCounterIncrement2.Visible = this.textBoxCounter2.Visible;
    }

    /// <summary>
    /// The sample name can feed the file name through a token, so the preview is re-resolved. A
    /// failed resolution reports the control's message, and front and back names that match are
    /// rejected.
    /// </summary>
    private void textBoxSampleName1_Validating(object sender, CancelEventArgs e)
    {
        string msg = string.Empty;
        if (!this.tokenizedFileName1.UpdateExample(ref msg))
        {
            this.errorProvider.SetError((Control)sender, msg);
            e.Cancel = true;
            return;
        }
        else
        {
            if (this.FileNamesIdenticalForBackAndFront())
            {
                this.errorProvider.SetError((Control)sender, Resources.SampleInfoErrorIdenticalFileName);
                e.Cancel = true;
                return;
            }
        }

        this.errorProvider.SetError((Control)sender, string.Empty);
    }

    /// <summary>
    /// The error is cleared once validation has passed, and the Validating handler also clears it
    /// on success.
    /// </summary>
    private void textBoxSampleName1_Validated(object sender, EventArgs e)
    {
        this.errorProvider.SetError((Control)sender, string.Empty);
    }

    private void textBoxSampleName2_Validating(object sender, CancelEventArgs e)
    {
        string msg = string.Empty;
        if (!this.tokenizedFileName2.UpdateExample(ref msg))
        {
            this.errorProvider.SetError((Control)sender, msg);
            e.Cancel = true;
            return;
        }
        else
        {
            if (this.FileNamesIdenticalForBackAndFront())
            {
                this.errorProvider.SetError((Control)sender, Resources.SampleInfoErrorIdenticalFileName);
                e.Cancel = true;
                return;
            }
        }

        this.errorProvider.SetError((Control)sender, string.Empty);
    }

    private void textBoxSampleName2_Validated(object sender, EventArgs e)
    {
        this.errorProvider.SetError((Control)sender, string.Empty);
    }

    /// <summary>
    /// Refreshes the previews of visible panels once per second, so tokens that depend on changing
    /// inputs stay current. Messages are ignored here.
    /// </summary>
    private void timer_Tick(object sender, EventArgs e)
    {
        string msg = string.Empty;
        if (this.panelDataFile1.Visible)
        {
            this.tokenizedFileName1.UpdateExample(ref msg);
        }

        if (this.panelDataFile2.Visible)
        {
            this.tokenizedFileName2.UpdateExample(ref msg);
        }
    }

    /// <summary>
    /// Shared by both counter boxes. With a fixed width the counter may not exceed 10^width - 1.
    /// For example, width 3 allows at most 999, so 1000 is rejected. Non-numeric text and a hidden
    /// or unset width skip that check, and identical front and back names are rejected as well.
    /// </summary>
    private void Counter_Validating(TextBox sender, ComboBox cbWidth, CancelEventArgs e)
    {
        int c;
        if (cbWidth.Visible && (cbWidth.SelectedIndex > 0) && int.TryParse(sender.Text, out c))
        {
            int l = int.Parse((string)cbWidth.SelectedItem);
            int m = (int)(Math.Pow(10, l) - 1);
            if (m < c)
            {
                e.Cancel = true;
                this.errorProvider.SetError((Control)sender, Resources.SampleInfoErrorCounterTooBigForWidth);
                return;
            }
        }

        if (this.FileNamesIdenticalForBackAndFront())
        {
            this.errorProvider.SetError((Control)sender, Resources.SampleInfoErrorIdenticalFileName);
            e.Cancel = true;
            return;
        }

        this.errorProvider.SetError((Control)sender, string.Empty);
    }

    private void textBoxCounter2_Validating(object sender, CancelEventArgs e)
    {
        this.Counter_Validating((TextBox)sender, this.comboBoxCounterWidth2, e);
    }

    private void textBoxCounter1_Validating(object sender, CancelEventArgs e)
    {
        this.Counter_Validating((TextBox)sender, this.comboBoxCounterWidth1, e);
    }

    /// <summary>
    /// Same digit limit as the counter check, but seen from the width list. Narrowing the width
    /// below the counter's digits is rejected, and the width list itself gets the error.
    /// </summary>
    private void CounterWidth_Validating(ComboBox sender, TextBox tbCounter, CancelEventArgs e)
    {
        int c;
        if ((sender.SelectedIndex > 0) && int.TryParse(tbCounter.Text, out c))
        {
            int l = int.Parse((string)sender.SelectedItem);
            int m = (int)(Math.Pow(10, l) - 1);
            if (m < c)
            {
                e.Cancel = true;
                this.errorProvider.SetError((Control)sender, Resources.SampleInfoCounterWiderThanWidth);
                return;
            }
        }

        if (this.FileNamesIdenticalForBackAndFront())
        {
            this.errorProvider.SetError((Control)sender, Resources.SampleInfoErrorIdenticalFileName);
            e.Cancel = true;
            return;
        }

        this.errorProvider.SetError((Control)sender, string.Empty);
    }

    private void comboBoxCounterWidth1_Validating(object sender, CancelEventArgs e)
    {
        this.CounterWidth_Validating((ComboBox)sender, this.textBoxCounter1, e);
    }

    private void comboBoxCounterWidth2_Validating(object sender, CancelEventArgs e)
    {
        this.CounterWidth_Validating((ComboBox)sender, this.textBoxCounter2, e);
    }

    /// <summary>
    /// Rejects the pattern of either file name control when it resolves to the same name as the
    /// other injector's.
    /// </summary>
    private void tokenizedFileName_Validating(object sender, CancelEventArgs e)
    {
        if (this.FileNamesIdenticalForBackAndFront())
        {
            this.errorProvider.SetError((Control)sender, Resources.SampleInfoErrorIdenticalFileName);
            e.Cancel = true;
            return;
        }

        this.errorProvider.SetError((Control)sender, string.Empty);
    }

    /// <summary>
    /// The head-of-queue button gets its transparent bitmap on load. AdjustDialog gives OK the tail
    /// bitmap only in Wizard mode.
    /// </summary>
    private void SampleInfo_Load(object sender, EventArgs e)
    {
        Bitmap bmp = ImageResources.BitmapQueueAddHead;
        bmp.MakeTransparent(Color.Magenta);
        this.buttonAddToHeadOfQueue.Image = bmp;
    }

    /// <summary>
    /// Disposes the designer components, the mediator and the data path handler. Both of the latter
    /// are created in the constructor or Init and owned by this form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }

            if (this.mMediator != null)
            {
                this.mMediator.Dispose();
            }

            if (this.mSelectDataPathHandler != null)
            {
                this.mSelectDataPathHandler.Dispose();
            }
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the controls, applies localized resources, nests them in their panels and tab pages
    /// and wires every event handler used in this file. Both width lists get five resource entries
    /// and both increment lists twenty. The timer starts enabled with a 1000 ms interval. Cancel
    /// and Help have CausesValidation off, so they work while a field is invalid.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(SampleInfo));
        this.labelOperatorName = new Label();
        this.textBoxOperatorName = new TextBox();
        this.groupBoxDataFile = new GroupBox();
        this.panelDataFile2 = new Panel();
        this.comboBoxCounterIncrement2 = new ComboBox();
        this.comboBoxCounterWidth2 = new ComboBox();
        this.tokenizedFileName2 = new TokenizedFileName();
        this.textBoxCounter2 = new TextBox();
        this.labelSignalManual2 = new Label();
        this.panelDataFile1 = new Panel();
        this.comboBoxCounterIncrement1 = new ComboBox();
        this.comboBoxCounterWidth1 = new ComboBox();
        this.tokenizedFileName1 = new TokenizedFileName();
        this.textBoxCounter1 = new TextBox();
        this.labelSignalManual1 = new Label();
        this.comboBoxSubDirectory = new ComboBox();
        this.labelCounterIncrement = new Label();
        this.labelCounterWidth = new Label();
        this.labelCounterStart = new Label();
        this.labelSubDirectory = new Label();
        this.labelFilename1 = new Label();
        this.comboBoxPath = new ComboBox();
        this.labelPath = new Label();
        this.labelVial2 = new Label();
        this.textBoxVial2 = new TextBox();
        this.labelFractionStartLocation2 = new Label();
        this.textBoxFractionStartLocation2 = new TextBox();
        this.labelSampleName2 = new Label();
        this.textBoxSampleName2 = new TextBox();
        this.labelPlateId2 = new Label();
        this.textBoxPlateId2 = new TextBox();
        this.labelSampleAmount2 = new Label();
        this.textBoxSampleAmount2 = new TextBox();
        this.labelMultiplier2 = new Label();
        this.textBoxMultiplier2 = new TextBox();
        this.labelISTDAmount2 = new Label();
        this.textBoxIstdAmount2 = new TextBox();
        this.labelDilution2 = new Label();
        this.textBoxDilution2 = new TextBox();
        this.labelComment2 = new Label();
        this.textBoxComment2 = new TextBox();
        this.buttonRunMethod = new Button();
        this.buttonOK = new Button();
        this.buttonCancel = new Button();
        this.buttonHelp = new Button();
        this.tabControlSampleParameters = new TabControl();
        this.tabPageFront = new TabPage();
        this.buttonBrowseIdaMethodFront = new Button();
        this.textBoxComment1 = new TextBox();
        this.textBoxIstdAmount1 = new TextBox();
        this.textBoxDilution1 = new TextBox();
        this.labelVialAsideNote1 = new Label();
        this.labelVial1 = new Label();
        this.labelDilution1 = new Label();
        this.textBoxVial1 = new TextBox();
        this.textBoxMultiplier1 = new TextBox();
        this.labelFractionStartLocation1 = new Label();
        this.labelMultiplier1 = new Label();
        this.textBoxFractionStartLocation1 = new TextBox();
        this.textBoxTargetMasses = new TextBox();
        this.labelSampleName1 = new Label();
        this.textBoxProcessMethod1 = new TextBox();
        this.textBoxSampleName1 = new TextBox();
        this.textBoxPlateId1 = new TextBox();
        this.labelSampleAmount1 = new Label();
        this.textBoxSampleAmount1 = new TextBox();
        this.labelPlateId1 = new Label();
        this.labelComment1 = new Label();
        this.labelISTDAmount1 = new Label();
        this.labelProcessMethod1 = new Label();
        this.labelTargetMasses = new Label();
        this.tabPageBack = new TabPage();
        this.buttonBrowseIdaMethodBack = new Button();
        this.labelVialAsideNote2 = new Label();
        this.labelProcessMethod2 = new Label();
        this.textBoxProcessMethod2 = new TextBox();
        this.buttonCustomFields = new Button();
        this.errorProvider = new ErrorProvider(this.components);
        this.labelMethod = new Label();
        this.textBoxMethod = new TextBox();
        this.buttonBrowseMethod = new Button();
        this.openFileDialogIdaMethod = new OpenFileDialog();
        this.timer = new System.Windows.Forms.Timer(this.components);
        this.buttonAddToHeadOfQueue = new Button();
        this.groupBoxDataFile.SuspendLayout();
        this.panelDataFile2.SuspendLayout();
        this.panelDataFile1.SuspendLayout();
        this.tabControlSampleParameters.SuspendLayout();
        this.tabPageFront.SuspendLayout();
        this.tabPageBack.SuspendLayout();
        ((ISupportInitialize)(this.errorProvider)).BeginInit();
        this.SuspendLayout();
        //
        // labelOperatorName
        //
        resources.ApplyResources(this.labelOperatorName, "labelOperatorName");
        this.labelOperatorName.Name = "labelOperatorName";
        //
        // textBoxOperatorName
        //
        resources.ApplyResources(this.textBoxOperatorName, "textBoxOperatorName");
        this.textBoxOperatorName.Name = "textBoxOperatorName";
        //
        // groupBoxDataFile
        //
        resources.ApplyResources(this.groupBoxDataFile, "groupBoxDataFile");
        this.groupBoxDataFile.Controls.Add(this.panelDataFile2);
        this.groupBoxDataFile.Controls.Add(this.panelDataFile1);
        this.groupBoxDataFile.Controls.Add(this.comboBoxSubDirectory);
        this.groupBoxDataFile.Controls.Add(this.labelCounterIncrement);
        this.groupBoxDataFile.Controls.Add(this.labelCounterWidth);
        this.groupBoxDataFile.Controls.Add(this.labelCounterStart);
        this.groupBoxDataFile.Controls.Add(this.labelSubDirectory);
        this.groupBoxDataFile.Controls.Add(this.labelFilename1);
        this.groupBoxDataFile.Controls.Add(this.comboBoxPath);
        this.groupBoxDataFile.Controls.Add(this.labelPath);
        this.groupBoxDataFile.Name = "groupBoxDataFile";
        this.groupBoxDataFile.TabStop = false;
        //
        // panelDataFile2
        //
        resources.ApplyResources(this.panelDataFile2, "panelDataFile2");
        this.panelDataFile2.Controls.Add(this.comboBoxCounterIncrement2);
        this.panelDataFile2.Controls.Add(this.comboBoxCounterWidth2);
        this.panelDataFile2.Controls.Add(this.tokenizedFileName2);
        this.panelDataFile2.Controls.Add(this.textBoxCounter2);
        this.panelDataFile2.Controls.Add(this.labelSignalManual2);
        this.panelDataFile2.Name = "panelDataFile2";
        //
        // comboBoxCounterIncrement2
        //
        resources.ApplyResources(this.comboBoxCounterIncrement2, "comboBoxCounterIncrement2");
        this.comboBoxCounterIncrement2.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxCounterIncrement2.FormattingEnabled = true;
        this.comboBoxCounterIncrement2.Items.AddRange(new object[]
        {
            resources.GetString("comboBoxCounterIncrement2.Items"),
            resources.GetString("comboBoxCounterIncrement2.Items1"),
            resources.GetString("comboBoxCounterIncrement2.Items2"),
            resources.GetString("comboBoxCounterIncrement2.Items3"),
            resources.GetString("comboBoxCounterIncrement2.Items4"),
            resources.GetString("comboBoxCounterIncrement2.Items5"),
            resources.GetString("comboBoxCounterIncrement2.Items6"),
            resources.GetString("comboBoxCounterIncrement2.Items7"),
            resources.GetString("comboBoxCounterIncrement2.Items8"),
            resources.GetString("comboBoxCounterIncrement2.Items9"),
            resources.GetString("comboBoxCounterIncrement2.Items10"),
            resources.GetString("comboBoxCounterIncrement2.Items11"),
            resources.GetString("comboBoxCounterIncrement2.Items12"),
            resources.GetString("comboBoxCounterIncrement2.Items13"),
            resources.GetString("comboBoxCounterIncrement2.Items14"),
            resources.GetString("comboBoxCounterIncrement2.Items15"),
            resources.GetString("comboBoxCounterIncrement2.Items16"),
            resources.GetString("comboBoxCounterIncrement2.Items17"),
            resources.GetString("comboBoxCounterIncrement2.Items18"),
            resources.GetString("comboBoxCounterIncrement2.Items19")
        });
        this.comboBoxCounterIncrement2.Name = "comboBoxCounterIncrement2";
        //
        // comboBoxCounterWidth2
        //
        resources.ApplyResources(this.comboBoxCounterWidth2, "comboBoxCounterWidth2");
        this.comboBoxCounterWidth2.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxCounterWidth2.FormattingEnabled = true;
        this.comboBoxCounterWidth2.Items.AddRange(new object[]
        {
            resources.GetString("comboBoxCounterWidth2.Items"),
            resources.GetString("comboBoxCounterWidth2.Items1"),
            resources.GetString("comboBoxCounterWidth2.Items2"),
            resources.GetString("comboBoxCounterWidth2.Items3"),
            resources.GetString("comboBoxCounterWidth2.Items4")
        });
        this.comboBoxCounterWidth2.Name = "comboBoxCounterWidth2";
        this.comboBoxCounterWidth2.Validating += new CancelEventHandler(this.comboBoxCounterWidth2_Validating);
        //
        // tokenizedFileName2
        //
        resources.ApplyResources(this.tokenizedFileName2, "tokenizedFileName2");
        this.tokenizedFileName2.Counter = 1;
        this.tokenizedFileName2.Extension = null;
        this.tokenizedFileName2.FileName = Resources.EmptyString;
        this.tokenizedFileName2.IsFolder = false;
        this.tokenizedFileName2.MaxLengthFileName = 160;
        this.tokenizedFileName2.MaxLengthPattern = 160;
        this.tokenizedFileName2.Name = "tokenizedFileName2";
        this.tokenizedFileName2.ResolveToken += new EventHandler<ResolveTokenEventArgs>(this.tokenizedFileName_ResolveToken);
        this.tokenizedFileName2.Validating += new CancelEventHandler(this.tokenizedFileName_Validating);
        //
        // textBoxCounter2
        //
        resources.ApplyResources(this.textBoxCounter2, "textBoxCounter2");
        this.textBoxCounter2.Name = "textBoxCounter2";
        this.textBoxCounter2.VisibleChanged += new EventHandler(this.textBoxPatternCounter2_VisibleChanged);
        this.textBoxCounter2.Validating += new CancelEventHandler(this.textBoxCounter2_Validating);
        //
        // labelSignalManual2
        //
        resources.ApplyResources(this.labelSignalManual2, "labelSignalManual2");
        this.labelSignalManual2.Name = "labelSignalManual2";
        //
        // panelDataFile1
        //
        this.panelDataFile1.Controls.Add(this.comboBoxCounterIncrement1);
        this.panelDataFile1.Controls.Add(this.comboBoxCounterWidth1);
        this.panelDataFile1.Controls.Add(this.tokenizedFileName1);
        this.panelDataFile1.Controls.Add(this.textBoxCounter1);
        this.panelDataFile1.Controls.Add(this.labelSignalManual1);
        resources.ApplyResources(this.panelDataFile1, "panelDataFile1");
        this.panelDataFile1.Name = "panelDataFile1";
        //
        // comboBoxCounterIncrement1
        //
        this.comboBoxCounterIncrement1.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxCounterIncrement1.FormattingEnabled = true;
        this.comboBoxCounterIncrement1.Items.AddRange(new object[]
        {
            resources.GetString("comboBoxCounterIncrement1.Items"),
            resources.GetString("comboBoxCounterIncrement1.Items1"),
            resources.GetString("comboBoxCounterIncrement1.Items2"),
            resources.GetString("comboBoxCounterIncrement1.Items3"),
            resources.GetString("comboBoxCounterIncrement1.Items4"),
            resources.GetString("comboBoxCounterIncrement1.Items5"),
            resources.GetString("comboBoxCounterIncrement1.Items6"),
            resources.GetString("comboBoxCounterIncrement1.Items7"),
            resources.GetString("comboBoxCounterIncrement1.Items8"),
            resources.GetString("comboBoxCounterIncrement1.Items9"),
            resources.GetString("comboBoxCounterIncrement1.Items10"),
            resources.GetString("comboBoxCounterIncrement1.Items11"),
            resources.GetString("comboBoxCounterIncrement1.Items12"),
            resources.GetString("comboBoxCounterIncrement1.Items13"),
            resources.GetString("comboBoxCounterIncrement1.Items14"),
            resources.GetString("comboBoxCounterIncrement1.Items15"),
            resources.GetString("comboBoxCounterIncrement1.Items16"),
            resources.GetString("comboBoxCounterIncrement1.Items17"),
            resources.GetString("comboBoxCounterIncrement1.Items18"),
            resources.GetString("comboBoxCounterIncrement1.Items19")
        });
        resources.ApplyResources(this.comboBoxCounterIncrement1, "comboBoxCounterIncrement1");
        this.comboBoxCounterIncrement1.Name = "comboBoxCounterIncrement1";
        //
        // comboBoxCounterWidth1
        //
        this.comboBoxCounterWidth1.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxCounterWidth1.FormattingEnabled = true;
        this.comboBoxCounterWidth1.Items.AddRange(new object[]
        {
            resources.GetString("comboBoxCounterWidth1.Items"),
            resources.GetString("comboBoxCounterWidth1.Items1"),
            resources.GetString("comboBoxCounterWidth1.Items2"),
            resources.GetString("comboBoxCounterWidth1.Items3"),
            resources.GetString("comboBoxCounterWidth1.Items4")
        });
        resources.ApplyResources(this.comboBoxCounterWidth1, "comboBoxCounterWidth1");
        this.comboBoxCounterWidth1.Name = "comboBoxCounterWidth1";
        this.comboBoxCounterWidth1.Validating += new CancelEventHandler(this.comboBoxCounterWidth1_Validating);
        //
        // tokenizedFileName1
        //
        this.tokenizedFileName1.Counter = 1;
        this.tokenizedFileName1.Extension = null;
        this.tokenizedFileName1.FileName = Resources.EmptyString;
        this.tokenizedFileName1.IsFolder = false;
        resources.ApplyResources(this.tokenizedFileName1, "tokenizedFileName1");
        this.tokenizedFileName1.MaxLengthFileName = 160;
        this.tokenizedFileName1.MaxLengthPattern = 160;
        this.tokenizedFileName1.Name = "tokenizedFileName1";
        this.tokenizedFileName1.ResolveToken += new EventHandler<ResolveTokenEventArgs>(this.tokenizedFileName_ResolveToken);
        this.tokenizedFileName1.Validating += new CancelEventHandler(this.tokenizedFileName_Validating);
        //
        // textBoxCounter1
        //
        resources.ApplyResources(this.textBoxCounter1, "textBoxCounter1");
        this.textBoxCounter1.Name = "textBoxCounter1";
        this.textBoxCounter1.VisibleChanged += new EventHandler(this.textBoxPatternCounter1_VisibleChanged);
        this.textBoxCounter1.Validating += new CancelEventHandler(this.textBoxCounter1_Validating);
        //
        // labelSignalManual1
        //
        resources.ApplyResources(this.labelSignalManual1, "labelSignalManual1");
        this.labelSignalManual1.Name = "labelSignalManual1";
        //
        // comboBoxSubDirectory
        //
        this.comboBoxSubDirectory.FormattingEnabled = true;
        resources.ApplyResources(this.comboBoxSubDirectory, "comboBoxSubDirectory");
        this.comboBoxSubDirectory.Name = "comboBoxSubDirectory";
        //
        // labelCounterIncrement
        //
        resources.ApplyResources(this.labelCounterIncrement, "labelCounterIncrement");
        this.labelCounterIncrement.Name = "labelCounterIncrement";
        //
        // labelCounterWidth
        //
        resources.ApplyResources(this.labelCounterWidth, "labelCounterWidth");
        this.labelCounterWidth.Name = "labelCounterWidth";
        //
        // labelCounterStart
        //
        resources.ApplyResources(this.labelCounterStart, "labelCounterStart");
        this.labelCounterStart.Name = "labelCounterStart";
        //
        // labelSubDirectory
        //
        resources.ApplyResources(this.labelSubDirectory, "labelSubDirectory");
        this.labelSubDirectory.Name = "labelSubDirectory";
        //
        // labelFilename1
        //
        resources.ApplyResources(this.labelFilename1, "labelFilename1");
        this.labelFilename1.Name = "labelFilename1";
        //
        // comboBoxPath
        //
        this.comboBoxPath.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBoxPath.FormattingEnabled = true;
        resources.ApplyResources(this.comboBoxPath, "comboBoxPath");
        this.comboBoxPath.Name = "comboBoxPath";
        //
        // labelPath
        //
        resources.ApplyResources(this.labelPath, "labelPath");
        this.labelPath.Name = "labelPath";
        //
        // labelVial2
        //
        resources.ApplyResources(this.labelVial2, "labelVial2");
        this.labelVial2.Name = "labelVial2";
        //
        // textBoxVial2
        //
        resources.ApplyResources(this.textBoxVial2, "textBoxVial2");
        this.textBoxVial2.Name = "textBoxVial2";
        this.textBoxVial2.Validating += new CancelEventHandler(this.textBoxVial_Validating);
        //
        // labelFractionStartLocation2
        //
        resources.ApplyResources(this.labelFractionStartLocation2, "labelFractionStartLocation2");
        this.labelFractionStartLocation2.Name = "labelFractionStartLocation2";
        //
        // textBoxFractionStartLocation2
        //
        resources.ApplyResources(this.textBoxFractionStartLocation2, "textBoxFractionStartLocation2");
        this.textBoxFractionStartLocation2.Name = "textBoxFractionStartLocation2";
        //
        // labelSampleName2
        //
        resources.ApplyResources(this.labelSampleName2, "labelSampleName2");
        this.labelSampleName2.Name = "labelSampleName2";
        //
        // textBoxSampleName2
        //
        resources.ApplyResources(this.textBoxSampleName2, "textBoxSampleName2");
        this.textBoxSampleName2.Name = "textBoxSampleName2";
        this.textBoxSampleName2.Validating += new CancelEventHandler(this.textBoxSampleName2_Validating);
        this.textBoxSampleName2.Validated += new EventHandler(this.textBoxSampleName2_Validated);
        //
        // labelPlateId2
        //
        resources.ApplyResources(this.labelPlateId2, "labelPlateId2");
        this.labelPlateId2.Name = "labelPlateId2";
        //
        // textBoxPlateId2
        //
        resources.ApplyResources(this.textBoxPlateId2, "textBoxPlateId2");
        this.textBoxPlateId2.Name = "textBoxPlateId2";
        //
        // labelSampleAmount2
        //
        resources.ApplyResources(this.labelSampleAmount2, "labelSampleAmount2");
        this.labelSampleAmount2.Name = "labelSampleAmount2";
        //
        // textBoxSampleAmount2
        //
        resources.ApplyResources(this.textBoxSampleAmount2, "textBoxSampleAmount2");
        this.textBoxSampleAmount2.Name = "textBoxSampleAmount2";
        this.textBoxSampleAmount2.Validating += new CancelEventHandler(this.textBox_DoubleZeroIncludedValidating);
        //
        // labelMultiplier2
        //
        resources.ApplyResources(this.labelMultiplier2, "labelMultiplier2");
        this.labelMultiplier2.Name = "labelMultiplier2";
        //
        // textBoxMultiplier2
        //
        resources.ApplyResources(this.textBoxMultiplier2, "textBoxMultiplier2");
        this.textBoxMultiplier2.Name = "textBoxMultiplier2";
        this.textBoxMultiplier2.Validating += new CancelEventHandler(this.textBox_DoubleValidating);
        //
        // labelISTDAmount2
        //
        resources.ApplyResources(this.labelISTDAmount2, "labelISTDAmount2");
        this.labelISTDAmount2.Name = "labelISTDAmount2";
        //
        // textBoxIstdAmount2
        //
        resources.ApplyResources(this.textBoxIstdAmount2, "textBoxIstdAmount2");
        this.textBoxIstdAmount2.Name = "textBoxIstdAmount2";
        this.textBoxIstdAmount2.Validating += new CancelEventHandler(this.textBox_DoubleZeroIncludedValidating);
        //
        // labelDilution2
        //
        resources.ApplyResources(this.labelDilution2, "labelDilution2");
        this.labelDilution2.Name = "labelDilution2";
        //
        // textBoxDilution2
        //
        resources.ApplyResources(this.textBoxDilution2, "textBoxDilution2");
        this.textBoxDilution2.Name = "textBoxDilution2";
        this.textBoxDilution2.Validating += new CancelEventHandler(this.textBox_DoubleValidating);
        //
        // labelComment2
        //
        resources.ApplyResources(this.labelComment2, "labelComment2");
        this.labelComment2.Name = "labelComment2";
        //
        // textBoxComment2
        //
        this.textBoxComment2.AcceptsReturn = true;
        resources.ApplyResources(this.textBoxComment2, "textBoxComment2");
        this.textBoxComment2.Name = "textBoxComment2";
        this.textBoxComment2.Validating += new CancelEventHandler(this.textBoxComment_Validating);
        //
        // buttonRunMethod
        //
        resources.ApplyResources(this.buttonRunMethod, "buttonRunMethod");
        this.buttonRunMethod.Name = "buttonRunMethod";
        this.buttonRunMethod.UseVisualStyleBackColor = true;
        this.buttonRunMethod.Click += new EventHandler(this.buttonRunMethod_Click);
        //
        // buttonOK
        //
        resources.ApplyResources(this.buttonOK, "buttonOK");
        this.buttonOK.Name = "buttonOK";
        this.buttonOK.UseVisualStyleBackColor = true;
        this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
        //
        // buttonCancel
        //
        resources.ApplyResources(this.buttonCancel, "buttonCancel");
        this.buttonCancel.CausesValidation = false;
        this.buttonCancel.DialogResult = DialogResult.Cancel;
        this.buttonCancel.Name = "buttonCancel";
        this.buttonCancel.UseVisualStyleBackColor = true;
        this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
        //
        // buttonHelp
        //
        resources.ApplyResources(this.buttonHelp, "buttonHelp");
        this.buttonHelp.CausesValidation = false;
        this.buttonHelp.Name = "buttonHelp";
        this.buttonHelp.UseVisualStyleBackColor = true;
        this.buttonHelp.Click += new EventHandler(this.buttonHelp_Click);
        //
        // tabControlSampleParameters
        //
        resources.ApplyResources(this.tabControlSampleParameters, "tabControlSampleParameters");
        this.tabControlSampleParameters.Controls.Add(this.tabPageFront);
        this.tabControlSampleParameters.Controls.Add(this.tabPageBack);
        this.tabControlSampleParameters.Name = "tabControlSampleParameters";
        this.tabControlSampleParameters.SelectedIndex = 0;
        //
        // tabPageFront
        //
        this.tabPageFront.Controls.Add(this.buttonBrowseIdaMethodFront);
        this.tabPageFront.Controls.Add(this.textBoxComment1);
        this.tabPageFront.Controls.Add(this.textBoxIstdAmount1);
        this.tabPageFront.Controls.Add(this.textBoxDilution1);
        this.tabPageFront.Controls.Add(this.labelVialAsideNote1);
        this.tabPageFront.Controls.Add(this.labelVial1);
        this.tabPageFront.Controls.Add(this.labelDilution1);
        this.tabPageFront.Controls.Add(this.textBoxVial1);
        this.tabPageFront.Controls.Add(this.textBoxMultiplier1);
        this.tabPageFront.Controls.Add(this.labelFractionStartLocation1);
        this.tabPageFront.Controls.Add(this.labelMultiplier1);
        this.tabPageFront.Controls.Add(this.textBoxFractionStartLocation1);
        this.tabPageFront.Controls.Add(this.textBoxTargetMasses);
        this.tabPageFront.Controls.Add(this.labelSampleName1);
        this.tabPageFront.Controls.Add(this.textBoxProcessMethod1);
        this.tabPageFront.Controls.Add(this.textBoxSampleName1);
        this.tabPageFront.Controls.Add(this.textBoxPlateId1);
        this.tabPageFront.Controls.Add(this.labelSampleAmount1);
        this.tabPageFront.Controls.Add(this.textBoxSampleAmount1);
        this.tabPageFront.Controls.Add(this.labelPlateId1);
        this.tabPageFront.Controls.Add(this.labelComment1);
        this.tabPageFront.Controls.Add(this.labelISTDAmount1);
        this.tabPageFront.Controls.Add(this.labelProcessMethod1);
        this.tabPageFront.Controls.Add(this.labelTargetMasses);
        resources.ApplyResources(this.tabPageFront, "tabPageFront");
        this.tabPageFront.Name = "tabPageFront";
        this.tabPageFront.UseVisualStyleBackColor = true;
        //
        // buttonBrowseIdaMethodFront
        //
        resources.ApplyResources(this.buttonBrowseIdaMethodFront, "buttonBrowseIdaMethodFront");
        this.buttonBrowseIdaMethodFront.Name = "buttonBrowseIdaMethodFront";
        this.buttonBrowseIdaMethodFront.UseVisualStyleBackColor = true;
        this.buttonBrowseIdaMethodFront.Click += new EventHandler(this.buttonBrowseIdaMethodFront_Click);
        //
        // textBoxComment1
        //
        this.textBoxComment1.AcceptsReturn = true;
        resources.ApplyResources(this.textBoxComment1, "textBoxComment1");
        this.textBoxComment1.Name = "textBoxComment1";
        this.textBoxComment1.Validating += new CancelEventHandler(this.textBoxComment_Validating);
        //
        // textBoxIstdAmount1
        //
        resources.ApplyResources(this.textBoxIstdAmount1, "textBoxIstdAmount1");
        this.textBoxIstdAmount1.Name = "textBoxIstdAmount1";
        this.textBoxIstdAmount1.Validating += new CancelEventHandler(this.textBox_DoubleZeroIncludedValidating);
        //
        // textBoxDilution1
        //
        resources.ApplyResources(this.textBoxDilution1, "textBoxDilution1");
        this.textBoxDilution1.Name = "textBoxDilution1";
        this.textBoxDilution1.Validating += new CancelEventHandler(this.textBox_DoubleValidating);
        //
        // labelVialAsideNote1
        //
        resources.ApplyResources(this.labelVialAsideNote1, "labelVialAsideNote1");
        this.labelVialAsideNote1.Name = "labelVialAsideNote1";
        //
        // labelVial1
        //
        resources.ApplyResources(this.labelVial1, "labelVial1");
        this.labelVial1.Name = "labelVial1";
        //
        // labelDilution1
        //
        resources.ApplyResources(this.labelDilution1, "labelDilution1");
        this.labelDilution1.Name = "labelDilution1";
        //
        // textBoxVial1
        //
        resources.ApplyResources(this.textBoxVial1, "textBoxVial1");
        this.textBoxVial1.Name = "textBoxVial1";
        this.textBoxVial1.Validating += new CancelEventHandler(this.textBoxVial_Validating);
        //
        // textBoxMultiplier1
        //
        resources.ApplyResources(this.textBoxMultiplier1, "textBoxMultiplier1");
        this.textBoxMultiplier1.Name = "textBoxMultiplier1";
        this.textBoxMultiplier1.Validating += new CancelEventHandler(this.textBox_DoubleValidating);
        //
        // labelFractionStartLocation1
        //
        resources.ApplyResources(this.labelFractionStartLocation1, "labelFractionStartLocation1");
        this.labelFractionStartLocation1.Name = "labelFractionStartLocation1";
        //
        // labelMultiplier1
        //
        resources.ApplyResources(this.labelMultiplier1, "labelMultiplier1");
        this.labelMultiplier1.Name = "labelMultiplier1";
        //
        // textBoxFractionStartLocation1
        //
        resources.ApplyResources(this.textBoxFractionStartLocation1, "textBoxFractionStartLocation1");
        this.textBoxFractionStartLocation1.Name = "textBoxFractionStartLocation1";
        this.textBoxFractionStartLocation1.Validating += new CancelEventHandler(this.textBoxFractionStartLocation1_Validating);
        //
        // textBoxTargetMasses
        //
        resources.ApplyResources(this.textBoxTargetMasses, "textBoxTargetMasses");
        this.textBoxTargetMasses.Name = "textBoxTargetMasses";
        this.textBoxTargetMasses.Validating += new CancelEventHandler(this.textBoxTargetMasses_Validating);
        //
        // labelSampleName1
        //
        resources.ApplyResources(this.labelSampleName1, "labelSampleName1");
        this.labelSampleName1.Name = "labelSampleName1";
        //
        // textBoxProcessMethod1
        //
        resources.ApplyResources(this.textBoxProcessMethod1, "textBoxProcessMethod1");
        this.textBoxProcessMethod1.Name = "textBoxProcessMethod1";
        this.textBoxProcessMethod1.Validating += new CancelEventHandler(this.textBoxComment_Validating);
        //
        // textBoxSampleName1
        //
        resources.ApplyResources(this.textBoxSampleName1, "textBoxSampleName1");
        this.textBoxSampleName1.Name = "textBoxSampleName1";
        this.textBoxSampleName1.Validating += new CancelEventHandler(this.textBoxSampleName1_Validating);
        this.textBoxSampleName1.Validated += new EventHandler(this.textBoxSampleName1_Validated);
        //
        // textBoxPlateId1
        //
        resources.ApplyResources(this.textBoxPlateId1, "textBoxPlateId1");
        this.textBoxPlateId1.Name = "textBoxPlateId1";
        //
        // labelSampleAmount1
        //
        resources.ApplyResources(this.labelSampleAmount1, "labelSampleAmount1");
        this.labelSampleAmount1.Name = "labelSampleAmount1";
        //
        // textBoxSampleAmount1
        //
        resources.ApplyResources(this.textBoxSampleAmount1, "textBoxSampleAmount1");
        this.textBoxSampleAmount1.Name = "textBoxSampleAmount1";
        this.textBoxSampleAmount1.Validating += new CancelEventHandler(this.textBox_DoubleZeroIncludedValidating);
        //
        // labelPlateId1
        //
        resources.ApplyResources(this.labelPlateId1, "labelPlateId1");
        this.labelPlateId1.Name = "labelPlateId1";
        //
        // labelComment1
        //
        resources.ApplyResources(this.labelComment1, "labelComment1");
        this.labelComment1.Name = "labelComment1";
        //
        // labelISTDAmount1
        //
        resources.ApplyResources(this.labelISTDAmount1, "labelISTDAmount1");
        this.labelISTDAmount1.Name = "labelISTDAmount1";
        //
        // labelProcessMethod1
        //
        resources.ApplyResources(this.labelProcessMethod1, "labelProcessMethod1");
        this.labelProcessMethod1.Name = "labelProcessMethod1";
        //
        // labelTargetMasses
        //
        resources.ApplyResources(this.labelTargetMasses, "labelTargetMasses");
        this.labelTargetMasses.Name = "labelTargetMasses";
        //
        // tabPageBack
        //
        this.tabPageBack.Controls.Add(this.buttonBrowseIdaMethodBack);
        this.tabPageBack.Controls.Add(this.textBoxComment2);
        this.tabPageBack.Controls.Add(this.textBoxDilution2);
        this.tabPageBack.Controls.Add(this.labelVialAsideNote2);
        this.tabPageBack.Controls.Add(this.labelVial2);
        this.tabPageBack.Controls.Add(this.labelDilution2);
        this.tabPageBack.Controls.Add(this.textBoxVial2);
        this.tabPageBack.Controls.Add(this.textBoxMultiplier2);
        this.tabPageBack.Controls.Add(this.labelFractionStartLocation2);
        this.tabPageBack.Controls.Add(this.labelMultiplier2);
        this.tabPageBack.Controls.Add(this.textBoxFractionStartLocation2);
        this.tabPageBack.Controls.Add(this.labelProcessMethod2);
        this.tabPageBack.Controls.Add(this.labelSampleName2);
        this.tabPageBack.Controls.Add(this.textBoxIstdAmount2);
        this.tabPageBack.Controls.Add(this.textBoxProcessMethod2);
        this.tabPageBack.Controls.Add(this.textBoxSampleName2);
        this.tabPageBack.Controls.Add(this.textBoxPlateId2);
        this.tabPageBack.Controls.Add(this.labelSampleAmount2);
        this.tabPageBack.Controls.Add(this.textBoxSampleAmount2);
        this.tabPageBack.Controls.Add(this.labelPlateId2);
        this.tabPageBack.Controls.Add(this.labelComment2);
        this.tabPageBack.Controls.Add(this.labelISTDAmount2);
        resources.ApplyResources(this.tabPageBack, "tabPageBack");
        this.tabPageBack.Name = "tabPageBack";
        this.tabPageBack.UseVisualStyleBackColor = true;
        //
        // buttonBrowseIdaMethodBack
        //
        resources.ApplyResources(this.buttonBrowseIdaMethodBack, "buttonBrowseIdaMethodBack");
        this.buttonBrowseIdaMethodBack.Name = "buttonBrowseIdaMethodBack";
        this.buttonBrowseIdaMethodBack.UseVisualStyleBackColor = true;
        this.buttonBrowseIdaMethodBack.Click += new EventHandler(this.buttonBrowseIdaMethodBack_Click);
        //
        // labelVialAsideNote2
        //
        resources.ApplyResources(this.labelVialAsideNote2, "labelVialAsideNote2");
        this.labelVialAsideNote2.Name = "labelVialAsideNote2";
        //
        // labelProcessMethod2
        //
        resources.ApplyResources(this.labelProcessMethod2, "labelProcessMethod2");
        this.labelProcessMethod2.Name = "labelProcessMethod2";
        //
        // textBoxProcessMethod2
        //
        resources.ApplyResources(this.textBoxProcessMethod2, "textBoxProcessMethod2");
        this.textBoxProcessMethod2.Name = "textBoxProcessMethod2";
        this.textBoxProcessMethod2.Validating += new CancelEventHandler(this.textBoxComment_Validating);
        //
        // buttonCustomFields
        //
        resources.ApplyResources(this.buttonCustomFields, "buttonCustomFields");
        this.buttonCustomFields.Name = "buttonCustomFields";
        this.buttonCustomFields.UseVisualStyleBackColor = true;
        this.buttonCustomFields.Click += new EventHandler(this.buttonCustomFields_Click);
        //
        // errorProvider
        //
        this.errorProvider.ContainerControl = this;
        //
        // labelMethod
        //
        resources.ApplyResources(this.labelMethod, "labelMethod");
        this.labelMethod.Name = "labelMethod";
        //
        // textBoxMethod
        //
        resources.ApplyResources(this.textBoxMethod, "textBoxMethod");
        this.textBoxMethod.Name = "textBoxMethod";
        this.textBoxMethod.ReadOnly = true;
        //
        // buttonBrowseMethod
        //
        resources.ApplyResources(this.buttonBrowseMethod, "buttonBrowseMethod");
        this.buttonBrowseMethod.Name = "buttonBrowseMethod";
        this.buttonBrowseMethod.UseVisualStyleBackColor = true;
        this.buttonBrowseMethod.Click += new EventHandler(this.buttonBrowseMethod_Click);
        //
        // openFileDialogIdaMethod
        //
        this.openFileDialogIdaMethod.FileName = "*.pmx";
        resources.ApplyResources(this.openFileDialogIdaMethod, "openFileDialogIdaMethod");
        this.openFileDialogIdaMethod.RestoreDirectory = true;
        //
        // timer
        //
        this.timer.Enabled = true;
        this.timer.Interval = 1000;
        this.timer.Tick += new EventHandler(this.timer_Tick);
        //
        // buttonAddToHeadOfQueue
        //
        resources.ApplyResources(this.buttonAddToHeadOfQueue, "buttonAddToHeadOfQueue");
        this.buttonAddToHeadOfQueue.Name = "buttonAddToHeadOfQueue";
        this.buttonAddToHeadOfQueue.UseVisualStyleBackColor = true;
        this.buttonAddToHeadOfQueue.Click += new EventHandler(this.buttonAddToHeadOfQueue_Click);
        //
        // SampleInfo
        //
        this.AcceptButton = this.buttonOK;
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.buttonCancel;
        this.CausesValidation = false;
        this.Controls.Add(this.buttonBrowseMethod);
        this.Controls.Add(this.textBoxMethod);
        this.Controls.Add(this.labelMethod);
        this.Controls.Add(this.tabControlSampleParameters);
        this.Controls.Add(this.buttonHelp);
        this.Controls.Add(this.buttonCancel);
        this.Controls.Add(this.buttonOK);
        this.Controls.Add(this.buttonCustomFields);
        this.Controls.Add(this.buttonRunMethod);
        this.Controls.Add(this.groupBoxDataFile);
        this.Controls.Add(this.textBoxOperatorName);
        this.Controls.Add(this.labelOperatorName);
        this.Controls.Add(this.buttonAddToHeadOfQueue);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "SampleInfo";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.SizeGripStyle = SizeGripStyle.Hide;
        this.Load += new EventHandler(this.SampleInfo_Load);
        this.HelpRequested += new HelpEventHandler(this.OnHelpRequested);
        this.groupBoxDataFile.ResumeLayout(false);
        this.groupBoxDataFile.PerformLayout();
        this.panelDataFile2.ResumeLayout(false);
        this.panelDataFile2.PerformLayout();
        this.panelDataFile1.ResumeLayout(false);
        this.panelDataFile1.PerformLayout();
        this.tabControlSampleParameters.ResumeLayout(false);
        this.tabPageFront.ResumeLayout(false);
        this.tabPageFront.PerformLayout();
        this.tabPageBack.ResumeLayout(false);
        this.tabPageBack.PerformLayout();
        ((ISupportInitialize)(this.errorProvider)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    /// <summary>
    /// Record being edited. Init creates and fills it, Data2Form and Form2Data move it in and out
    /// of the controls, and CloseDialog writes it.
    /// </summary>
    private SampleInfoData mData;
    /// <summary>
    /// Source of instrument flags, paths and custom field handling. Init creates it and Dispose
    /// releases it.
    /// </summary>
    private ChemStationMediator mMediator;

    /// <summary>
    /// Destination passed to Init and used only by CloseDialog, both for the write and for the
    /// custom field check.
    /// </summary>
    private string mDestReg;
    private int mDestObj;
    private string mDestTab;
    /// <summary>
    /// Set once in Init. It selects the layout, the help topic and the save path in CloseDialog.
    /// </summary>
    private Mode mMode;

    /// <summary>
    /// Constructor snapshots that AdjustDialog restores or compares against; see the comments
    /// there.
    /// </summary>
    private Size mOriginalGroupBoxDataFileSize;
    private Point mOriginalGroupBoxDataFileLocation;
    private string mOriginalText;
    private string mOriginalSampleInfoSampleParametersFront;

    /// <summary>
    /// Created in the constructor with the path and sub directory combos and the shared error
    /// provider, and disposed with the form.
    /// </summary>
    private SelectDataPathHandler mSelectDataPathHandler;

    private IContainer components;
    private Label labelOperatorName;
    private TextBox textBoxOperatorName;
    private GroupBox groupBoxDataFile;
    private Label labelSubDirectory;
    private ComboBox comboBoxPath;
    private Label labelPath;
    private Label labelFilename1;
    private TextBox textBoxVial2;
    private Label labelVial2;
    private TextBox textBoxFractionStartLocation2;
    private Label labelFractionStartLocation2;
    private TextBox textBoxDilution2;
    private Label labelDilution2;
    private TextBox textBoxMultiplier2;
    private Label labelMultiplier2;
    private TextBox textBoxIstdAmount2;
    private TextBox textBoxPlateId2;
    private TextBox textBoxSampleAmount2;
    private Label labelISTDAmount2;
    private Label labelPlateId2;
    private Label labelSampleAmount2;
    private TextBox textBoxSampleName2;
    private Label labelSampleName2;
    private TextBox textBoxComment2;
    private Label labelComment2;
    private Button buttonRunMethod;
    private Button buttonOK;
    private Button buttonCancel;
    private Button buttonHelp;
    private TabControl tabControlSampleParameters;
    private TabPage tabPageFront;
    private TabPage tabPageBack;
    private TextBox textBoxComment1;
    private TextBox textBoxIstdAmount1;
    private TextBox textBoxDilution1;
    private Label labelVial1;
    private Label labelDilution1;
    private TextBox textBoxVial1;
    private TextBox textBoxMultiplier1;
    private Label labelFractionStartLocation1;
    private Label labelMultiplier1;
    private TextBox textBoxFractionStartLocation1;
    private TextBox textBoxTargetMasses;
    private Label labelSampleName1;
    private TextBox textBoxSampleName1;
    private TextBox textBoxPlateId1;
    private Label labelSampleAmount1;
    private TextBox textBoxSampleAmount1;
    private Label labelPlateId1;
    private Label labelComment1;
    private Label labelISTDAmount1;
    private Label labelTargetMasses;
    private Button buttonCustomFields;
    private ErrorProvider errorProvider;
    private Label labelVialAsideNote1;
    private Label labelVialAsideNote2;
    private TextBox textBoxProcessMethod1;
    private Label labelProcessMethod1;
    private Label labelProcessMethod2;
    private TextBox textBoxProcessMethod2;
    private Label labelMethod;
    private TextBox textBoxMethod;
    private Button buttonBrowseMethod;
    private Button buttonBrowseIdaMethodFront;
    private Button buttonBrowseIdaMethodBack;
    private OpenFileDialog openFileDialogIdaMethod;
    private Label labelCounterStart;
    private Label labelCounterWidth;
    /// <summary>
    /// Drives timer_Tick, which re-renders the file name previews of the visible panels.
    /// </summary>
    private System.Windows.Forms.Timer timer;
    private Label labelCounterIncrement;
    private Button buttonAddToHeadOfQueue;
    private ComboBox comboBoxSubDirectory;
    private Panel panelDataFile2;
    private ComboBox comboBoxCounterIncrement2;
    private ComboBox comboBoxCounterWidth2;
    private TokenizedFileName tokenizedFileName2;
    private TextBox textBoxCounter2;
    private Label labelSignalManual2;
    private Panel panelDataFile1;
    private ComboBox comboBoxCounterIncrement1;
    private ComboBox comboBoxCounterWidth1;
    private TokenizedFileName tokenizedFileName1;
    private TextBox textBoxCounter1;
    private Label labelSignalManual1;
}
}
