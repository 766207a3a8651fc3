#region ***File Description***
/*******************************************************************************************
* CLASS NAME  :  FileName.cs
* ****************************************************************************************
* FLOW
*       InitializeComponent()-Standard Constructor
*       loadTokens()-loads the tokens that are available
*       btnOpenContext_Click()-method to open the custom context menu
*       GetPreferanceTabHeader()-method to fetch the Tab information
*       CheckLength()-method to check whether file name doesn't exceed maximum allowable size
*******************************************************************************************
* Project          : IR 
* Class Name       : FileName
* Filename         : FileName.cs
*******************************************************************************************/
#endregion

#region ***Using Directives***

using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.Util.CpProxyLib;
#endregion

namespace Agilent.ChemStation.AutomationPlugin
{
    /// <summary>
    /// A user control for building a report file name template from literal text and six-character
    /// placeholders such as &lt;Date&gt; or &lt;SeqN&gt;, edited in a rich text box, with a label
    /// that previews the name the template expands to. Keyboard, mouse, clipboard and context-menu
    /// handlers treat each placeholder as one unit, so the caret and the selection step over it and
    /// editing removes it whole. Every text change runs UpdateSumReportName, which cleans the
    /// template, rebuilds the preview and validates the expanded name.
    /// </summary>
    public class FileName : UserControl
    {
        #region ***Private Variables***

        /// <summary>
        /// Container for the tooltip and the error provider created in InitializeComponent; Dispose
        /// releases it and, through it, both of them.
        /// </summary>
        System.ComponentModel.IContainer components = null;

        RichTextBox richTxtReportFileName;
        Button btnOpenContext;
        Label lblSampleFileName;
        MenuItem menuItem9;
        MenuItem menuItem10;
        MenuItem menuItem11;
        MenuItem menuItem12;
        Label lblSumRepName;
        ToolTip fileNameTooltip;
        /// <summary>
        /// Shows the length and character errors, always next to btnOpenContext rather than the
        /// text box. CheckLength and ValidFileName clear it before each check, so only the latest
        /// result is shown.
        /// </summary>
        ErrorProvider errorProviderFilenameControl;

        //owner drawn context menu holding the tokens
        ContextMenu contextOwnerDraw;
        /// <summary>
        /// Designer-built menu used only as a template. CreateContextOwnerDraw copies the text of
        /// its item i, paired with tokenList[i], into the owner-drawn menu that is actually shown.
        /// </summary>
        ContextMenu contextMenu;

        //last known selection of the text box
        int nSelectionStart;
        /// <summary>
        /// Saved by KeyDown and the mouse handlers before they change anything. Cut, Copy and Paste
        /// trim this saved range, and DrawButtons puts the caret back at nSelectionStart after each
        /// character it removes.
        /// </summary>
        int nSelectionLength;

        //direction of the current shift selection
        bool bShiftRight;
        /// <summary>
        /// Latches the direction of a Shift+arrow selection. The first Shift+Left or Shift+Right
        /// press sets one flag when neither is set, and SelectionChanged clears both once the
        /// selection is empty, so a selection begun leftwards shrinks, rather than grows, on
        /// Shift+Right.
        /// </summary>
        bool bShiftLeft;

        //indicates overwrite mode
        bool bInsert;

        //maximum length of the displayed sample name
        int nameMaxLimit;

        //holds the tokens 
        ArrayList tokenList = new ArrayList();

        //offline variable
        double offline = 0;

        //holds the maximin size of file name -max limit 255
        public const int FILENAMEMAXSIZE = 250;

        //place holder size
        int mPlaceHolderCount = 6;

        //indicates whether user has made any changes to text
        bool bUserChanges = true;

        //holds the sequence container name
        string seqName = "";

        #endregion

        #region ***FileName Constructor***

        public FileName()
        {
            // InitializeComponent has to run first, because localizeStrings and loadTokens use the
            // menu items and the text box it creates. Nothing in these calls builds the preview,
            // which reads nameMaxLimit, so that value can be set last.
            InitializeComponent();
            localizeStrings();
            loadTokens();
            nameMaxLimit = 50;
        }
        /// <summary>
        /// method to localize the strings
        /// </summary>
        private void localizeStrings()
        {
            // These texts must be set before loadTokens, because CreateContextOwnerDraw copies
            // each menu item's Text string once into the owner-drawn item and does not read it
            // again.
            this.menuItem9.Text = Localizable.DateContextMenu;
            this.menuItem10.Text = Localizable.TimeContextMenu;
            this.menuItem11.Text = Localizable.SeqNameContextMenu;
            this.menuItem12.Text = Localizable.SeqContainerContextMenu;
            this.lblSumRepName.Text = Localizable.lblSumRepName;
        }
        #endregion

        #region ***Dispose Method***
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran; otherwise its Dispose
            // releases fileNameTooltip and errorProviderFilenameControl, which were created with
            // it as their container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion***Dispose Method***

        #region ***Component Designer generated code***

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileName));
            this.richTxtReportFileName = new System.Windows.Forms.RichTextBox();
            this.btnOpenContext = new System.Windows.Forms.Button();
            this.lblSampleFileName = new System.Windows.Forms.Label();
            this.contextMenu = new System.Windows.Forms.ContextMenu();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.menuItem12 = new System.Windows.Forms.MenuItem();
            this.lblSumRepName = new System.Windows.Forms.Label();
            this.fileNameTooltip = new System.Windows.Forms.ToolTip(this.components);
            this.errorProviderFilenameControl = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderFilenameControl)).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.richTxtReportFileName, "richTxtReportFileName");
            this.richTxtReportFileName.Name = "richTxtReportFileName";
            this.richTxtReportFileName.SelectionChanged += new System.EventHandler(this.richTxtReportFileName_SelectionChanged);
            this.richTxtReportFileName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.richTxtReportFileName_MouseClick);
            this.richTxtReportFileName.TextChanged += new System.EventHandler(this.richTxtReportFileName_TextChanged);
            this.richTxtReportFileName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.richTxtReportFileName_KeyDown);
            this.richTxtReportFileName.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.richTxtReportFileName_MouseDoubleClick);
            this.richTxtReportFileName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.richTxtReportFileName_MouseUp);
            // 
            // btnOpenContext
            // 
            resources.ApplyResources(this.btnOpenContext, "btnOpenContext");
            this.btnOpenContext.Name = "btnOpenContext";
            this.btnOpenContext.UseVisualStyleBackColor = true;
            this.btnOpenContext.Click += new System.EventHandler(this.btnOpenContext_Click);
            // 
            // lblSampleFileName
            // 
            resources.ApplyResources(this.lblSampleFileName, "lblSampleFileName");
            this.lblSampleFileName.Name = "lblSampleFileName";
            // 
            // contextMenu
            // 
            this.contextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem9,
            this.menuItem10,
            this.menuItem11,
            this.menuItem12});
            // 
            // menuItem9
            // 
            this.menuItem9.Index = 0;
            resources.ApplyResources(this.menuItem9, "menuItem9");

            // 
            // menuItem10
            // 
            this.menuItem10.Index = 1;
            resources.ApplyResources(this.menuItem10, "menuItem10");
            // 
            // menuItem11
            // 
            this.menuItem11.Index = 2;
            resources.ApplyResources(this.menuItem11, "menuItem11");

            // 
            // menuItem12
            // 
            this.menuItem12.Index = 3;
            resources.ApplyResources(this.menuItem12, "menuItem12");
            // 
            // lblSumRepName
            // 
            resources.ApplyResources(this.lblSumRepName, "lblSumRepName");
            this.lblSumRepName.Name = "lblSumRepName";
            this.errorProviderFilenameControl.ContainerControl = this;
            // 
            // FileName
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.Controls.Add(this.lblSumRepName);
            this.Controls.Add(this.lblSampleFileName);
            this.Controls.Add(this.btnOpenContext);
            this.Controls.Add(this.richTxtReportFileName);
            this.Name = "FileName";
            this.EnabledChanged += new System.EventHandler(this.FileName_EnabledChanged);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderFilenameControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion***Component Designer generated code***

        #region***RemoveButton Method***
        /// <summary>
        /// method to remove button
        /// </summary>
        /// <param name="nTextPosition">Integer value</param>
        private void RemoveButton(int nTextPosition)
        {
            // Removes exactly mPlaceHolderCount (6) characters, so nTextPosition must be the index
            // of a placeholder's '<'. Assigning Text raises TextChanged and with it a full
            // UpdateSumReportName pass.
            richTxtReportFileName.Text = richTxtReportFileName.Text.Remove(nTextPosition, mPlaceHolderCount);
        }
        
        #endregion RemoveButton Method

        #region***AllPlaceHoldersClosed Method
        /// <summary>
        /// check if all place holders are closes
        /// </summary>
        /// <param name="strToCheck">string to check</param>
        /// <returns>bool value</returns>
        private bool AllPlaceHoldersClosed(string strToCheck)
        {
            // The result is true when every '<' is followed by its '>' and no '>' appears without
            // an open '<'. "<Date><Time>" gives true, "<Date" or "Date>" gives false, and text with
            // no '<' or '>' gives true.
            bool bOpenHolder = false;
            bool bStrayClose = false;

            // Only the latest '<' matters, so an unmatched '<' followed later by a full
            // placeholder still counts as closed: "<<Date>" gives true. "a>b" gives false, because
            // its '>' finds no open holder.
            for (int nCounter = 0; nCounter < strToCheck.Length; nCounter++)
            {
                if (strToCheck[nCounter] == '<')
                {
                    bOpenHolder = true;
                }
                else if (strToCheck[nCounter] == '>')
                {
                    if (!bOpenHolder)
                    {
                        bStrayClose = true;
                    }
                    bOpenHolder = false;
                }
            }
            return !bOpenHolder && !bStrayClose;
        }
        #endregion

        #region***loadTokens()-loads the tokens that are available***
        /// <summary>
        /// method to load the tokens
        /// </summary>
        private void loadTokens()
        {
            // The order here must match the order of the four designer menu items (date, time,
            // sequence name, sequence container), since CreateContextOwnerDraw pairs them by
            // index. This list is also the set DrawButtons keeps, so any other six-character
            // placeholder typed or pasted into the box is broken up.
            tokenList.Add("<Date>");
            tokenList.Add("<Time>");
            tokenList.Add("<SeqN>");
            tokenList.Add("<Cont>");

            // Reads contextMenu's items, their localized texts and the control's Font, so it needs
            // InitializeComponent and localizeStrings to have run first.
            CreateContextOwnerDraw();
        }
        #endregion

        private void CreateContextOwnerDraw()
        {

            //create a owner drawen context menu

            contextOwnerDraw = new ContextMenu();

            // The loop runs over the designer menu's item count and indexes tokenList with the
            // same i, so both must have the same length; here each has four entries.
            for (int i = 0; i < contextMenu.MenuItems.Count; i++)
            {
                CustomMenuItem tempMenu = null;
                // The try/finally disposes a CustomMenuItem only when building or adding it
                // throws. After a successful Add the local is set to null, ownership passes to
                // contextOwnerDraw, and finally does nothing.
                try
                {
                    MenuItem menu = contextMenu.MenuItems[i];
                    tempMenu = new CustomMenuItem(menu.Text, (String)tokenList[i], Font);
                    tempMenu.Click += new EventHandler(contextOwnerDraw_OnClick);
                    contextOwnerDraw.MenuItems.Add(tempMenu);
                    tempMenu = null;
                }
                finally
                {
                    if (tempMenu != null) tempMenu.Dispose();
                }
            }
                
                // Both a right-click and btnOpenContext_Click open this menu; the designer menu is
                // never attached to a control.
                richTxtReportFileName.ContextMenu = contextOwnerDraw;
        }

        /// <summary>
        /// Method to handle the events of the custom context menu
        /// </summary>
        private void contextOwnerDraw_OnClick(object sender, EventArgs e)
        {
            // The caret position is copied before the text changes, because assigning Text in
            // InsertButton resets the caret; the copy places the caret just past the inserted
            // token afterwards. This local hides the field of the same name.
            int nSelectionStart = richTxtReportFileName.SelectionStart;
            CustomMenuItem customMenu = (CustomMenuItem)sender;
            // CheckLength expands the template with the token appended at the end rather than at
            // the caret, and it shows the warning itself, so a false result only needs the insert
            // to be skipped.
            if (CheckLength(customMenu.Token))
            {
                // Assigning Text here already raises TextChanged and runs UpdateSumReportName; the
                // DrawButtons call and the preview update below repeat that work with the token in
                // place.
                InsertButton(customMenu.Token, richTxtReportFileName.SelectionStart); // Adds selected token into rich textbox


                DrawButtons();
                richTxtReportFileName.Focus();
                // Example: with the caret at 3 in "IR_abc", inserting "<Date>" gives
                // "IR_<Date>abc", and the caret moves to 3 + 6 = 9, just after the '>'.
                richTxtReportFileName.SelectionStart = nSelectionStart + mPlaceHolderCount;

                string strExample  = GetExample();
                lblSampleFileName.Text = strExample;

                if (strExample.Length > nameMaxLimit)
                {
                    // Keeps the preview at nameMaxLimit characters. With a limit of 50, a
                    // 62-character example shows its first 47 characters plus "...", and the full
                    // text goes into the tooltip.
                    lblSampleFileName.Text = strExample.Substring(0, nameMaxLimit - 3) + "...";
                    fileNameTooltip.SetToolTip(lblSampleFileName, strExample);
                }
                else
                {
                    // RemoveAll drops every tooltip on fileNameTooltip, which here serves only the
                    // preview label.
                    fileNameTooltip.RemoveAll();
                }
            }
        }

        /// <summary>
        /// Method to insert the button
        /// </summary>
        /// <param name="token">token to insert</param>
        /// <param name="nTextPosition">insert position</param>
        private void InsertButton(string token, int nTextPosition)
        {
            // There is no bounds check, so nTextPosition must lie between 0 and the text length,
            // which a caret position does.
            richTxtReportFileName.Text = richTxtReportFileName.Text.Insert(nTextPosition, token);
        }

        #region***GetExample()-method to get an example for sample report name***

        /// <summary>
        /// method to get an example for sample report name
        /// </summary>        
        /// <returns>String value</returns>
        private string GetExample()
        {
            // The preview is the full expansion of the current template, using the clock, SeqName
            // and ChemStation settings at that moment, so it can differ each time it is
            // recomputed.
            string strTokenTest = richTxtReportFileName.Text;
            return GetFileNameFromTokens(strTokenTest);
        }

        #endregion GetExample


        #region***GetFileNameFromTokens()-method to get the file name from tokens***
        /// <summary>
        /// method to get the file name from tokens
        /// </summary>
        /// <param name="tokens">tokens string</param>
        /// <returns>new file name string</returns>
        private string GetFileNameFromTokens(string tokens)
        {

            // A null or empty template expands to "" without reading the clock or the ChemStation
            // core.
            if (!string.IsNullOrEmpty(tokens))
            {
                StringBuilder strFileName = new StringBuilder(string.Empty);

                try
                {
                    StringBuilder strSeqName;
                    StringBuilder strDate1;
                    StringBuilder strTime1;
                    StringBuilder strTime;
                    string strDate;

                    // Hour, minute and second are each padded to two digits and joined with '-',
                    // so a time of 9:05:07 gives "09-05-07". The three parts read DateTime.Now
                    // separately.
                    int nHh1 = DateTime.Now.Hour;
                    StringBuilder shh1 = new StringBuilder(nHh1.ToString());
                    if (shh1.Length != 2)
                        shh1.Insert(0, "0");

                    int nMm = DateTime.Now.Minute;
                    StringBuilder smm = new StringBuilder(nMm.ToString());
                    if (smm.Length != 2)
                        smm.Insert(0, "0");

                    int nSs = DateTime.Now.Second;
                    StringBuilder sss = new StringBuilder(nSs.ToString());
                    if (sss.Length != 2)
                        sss.Insert(0, "0");

                    //*** Time 
                    strTime1 = new StringBuilder();
                    strTime1.Append(shh1.ToString());
                    strTime1.Append("-");
                    strTime1.Append(smm.ToString());
                    strTime1.Append("-");
                    strTime1.Append(sss.ToString());

                    // The pattern gives year, month and day joined by '-'. Neither the date nor
                    // the time uses ':' or '/', so both pass the character check in ValidFileName.
                    strDate = DateTime.Now.ToString("yyyy-MM-dd");
                    //*** main token processing loop
                    for (int i = 0; i < tokens.Length; i++)
                    {
                        // Every '<' is read as the start of a six-character placeholder. Its text
                        // selects a case, and the index then jumps past all six characters, so a
                        // six-character sequence that matches no case is dropped from the output.
                        // Any other character is copied as is. Example: "Run_<Time>" at 14:03:09
                        // gives "Run_14-03-09".
                        if (tokens[i] == '<')
                        {
                           // <Num#>, <Comp>, <User> and <Inst> are not in tokenList, so
                           // DrawButtons strips them from the text box. They can still arrive here
                           // inside the sequence-name template that <Cont> expands.
                           switch (tokens.Substring(i, mPlaceHolderCount))
                           {
                              case "<Date>":
                                  strDate1 = new StringBuilder();
                                  strDate1.Append(strFileName);
                                  strDate1.Append(strDate);
                                  // A line break goes into the preview before a value when the
                                  // text built so far plus that value is longer than
                                  // lblSampleFileName.Width; each case repeats this test with its
                                  // own value.
                                  if (strDate1.Length > lblSampleFileName.Width)
                                      strFileName.Append("\n");
                                  strFileName.Append(strDate.ToString());
                                  break;

                              case "<Time>":
                                  strTime = new StringBuilder();
                                  strTime.Append(strFileName);
                                  strTime.Append(strTime1);
                                  if (strTime.Length > lblSampleFileName.Width)
                                      strFileName.Append("\n");
                                  strFileName.Append(strTime1);
                                  break;

                              case "<SeqN>":
                                  strSeqName = new StringBuilder(); 
                                  strSeqName.Append(strFileName);
                                  strSeqName.Append(seqName);
                                  if (strSeqName.Length > lblSampleFileName.Width)
                                      strFileName.Append("\n");
                                  strFileName.Append(seqName);
                                  break;
                                  
                              case "<Cont>":
                                  // Expands the SeqNameTemplate preference with this same method,
                                  // so placeholders inside that template are resolved recursively,
                                  // and the result is inlined where <Cont> stood.
                                  string strSeqContainer = this.GetFileNameFromTokens(this.GetPreferanceTabHeader("SeqNameTemplate"));
                                  StringBuilder strWithContainer = new StringBuilder(); 
                                  strWithContainer.Append(strFileName);
                                  strWithContainer.Append(strSeqContainer);
                                  if (strWithContainer.Length > lblSampleFileName.Width)
                                      strFileName.Append("\n");
                                  strFileName.Append(strSeqContainer);
                                  break;
                              case "<Num#>":
                                  StringBuilder strCounter = new StringBuilder(); 
                                  strCounter.Append(strFileName);
                                  // The Counter preference is read from the ChemStation registry
                                  // twice: once for the length test and once for the text that is
                                  // appended.
                                  strCounter.Append(this.GetPreferanceTabHeader("Counter"));
                                  if (strCounter.Length > lblSampleFileName.Width)
                                      strFileName.Append("\n");
                                  strFileName.Append(this.GetPreferanceTabHeader("Counter"));
                                  break;
                              case "<Comp>":
                                  StringBuilder strComputer = new StringBuilder(); 
                                  strComputer.Append(strFileName);
                                  strComputer.Append(SystemInformation.ComputerName);
                                  if (strComputer.Length > lblSampleFileName.Width)
                                      strFileName.Append("\n");
                                  strFileName.Append(SystemInformation.ComputerName);
	                              break;
                              case "<User>":
                                  // Operator and instrument names come from ChemStation variables
                                  // through GetSystemVariables, which returns an empty string when
                                  // no core instance is available.
                                  string strVarOperator = this.GetSystemVariables("OPERATOR");
                                  StringBuilder strDirOperator = new StringBuilder(); 
                                  strDirOperator.Append(strFileName);
                                  strDirOperator.Append(strVarOperator);
                                  if (strDirOperator.Length > lblSampleFileName.Width)
                                      strFileName.Append("\n");
                                  strFileName.Append(strVarOperator);
                                  break;
                              case "<Inst>":
                                  string strVarInstName = this.GetSystemVariables("INSTNAME");
                                  StringBuilder strDirInstName = new StringBuilder();
                                  strDirInstName.Append(strFileName);
                                  strDirInstName.Append(strVarInstName);
                                  if (strDirInstName.Length > lblSampleFileName.Width)
                                      strFileName.Append("\n");
                                  strFileName.Append(strVarInstName);
                                  break;
                          }
                          //End of  main switch
                           i += 5;
                            
                        }// End of if condition
                        else
                        {
                            strFileName.Append(tokens[i]);
                        }
                        
                    }// End of for loop
                }
                catch (Exception)
                {
                    // Rethrows unchanged, so a failure, for example from the registry read behind
                    // <Cont> or <Num#>, reaches CheckLength or GetExample and, through them, the
                    // UI event handler that started the expansion.
                    throw;
                }

                return strFileName.ToString();
            }
            else
            {
                return "";
            }
         }
        #endregion

        #region***GetPreferanceTabHeader()-method to fetch the Tab information***
        /// <summary>
        /// method to fetch the Tab information
        /// </summary>
        /// <param name="header">header</param>
        /// <returns>header string</returns>
        private string GetPreferanceTabHeader(string header)
        {
            HpCore hp;
            string header_returned = "";
            // Only "SeqNameTemplate" and "Counter" are recognised, compared without regard to
            // case. Any other header, an empty header or a missing HpCore instance returns "".
            if (!string.IsNullOrEmpty(header))
            {
                hp = HpCore.getInstance();
                if (hp != null)
                {
                    // The RegLib wrapper is opened on the core's registry handle and disposed when
                    // the using block ends. The value comes from table "Preferences" of object 1
                    // in the "_Config" registry and is converted with ToString.
                    using (RegLib registry = new RegLib(hp.hRegLibId))
                    {
                        Reg regConfig = registry.reg("_Config");
                        Tab regConfigPref = regConfig.obj(1).tab("Preferences");
                        switch (header.ToUpper(CultureInfo.InvariantCulture))
                        {
                            case "SEQNAMETEMPLATE":
                                header_returned = regConfigPref.hdr("SeqNameTemplate").Value.ToString();
                                break;

                            case "COUNTER":
                                header_returned = regConfigPref.hdr("Counter").Value.ToString();
                                break;
                        }
                    }
                }
            }
            return header_returned;
        }

        #endregion GetPreferanceTabHeader


        #region***GetSystemVariables()-method to fetch the system values***
        /// <summary>
        /// method to fetch the system values
        /// </summary>
        /// <param name="varName">variable name</param>
        /// <returns>variable value</returns>
        private string GetSystemVariables(string varName)
        {
            HpCore hp;
           
            string value = string.Empty;
            // The core instance is fetched on every call; when it is null, the method returns
            // string.Empty without reading any variable.
            hp = HpCore.getInstance();

            if (hp != null)
            {
                CpProxy cpProxy = hp.MainCpProxy();
                // varName must not be null, since ToUpper is called on it. Only "INSTNAME" and
                // "OPERATOR" are mapped, to the ChemStation string variables "_INSTNAME$" and
                // "_OPERATOR$"; any other name returns "". GetVarString writes its result into
                // value through the ref argument.
                switch (varName.ToUpper(CultureInfo.InvariantCulture))
                {
                    case "INSTNAME":
                        cpProxy.GetVarString("_INSTNAME$", ref value);
                        break;
                    case "OPERATOR":
                        cpProxy.GetVarString("_OPERATOR$", ref value);
                        break;
                }
            }

            return value;
        }

        #endregion GetSystemVariables
       
        #region***CheckLength()-method to check whether file name doesn't exceed maximum allowable size***
        /// <summary>
        /// method to check whether file name doesn't exceed maximum allowable size
        /// </summary>
        /// <param name="strInsert">insert string</param>
        /// <returns>bool value</returns>
        private bool CheckLength(string strInsert)
        {
            bool boolLengthCheck = true;
            // Clearing the error provider first means that a passing check also removes an earlier
            // error icon from btnOpenContext.
            errorProviderFilenameControl.Clear();
            
            // When offline equals 1.0, both CheckLength and ValidFileName return true without
            // inspecting anything.
            if (offline == 1.0)
            {
                return true;
            }
            
            // The limit applies to the expanded name, not the template. A six-character "<Date>"
            // counts as the ten characters of the date, and any preview line breaks count too.
            // Example: a template that expands to 245 characters, plus "<Date>", gives 255, which
            // is over FILENAMEMAXSIZE (250), so the insert is refused.
            int size = GetFileNameFromTokens(richTxtReportFileName.Text + strInsert).Length;

            if (size > FILENAMEMAXSIZE)
            {
                boolLengthCheck = false;
                richTxtReportFileName.BackColor = Color.Red;
                
                // The warning box is modal and shown from inside the key or menu handler, so that
                // event does not finish until the user closes the box.
                MessageBox.Show(Localizable.FileName_TooLongName, Localizable.Warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            if (!boolLengthCheck)
            {
                richTxtReportFileName.BackColor = Color.Red;
                errorProviderFilenameControl.SetError(btnOpenContext, Localizable.FileName_TooLongName); 
            }

            return boolLengthCheck;
        }

        #endregion CheckLength



        #region***ValidFileName()-method to check whether entire file name is valid***
        /// <summary>
        /// method to check whether entire file name is valid
        /// </summary>
        /// <param name="bShowMessage">bShowMessage</param>
        /// <returns>bool value</returns>
        private bool ValidFileName(bool bShowMessage)
        {
            bool bValidFileName = true;
            // The check runs on the expanded example, so characters that come from the sequence
            // name, operator or other substituted values are caught as well as typed ones.
            string exampleText = GetExample();
            errorProviderFilenameControl.Clear();

            if (offline == 1.0)
            {
               return true;
            }
            
            // The set matches the characters RemoveSpecialCharacters strips. ';' is listed twice,
            // which does not change what IndexOfAny finds.
            char[] sepChars = { ',', '|', ';', ';', '.', '[', ']', '=', '+', '"', '?', '*', ':', '/', '\\', '#', '%', '&', '$' };

            // Each pass searches the whole string with IndexOfAny, so the result depends only on
            // whether any listed character occurs anywhere. An empty example skips the loop and is
            // caught by the empty check below.
            for (int i = 0; i < exampleText.Length; i++)
            {
                int pntr = exampleText.IndexOfAny(sepChars);
                if (pntr != -1)
                {
                   
                    bValidFileName = false;
                    break;
                }
            }
     
            if (!bValidFileName)
            {
               
                // The red background is set whether or not bShowMessage is true; bShowMessage only
                // controls the error icon and its text on btnOpenContext.
                richTxtReportFileName.BackColor = Color.Red;

                if (bShowMessage)
                {
                   
                    errorProviderFilenameControl.SetError(btnOpenContext, Localizable.FileName_InvalidCharacters); 
                }

            }
            
            // An empty expansion is also invalid, for example a template that is empty or that
            // holds only <SeqN> while SeqName is "".
            if (string.IsNullOrEmpty(exampleText))
            {
                bValidFileName = false;
                richTxtReportFileName.BackColor = Color.Red;
                if (bShowMessage)
                {
                    errorProviderFilenameControl.SetError(btnOpenContext, Localizable.FileName_NameEmpty); 
                }
              
            }
            
                // Only a fully valid name restores the system window colour, so red set by
                // CheckLength stays until a later validation passes.
                if (bValidFileName)
                {
                    richTxtReportFileName.BackColor = SystemColors.Window;
                }


            return bValidFileName;
        }

        #endregion ValidFileName

        #region***RemoveSpecialCharacters()-method to remove the special characters***
        /// <summary>
        /// method to remove the special characters
        /// </summary>
        private void RemoveSpecialCharacters()
        {
            //list of the characters which are not allowed ,|;.[ ]=+*\/?:\"#*%&$
            richTxtReportFileName.Text = richTxtReportFileName.Text.Replace(",", "");
            // Each assignment that changes the text raises TextChanged, which re-enters
            // UpdateSumReportName and validates again before the next Replace runs. '<' and '>'
            // are not in the list, so placeholders survive the stripping.
            richTxtReportFileName.Text = richTxtReportFileName.Text.Replace("|", "");
            richTxtReportFileName.Text = richTxtReportFileName.Text.Replace(";", "");
            richTxtReportFileName.Text = richTxtReportFileName.Text.Replace(".", "");
            richTxtReportFileName.Text = richTxtReportFileName.Text.Replace("[", "");
            richTxtReportFileName.Text = richTxtReportFileName.Text.Replace("]", "");
            richTxtReportFileName.Text = richTxtReportFileName.Text.Replace("=", "");
            richTxtReportFileName.Text = richTxtReportFileName.Text.Replace("+", "");
            richTxtReportFileName.Text = richTxtReportFileName.Text.Replace("\"", "");
            richTxtReportFileName.Text = richTxtReportFileName.Text.Replace("?", "");
            richTxtReportFileName.Text = richTxtReportFileName.Text.Replace("*", "");
            richTxtReportFileName.Text = richTxtReportFileName.Text.Replace(":", "");
            richTxtReportFileName.Text = richTxtReportFileName.Text.Replace("/", "");
            richTxtReportFileName.Text = richTxtReportFileName.Text.Replace("\\", "");
            richTxtReportFileName.Text = richTxtReportFileName.Text.Replace("#", "");
            richTxtReportFileName.Text = richTxtReportFileName.Text.Replace("%", "");
            richTxtReportFileName.Text = richTxtReportFileName.Text.Replace("&", "");
            richTxtReportFileName.Text = richTxtReportFileName.Text.Replace("$", "");

            // The preview label is cleaned the same way. Its text may already be shortened with
            // "...", and the tooltip still holds the uncleaned full example.
            lblSampleFileName.Text = lblSampleFileName.Text.Replace(",", "");
            lblSampleFileName.Text = lblSampleFileName.Text.Replace("|", "");
            lblSampleFileName.Text = lblSampleFileName.Text.Replace(";", "");
            lblSampleFileName.Text = lblSampleFileName.Text.Replace(".", "");
            lblSampleFileName.Text = lblSampleFileName.Text.Replace("[", "");
            lblSampleFileName.Text = lblSampleFileName.Text.Replace("]", "");
            lblSampleFileName.Text = lblSampleFileName.Text.Replace("=", "");
            lblSampleFileName.Text = lblSampleFileName.Text.Replace("+", "");
            lblSampleFileName.Text = lblSampleFileName.Text.Replace("\"", "");
            lblSampleFileName.Text = lblSampleFileName.Text.Replace("?", "");
            lblSampleFileName.Text = lblSampleFileName.Text.Replace("*", "");
            lblSampleFileName.Text = lblSampleFileName.Text.Replace(":", "");
            lblSampleFileName.Text = lblSampleFileName.Text.Replace("/", "");
            lblSampleFileName.Text = lblSampleFileName.Text.Replace("\\", "");
            lblSampleFileName.Text = lblSampleFileName.Text.Replace("#", "");
            lblSampleFileName.Text = lblSampleFileName.Text.Replace("%", "");
            lblSampleFileName.Text = lblSampleFileName.Text.Replace("&", "");
            lblSampleFileName.Text = lblSampleFileName.Text.Replace("$", "");
        }

        #endregion RemoveSpecialCharacters

        #region***DrawButtons()-method to draw buttons on the windows***
        /// <summary>
        /// method to draw buttons on the windows
        /// </summary>
        private void DrawButtons()
        {
            try
            {
                string strTokenTest = richTxtReportFileName.Text;
                // Enforces the invariant the key handlers rely on. Afterwards, every '<' starts a
                // placeholder listed in tokenList with its '>' at index i + 5, and no other '>'
                // remains. A '<' that fails this loses only the '<' itself, and a stray '>' is
                // removed. Example: "ab<Dat" becomes "abDat", and "<Xyzw>" loses its '<' and then
                // its '>', becoming "Xyzw".
                for (int i = 0; i < strTokenTest.Length; i++)
                {
                    if (strTokenTest[i] == '<')
                    {
                        if ((i + 5 < strTokenTest.Length) && strTokenTest[i + 5] == '>')
                        {
                            string strCheckToken = strTokenTest.Substring(i, mPlaceHolderCount);
                            if (tokenList.Contains(strCheckToken))
                            {
                                // A valid placeholder is skipped whole: 5 here plus the loop's own
                                // increment moves i to the character after the '>'.
                                i += 5;
                            }
                            else
                            {
                                // Assigning Text raises TextChanged, which runs
                                // UpdateSumReportName and so DrawButtons again on the shorter text
                                // before this call continues. The local copy is then reloaded, and
                                // i steps back so the character that moved into position i is
                                // examined too. The caret goes back to the saved nSelectionStart
                                // because the assignment resets it.
                                richTxtReportFileName.Text = strTokenTest.Remove(i, 1);
                                richTxtReportFileName.SelectionStart = nSelectionStart;
                                strTokenTest = richTxtReportFileName.Text;
                                i--;
                            }
                        }
                        else
                        {
                            richTxtReportFileName.Text = strTokenTest.Remove(i, 1);
                            richTxtReportFileName.SelectionStart = nSelectionStart;
                            strTokenTest = richTxtReportFileName.Text;
                            i--;
                        }
                    }
                    else
                    {
                        if (strTokenTest[i] == '>')
                        {
                            richTxtReportFileName.Text = strTokenTest.Remove(i, 1);
                            richTxtReportFileName.SelectionStart = nSelectionStart;
                            strTokenTest = richTxtReportFileName.Text;
                            i--;
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region***Rtf EventHandlers***
        private void richTxtReportFileName_MouseClick(object sender, MouseEventArgs e)
        {
            // With no selection, a click inside a placeholder moves the caret to just after its
            // '>'. The '>' is searched from the click onwards and the '<' in the six characters
            // before it (or from 0 near the start), and the two count as one placeholder when they
            // are five apart. Example: in "ab<Date>cd", a click at 4 finds '>' at 7 and '<' at 2;
            // 7 - 2 = 5, so the caret goes to 8.
            if (richTxtReportFileName.SelectionLength == 0)
            {
                int selPos = richTxtReportFileName.SelectionStart;
                nSelectionStart = richTxtReportFileName.SelectionStart;
                nSelectionLength = richTxtReportFileName.SelectionLength;
                
                // A click at the end of the text, or directly before a '<', leaves the caret where
                // it is.
                if (selPos < richTxtReportFileName.TextLength)
                {
                    if (richTxtReportFileName.Text[selPos] != '<')
                    {
                        int second = richTxtReportFileName.Text.IndexOf('>', selPos, richTxtReportFileName.TextLength - selPos);
                        int first;
                        if (selPos < mPlaceHolderCount) first = richTxtReportFileName.Text.IndexOf('<', 0, selPos);
                        else first = richTxtReportFileName.Text.IndexOf('<', selPos - mPlaceHolderCount, mPlaceHolderCount);

                        if (second - first == mPlaceHolderCount - 1)
                            richTxtReportFileName.SelectionStart = second + 1;
                    }
                }
                else
                    return;
            }
        }

        private void richTxtReportFileName_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click inside a placeholder selects all six characters, using the same
            // search as a single click: in "ab<Date>cd", a double-click at 4 selects from 2 with
            // length 6.
            int selPos = richTxtReportFileName.SelectionStart;
            nSelectionStart = richTxtReportFileName.SelectionStart;
            nSelectionLength = richTxtReportFileName.SelectionLength;
            if (selPos < richTxtReportFileName.TextLength)
            {
                if (richTxtReportFileName.Text[selPos] != '<')
                {
                    int second = richTxtReportFileName.Text.IndexOf('>', selPos, richTxtReportFileName.TextLength - selPos);
                    int first;
                    if (selPos < mPlaceHolderCount) first = richTxtReportFileName.Text.IndexOf('<', 0, selPos);
                    else first = richTxtReportFileName.Text.IndexOf('<', selPos - mPlaceHolderCount, mPlaceHolderCount);

                    if (second - first == mPlaceHolderCount - 1)
                    {
                        richTxtReportFileName.SelectionStart = first;
                        richTxtReportFileName.SelectionLength = mPlaceHolderCount;                    
                    }

                }
            }
        }

        private void richTxtReportFileName_MouseUp(object sender, MouseEventArgs e)
        {
            // After a drag, the selection is widened so it does not cut a placeholder. The start
            // moves back to a '<' found in the six characters before it. When the last selected
            // character is not '>', the end moves out to the next '>', and the length is measured
            // from the new start plus one. Example: in "ab<Date>cd", selecting "at" (start 4,
            // length 2) finds '<' at 2 and '>' at 7, giving start 2 and length 7 - 2 + 1 = 6,
            // exactly "<Date>".
            if (richTxtReportFileName.SelectionLength != 0)
            {                
                int selPos = richTxtReportFileName.SelectionStart;
                nSelectionStart = richTxtReportFileName.SelectionStart;
                nSelectionLength = richTxtReportFileName.SelectionLength;
                
                 if (selPos < richTxtReportFileName.TextLength)
                 {
                     if (richTxtReportFileName.Text[selPos] != '<')
                     {
                         int first;
                         if (selPos < mPlaceHolderCount) first = richTxtReportFileName.Text.IndexOf('<', 0, selPos);
                         else first = richTxtReportFileName.Text.IndexOf('<', selPos - mPlaceHolderCount, mPlaceHolderCount);

                         // When no '<' lies within reach before the start, the selection keeps its
                         // own start.
                         if (first == -1) first = selPos;

                         int length;
                         if (richTxtReportFileName.Text[nSelectionStart + nSelectionLength - 1] != '>')
                         {
                             int tempSelPos = nSelectionStart + nSelectionLength;
                             int nextCaret = richTxtReportFileName.Text.IndexOf('<', tempSelPos, richTxtReportFileName.TextLength - tempSelPos);
                             
                             length = richTxtReportFileName.Text.IndexOf('>', tempSelPos, richTxtReportFileName.TextLength - tempSelPos);

                             // When another '<' comes before the next '>', the '>' is looked up
                             // again, starting from first.
                             if (nextCaret != -1 && nextCaret < length)
                             {
                                 length = richTxtReportFileName.Text.IndexOf('>', first, richTxtReportFileName.TextLength - tempSelPos);
                             }

                             if (length == -1) length = tempSelPos;
                             else length = length - first;

                             length += 1;

                         }
                         else
                         {
                             length = nSelectionLength;
                         }

                         richTxtReportFileName.SelectionStart = first;
                         richTxtReportFileName.SelectionLength = length;
                     }
                 }
                 else
                     return;
            }
    }

        private void richTxtReportFileName_KeyDown(object sender, KeyEventArgs e)
        {            
            try
            {
                //For handling Japanese, Korean and Chinese languages
                if (e.KeyValue == 229)
                {
                    e.Handled = false;
                    return;
                }
                // Nothing is done while the text is empty, so the first character typed into an
                // empty box skips the length check and the key routines.
                if (!string.IsNullOrEmpty(richTxtReportFileName.Text))
                {                    
                    int selPos;
                    int selLen;                    

                    selPos = richTxtReportFileName.SelectionStart;
                    selLen = richTxtReportFileName.SelectionLength;

                    // The selection is saved into the fields before any routine runs; Cut, Copy
                    // and Paste read these saved values rather than the live selection.
                    nSelectionStart = richTxtReportFileName.SelectionStart;
                    nSelectionLength = richTxtReportFileName.SelectionLength;

                    // None of these routines sets Handled or SuppressKeyPress, so after they
                    // adjust text, caret or selection, the rich text box still performs the key's
                    // own action, and each routine prepares the state so that this default step
                    // completes the move or edit. Only a typing key refused by the length check is
                    // suppressed.
                    if (e.KeyCode == Keys.C && e.Control) 
                    {
                        CopyKeyPressed();                        
                    }
                    else if (e.KeyCode == Keys.V && e.Control)
                    {                      
                        PasteKeyPressed(); 
                    }
                    else if (e.KeyCode == Keys.X && e.Control)
                    {                       
                        CutKeyPressed();                                            
                    }
                    else if (e.KeyCode == Keys.Left)
                    {
                        LeftKeyPressed(e, ref selPos, ref selLen);
                    }
                    else if (e.KeyCode == Keys.Right & richTxtReportFileName.SelectionStart != richTxtReportFileName.Text.Length)
                    {
                        // Right is intercepted only while the caret is not at the end of the text,
                        // so RightKeyPressed can read the character at the caret.
                        RightKeyPressed(e, ref selPos, ref selLen);
                    }
                    else if (e.KeyCode == Keys.Back)
                    {
                        BackKeyPressed(selPos, selLen);
                    }
                    else if (e.KeyCode == Keys.Delete)
                    {
                        DeleteKeyPressed(selPos, selLen);                  
                    }
                    else if (e.KeyCode == Keys.Insert)
                    {
                        // Toggles the flag AlphaNumericKeyPressed checks; the key itself still
                        // goes on to the rich text box.
                        bInsert = !bInsert;
                    }
                    else if ((e.KeyValue >= 65 && e.KeyValue <= 90) || (e.KeyValue >= 48 && e.KeyValue <= 57) || (e.KeyValue >= 96 && e.KeyValue <= 105) || e.KeyValue == 32
                        || (e.KeyValue >= 186 && e.KeyValue <= 192) || e.KeyValue == 222 || e.KeyValue == 126) 
                    {
                        if (e.KeyValue == 188 || e.KeyValue == 190) return; //This restricts the period and comma character getting into the text box.     
                        // Keys matching the listed KeyValue ranges go through the length check,
                        // and a false result suppresses the key, so its character never reaches
                        // the text.
                        if (!AlphaNumericKeyPressed()) e.SuppressKeyPress = true;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region***Key Pressed Methods***
        private bool AlphaNumericKeyPressed()
        {
            bool lengthOk = CheckLength("a");//since all alphanumeric characters have same length a is used
            if (lengthOk)
            {
                // With the Insert flag set and the caret on a placeholder's '<', typing removes
                // the whole placeholder and puts "a" in its place, leaving the caret before that
                // character; the keystroke, which is not suppressed, then acts at that position.
                // Example: "ab<Date>" with the caret at 2 becomes "aba", with the caret at 2.
                if (bInsert && richTxtReportFileName.SelectionStart < richTxtReportFileName.TextLength)
                {
                    if (richTxtReportFileName.Text[richTxtReportFileName.SelectionStart] == '<')
                    {
                        int selPos = richTxtReportFileName.SelectionStart;
                        RemoveButton(selPos); 
                        richTxtReportFileName.Text = richTxtReportFileName.Text.Insert(selPos, "a"); 
                        richTxtReportFileName.SelectionStart = selPos;
                    }
                }
            }
            // KeyDown sets SuppressKeyPress when this returns false.
            return lengthOk;
        }

        private void DeleteKeyPressed(int nCaretPos, int nSelLength)
        {
            // Delete at a placeholder's '<' removes only its first five characters and leaves the
            // '>' at the caret; the key is not handled, so the rich text box's own Delete then
            // removes that '>'. Example: "ab<Date>cd" with the caret at 2 becomes "ab>cd" and then
            // "abcd". Reading index nCaretPos + 5 relies on DrawButtons having left only complete
            // placeholders.
            if (nSelLength == 0 && nCaretPos < richTxtReportFileName.TextLength)
            {
                if (richTxtReportFileName.Text[nCaretPos] == '<' && richTxtReportFileName.Text[nCaretPos + 5] == '>')
                {
                    // bUserChanges is false while the text holds the lone '>', so
                    // UpdateSumReportName skips that TextChanged, and DrawButtons does not strip
                    // the '>' before the native Delete removes it.
                    bUserChanges = false;
                    richTxtReportFileName.Text = richTxtReportFileName.Text.Remove(nCaretPos, 5);
                    richTxtReportFileName.SelectionStart = nCaretPos;//correct in case of arrow right
                    bUserChanges = true;
                }
            }
        }

        private void BackKeyPressed(int nCaretPos, int nSelLength)
        {
            // Backspace works the same way from the other side: removing the five characters that
            // end at '>' leaves the '<' just before the caret for the box's own Backspace.
            // Example: "ab<Date>" with the caret at 8 becomes "ab<" with the caret at 3, then
            // "ab". Reading index nCaretPos - 6 relies on every '>' closing a placeholder five
            // characters after its '<'.
            if (nSelLength == 0)
            {
                if (nCaretPos > 0)
                {
                    if (richTxtReportFileName.Text[nCaretPos - 1] == '>' && richTxtReportFileName.Text[nCaretPos - 6] == '<')
                    {//do not use keypress method which would change the selection position too
                        bUserChanges = false;
                        string txt = richTxtReportFileName.Text;
                        string txt2 = txt.Remove(nCaretPos - 5, 5);
                        richTxtReportFileName.Text = txt2;
                        richTxtReportFileName.SelectionStart = nCaretPos - 5;
                        bUserChanges = true;
                    }
                }
            }
        }

        private void RightKeyPressed(KeyEventArgs e, ref int nCaretPos, ref int nSelLength) 
        {
            // With Shift, a selection growing rightwards gains five characters when the next
            // character is '<', and the arrow's own step adds the sixth. A selection begun
            // leftwards is shortened from its start, and its length drops by one more than the
            // start moves, which offsets the character the default step then adds at the end.
            if (e.Shift)
            {
                if (!bShiftRight && !bShiftLeft)
                {
                    bShiftRight = true;
                }
                if (bShiftRight)
                {
                    if (nCaretPos + nSelLength < richTxtReportFileName.TextLength && richTxtReportFileName.Text[nCaretPos + nSelLength] == '<')
                    {
                        nSelLength = nSelLength + 5;
                    }
                }
                else
                {
                    if (richTxtReportFileName.Text[nCaretPos] == '<')
                    {
                        nCaretPos = nCaretPos + 6;
                        nSelLength = nSelLength - 7;
                    }
                    else
                    {
                        nCaretPos = nCaretPos + 1;
                        nSelLength = nSelLength - 2;
                    }
                }
            }
            else
            {                
                // Without Shift, a caret on a '<' moves five places to the '>', and the arrow's
                // own step takes it past: in "ab<Date>", a caret at 2 ends at 8. KeyDown makes
                // sure the caret is not at the end here.
                if (richTxtReportFileName.Text[nCaretPos] == '<')
                {
                    nCaretPos = nCaretPos + 5;
                }                
            }

            richTxtReportFileName.SelectionStart = nCaretPos;
            if (e.Shift) richTxtReportFileName.SelectionLength = nSelLength;
            else richTxtReportFileName.SelectionLength = 0;
        }

        private void LeftKeyPressed(KeyEventArgs e, ref int nCaretPos, ref int nSelLength)
        {
            // Ctrl+Left without Shift: if the character before the caret is neither '>' nor a
            // space, the caret goes to two past the last earlier '>'; if it is a space, the caret
            // moves back over the run of spaces. If the caret then sits right after a '>', it
            // moves back five more. Example: "<Date>abc" with the caret at 9 finds '>' at 5,
            // giving 7.
            if (e.Control && !e.Shift && nCaretPos > 0)//word selection
            {
                if (richTxtReportFileName.Text[nCaretPos - 1] != '>')
                {
                    if (richTxtReportFileName.Text[nCaretPos - 1] != ' ')
                    {
                        int i = (richTxtReportFileName.Text.Substring(0, nCaretPos)).LastIndexOf('>');
                        nCaretPos = i + 2;
                    }
                    else
                    {
                        while (richTxtReportFileName.Text[nCaretPos - 1] == ' ')
                        {
                            nCaretPos = nCaretPos - 1;
                        }
                    }
                }
                if (richTxtReportFileName.Text[nCaretPos - 1] == '>')
                {

                    nCaretPos = nCaretPos - 5;
                }
            }
            else if (e.Shift || (e.Shift && e.Control))//selection
            {
                // Any Shift+Left. A selection growing leftwards takes a whole placeholder when the
                // character before the start is '>' (start back six, length up seven) and
                // otherwise one character (start back one, length up two); the extra unit of
                // length offsets the character the arrow's own step removes from the end.
                if (!bShiftRight && !bShiftLeft)
                {
                    bShiftLeft = true;
                }
                if (bShiftLeft)
                {
                    if (richTxtReportFileName.SelectionStart != 0)
                    {
                        if (richTxtReportFileName.Text[nCaretPos - 1] == '>')
                        {
                            nCaretPos = nCaretPos - 6;
                            nSelLength = nSelLength + 7;
                        }
                        else
                        {
                            nCaretPos = nCaretPos - 1;
                            nSelLength = nSelLength + 2;
                        }
                    }
                    else
                    {
                        // At the very start of the text, a non-empty selection only gains one in
                        // length, which the default step takes back.
                        if (nSelLength != 0)
                        {
                            nCaretPos = 0;
                            nSelLength = nSelLength + 1;
                        }
                    }
                }
                else
                {
                    // A selection begun rightwards that ends on '>' loses five characters here,
                    // and the default step removes the sixth.
                    if (richTxtReportFileName.Text[nCaretPos + nSelLength - 1] == '>')
                    {
                        nSelLength = nSelLength - 5;
                    }
                }
            }
            else
            {
                     // Plain Left after a '>' moves the caret back five, to just after the '<',
                     // and the default step then puts it in front of the placeholder. At position
                     // 0 nothing changes.
                     if (richTxtReportFileName.SelectionStart != 0)
                     {                 
                         if (richTxtReportFileName.Text[nCaretPos - 1] == '>')
                         {
                             nCaretPos = nCaretPos - 5;
                         }                     
                     }
             }
            richTxtReportFileName.SelectionStart = nCaretPos;
            if (e.Shift) richTxtReportFileName.SelectionLength = nSelLength;
            else richTxtReportFileName.SelectionLength = 0;
        }

        private void CutKeyPressed()
        {

            // The saved selection is trimmed so that the copied text never begins or ends inside a
            // placeholder. The start moves right while the text before it leaves a placeholder
            // open, and the end moves left while the text after it begins inside one.
            string subText = richTxtReportFileName.Text.Substring(nSelectionStart, nSelectionLength);

            if (!AllPlaceHoldersClosed(subText))
            {
                // Example: in "ab<Date>cd" with start 4 and length 5 ("ate>c"), the start moves
                // right until "ab<Date>" is closed, giving start 8 and length 1, so only "c" is
                // taken and the partly covered placeholder is left out.
                string textBefore = richTxtReportFileName.Text.Substring(0, nSelectionStart);

                while (!AllPlaceHoldersClosed(textBefore))
                {
                    nSelectionStart++;
                    nSelectionLength--;

                    textBefore = richTxtReportFileName.Text.Substring(0, nSelectionStart);
                }

                string textAfter = richTxtReportFileName.Text.Substring(nSelectionStart + nSelectionLength, richTxtReportFileName.Text.Length - (nSelectionStart + nSelectionLength));
                while (!AllPlaceHoldersClosed(textAfter))
                {
                    nSelectionLength--;
                    textAfter = richTxtReportFileName.Text.Substring(nSelectionStart + nSelectionLength, richTxtReportFileName.Text.Length - (nSelectionStart + nSelectionLength));
                }

            }

            // The trimmed range is written back to the control, and because Ctrl+X is not
            // suppressed, the control's own cut then acts on that range. Passing false to
            // SetDataObject means the clipboard copy placed here is not kept after the application
            // exits.
            richTxtReportFileName.SelectionStart = nSelectionStart;
            richTxtReportFileName.SelectionLength = nSelectionLength;
            Clipboard.SetDataObject(richTxtReportFileName.SelectedText, false);
        }

        private void PasteKeyPressed()
        {
            // Only a non-empty selection is adjusted, with the same trimming as CutKeyPressed, so
            // pasted text replaces whole placeholders or none; with no selection, the paste simply
            // inserts at the caret. Any broken placeholder in the pasted text is then removed by
            // DrawButtons on TextChanged.
            if (richTxtReportFileName.SelectionLength != 0)
            {
                string subText = richTxtReportFileName.Text.Substring(nSelectionStart, nSelectionLength);

                if (!AllPlaceHoldersClosed(subText))
                {
                    string textBefore = richTxtReportFileName.Text.Substring(0, nSelectionStart);

                    while (!AllPlaceHoldersClosed(textBefore))
                    {
                        nSelectionStart++;
                        nSelectionLength--;

                        textBefore = richTxtReportFileName.Text.Substring(0, nSelectionStart);
                    }

                    string textAfter = richTxtReportFileName.Text.Substring(nSelectionStart + nSelectionLength, richTxtReportFileName.Text.Length - (nSelectionStart + nSelectionLength));
                    while (!AllPlaceHoldersClosed(textAfter))
                    {
                        nSelectionLength--;
                        textAfter = richTxtReportFileName.Text.Substring(nSelectionStart + nSelectionLength, richTxtReportFileName.Text.Length - (nSelectionStart + nSelectionLength));
                    }

                }

                richTxtReportFileName.SelectionStart = nSelectionStart;
                richTxtReportFileName.SelectionLength = nSelectionLength;
            }
        }

        private void CopyKeyPressed()
        {
            // Applies the same trimming as CutKeyPressed to the saved selection, so a copy never
            // carries half a placeholder, and leaves the trimmed range selected.
            string subText = richTxtReportFileName.Text.Substring(nSelectionStart, nSelectionLength);

            if (!AllPlaceHoldersClosed(subText))
            {
                string textBefore = richTxtReportFileName.Text.Substring(0, nSelectionStart);

                while (!AllPlaceHoldersClosed(textBefore))
                {
                    nSelectionStart++;
                    nSelectionLength--;

                    textBefore = richTxtReportFileName.Text.Substring(0, nSelectionStart);
                }

                string textAfter = richTxtReportFileName.Text.Substring(nSelectionStart + nSelectionLength, richTxtReportFileName.Text.Length - (nSelectionStart + nSelectionLength));
                while (!AllPlaceHoldersClosed(textAfter))
                {
                    nSelectionLength--;
                    textAfter = richTxtReportFileName.Text.Substring(nSelectionStart + nSelectionLength, richTxtReportFileName.Text.Length - (nSelectionStart + nSelectionLength));
                }
            }

            richTxtReportFileName.SelectionStart = nSelectionStart;
            richTxtReportFileName.SelectionLength = nSelectionLength;
            Clipboard.SetDataObject(richTxtReportFileName.SelectedText, false);
        }

        #endregion

        #region***Event Handlers***

        private void richTxtReportFileName_SelectionChanged(object sender, EventArgs e)
        {
            // Once the selection collapses, the Shift direction is forgotten, and the next
            // Shift+arrow press latches a new one.
            if (richTxtReportFileName.SelectionLength == 0)
            {
                bShiftLeft = false;
                bShiftRight = false;
            }
        }

        private void btnOpenContext_Click(object sender, EventArgs e)
        {
            // Opens the owner-drawn token menu at the right edge of the text box, halfway down.
            Point pos = new Point(richTxtReportFileName.Width, richTxtReportFileName.Height / 2);
            richTxtReportFileName.ContextMenu.Show(richTxtReportFileName, pos);
        }

       
        #endregion


        private void richTxtReportFileName_TextChanged(object sender, System.EventArgs e)
        {
            // Typed, pasted, menu-inserted and code-assigned text all pass through this refresh,
            // unless bUserChanges is false.
            UpdateSumReportName();
        }

        private void FileName_EnabledChanged(object sender, EventArgs e)
        {
            // Focus moves to the text box whenever Enabled changes, in either direction.
            richTxtReportFileName.Focus();
        }

        public string SampleReportFileName
        {
            get
            {
                // Returns the preview label's text: the expanded example, possibly with line
                // breaks, shortened to 47 characters plus "..." when long and stripped of rejected
                // characters. It is not the template.
                return lblSampleFileName.Text;
            }
        }

      

        /// <summary>
        /// Gets/sets report file name.
        /// </summary>
        public string ReportFileName
        {
            get
            {
                return richTxtReportFileName.Text;
            }
            set
            {
                // A null or empty value is replaced by the localized IRFilePrefix, which reaches
                // UpdateSumReportName only through TextChanged.
                if (string.IsNullOrEmpty(value)) richTxtReportFileName.Text = Localizable.IRFilePrefix;
                else
                {
                    // A non-empty value also calls UpdateSumReportName directly, so preview and
                    // validation are rebuilt from the new text even apart from TextChanged; when
                    // that event also fires, the refresh runs twice.
                    richTxtReportFileName.Text = value;
                    UpdateSumReportName();
                }                
            }
        }

        /// <summary>
        /// Gets/sets sequence container name.
        /// </summary>
        public string SeqName
        {
            get
            {
                return seqName;
            }
            set
            {
                // Setting SeqName does not refresh the preview; the next expansion uses the new
                // value, so set it before ReportFileName or any edit that should show it.
                seqName = value;
            }
        }

        private void UpdateSumReportName()
        {
            // False only while DeleteKeyPressed or BackKeyPressed have a half-removed placeholder
            // in the text.
            if (bUserChanges)
            {
                if (richTxtReportFileName.Text.Length > 0)
                {
                    // Leading or trailing spaces are removed with Trim, which also drops other
                    // leading or trailing whitespace. Each assignment raises TextChanged and a
                    // nested run of this method, and the caret then goes to the start or the end
                    // respectively.
                    if (richTxtReportFileName.Text[0] == ' ')
                    {
                        richTxtReportFileName.Text = richTxtReportFileName.Text.Trim();
                        richTxtReportFileName.SelectionStart = 0;
                    }

                    if (richTxtReportFileName.Text.Length > 0 && richTxtReportFileName.Text[richTxtReportFileName.Text.Length - 1] == ' ')
                    {
                        richTxtReportFileName.Text = richTxtReportFileName.Text.Trim();
                        richTxtReportFileName.SelectionStart = richTxtReportFileName.Text.Length;
                    }
                }

                // DrawButtons runs before the preview is built, so GetExample only sees complete,
                // listed placeholders.
                DrawButtons();
                string strExample = GetExample();
                lblSampleFileName.Text = strExample;

                if (strExample.Length > nameMaxLimit)
                {
                    lblSampleFileName.Text = strExample.Substring(0, nameMaxLimit - 3) + "...";
                    fileNameTooltip.SetToolTip(lblSampleFileName, strExample);
                }
                else
                {
                    fileNameTooltip.RemoveAll();
                }

                // Validation shows its error icon. On failure, the listed characters are stripped
                // from template and preview, which sets off further nested refreshes. An empty
                // name also fails, but then there is nothing to strip.
                bool bValid = ValidFileName(true);

                if (!bValid) RemoveSpecialCharacters();
            }
        }
    }
}
