using Agilent.ChemStation.RapidControl.ObveTo.Common;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.ObveTo.Properties;
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
	/// <summary>
	/// This custom user control is used to display and compare two listings, e.g.
	/// the currently stored method and the method read out from a module.
	/// </summary>
	// Design notes: Tables are better suited than flow layout panels. Possibly, 
	// this is the case because flow layout panels, for unknown reasons, 
	// don't take the visibility state of the contained controls into account when
	// calculating auto sizes.
	internal partial class MethodDiffViewer : UserControl
	{
		/// <summary>
		/// EM_GETSCROLLPOS and EM_SETSCROLLPOS are rich edit messages defined relative to WM_USER;
		/// a const may refer to one declared later in the class, so this order compiles.
		/// </summary>
		private const int EM_GETSCROLLPOS = WM_USER + 0xDD;
		private const int EM_SETSCROLLPOS = WM_USER + 0xDE;
		private const int WM_USER = 0x400;
    
    private int currentLine;
    private int differenceCount;
    private TextDiffHelper.Item[] items;
    private string[] modLines;

    private string[] origLines;
		private bool syncScrollActive = true;

		public MethodDiffViewer()
		{
			InitializeComponent();
			// Each box forwards its vertical scroll position to the other so both listings stay
			// aligned line by line.
			this.richTextBoxListing1.VScroll += new EventHandler(this.richTextBoxMethod1_VScroll);
			this.richTextBoxListing2.VScroll += new EventHandler(this.richTextBoxMethod2_VScroll);
		}

		/// <summary>
		/// Constructor taking MethodDifferencesModuleInfo as argument.
		/// </summary>
		public MethodDiffViewer(MethodDifferencesModuleInfo moduleInfo, bool bPretreatment) : this()
		{
      bool bUploadSupported;
      bool bDifferencesAvailable;
      bool bRetVal1, bRetVal2;
      string strListing1, strListing2;

      // The pretreatment flag picks which pair of listings is compared; the rest of the
      // constructor treats both cases alike.
      if (bPretreatment)
      {
        bDifferencesAvailable = moduleInfo.HasPretreatmentDifferences;
        bRetVal1 = moduleInfo.StoredMethod.GetPretreatmentListing(out strListing1);
        bRetVal2 = moduleInfo.InstrumentMethod.GetPretreatmentListing(out strListing2);
        bUploadSupported = moduleInfo.InstrumentPretreatUploadSupported;
      }
      else
      {
        bDifferencesAvailable = moduleInfo.HasMethodDifferences;
        bRetVal1 = moduleInfo.StoredMethod.GetMethodListing(out strListing1);
        bRetVal2 = moduleInfo.InstrumentMethod.GetMethodListing(out strListing2);
        bUploadSupported = moduleInfo.InstrumentMethodUploadSupported;
      }

			// When neither listing can be read, the table is hidden and a single bold label is
			// shown, with the control height shrunk to the label plus 10 pixels above and below.
			if (!bRetVal1 && !bRetVal2)
			{
				// Neither the stored method nor a method read out from an instrument
				// are available. -> Display "NOT_AVAILABLE" and hide all other controls.
				this.tableLayoutPanel1.Visible = false;
				Label labelNotAvailable = new Label();
				labelNotAvailable.AutoSize = true;
        labelNotAvailable.Font = new Font(labelNotAvailable.Font, FontStyle.Bold);
				labelNotAvailable.Text = Properties.Resources.STR_NOT_AVAILABLE;
				labelNotAvailable.Top = 10;
        this.Controls.Add(labelNotAvailable);
				// With Top = 10 and a label height of 13, the control becomes 2 * 10 + 13 = 33
				// pixels high.
				this.Height = 2 * labelNotAvailable.Top + labelNotAvailable.Height;
			}
			else
      {
        // Each Listing setter below reruns the comparison, so the diff is computed more than once
        // during construction.
        this.ListingCaption1 = moduleInfo.StoredMethod.DisplayName;
				this.ListingCaption2 = moduleInfo.InstrumentMethod.DisplayName;

        if (bRetVal1)
        {
          this.Listing1 = strListing1;
        }
        else
        {
          this.Listing1 = moduleInfo.Module.IsOnline
            ? Properties.Resources.STR_NOT_AVAILABLE
            : Properties.Resources.STR_NOT_AVAILABLE_MODULE_OFFLINE;
          richTextBoxListing1.BackColor = Color.LightGray;
        }

        if (bRetVal2)
        {
          this.Listing2 = strListing2;
        }
        else if (!bUploadSupported)
        {
          // no data and no GetPretreatmentData support
          panelListing2.Visible = false; // hide the panel for method2 (to show that only method1 and no difference will be present)
          labelCaption2.Visible = false; // hide caption2 as well
        }
        else             
        {
          this.Listing2 = moduleInfo.Module.IsOnline
            ? Properties.Resources.STR_NOT_AVAILABLE
            : Properties.Resources.STR_NOT_AVAILABLE_MODULE_OFFLINE;
          richTextBoxListing2.BackColor = Color.LightGray;
        }

        // Highlighting is offered only when both listings exist and the module info reports
        // differences.
        checkBoxHighlightDiffs.Visible = !bRetVal1 || !bRetVal2
          ? false
          : bDifferencesAvailable;

        if (bRetVal1 && bRetVal2 && !bDifferencesAvailable)
        {
          labelFooterInfo.Text = Resources.STR_MTHDIFF_NO_DIFF_FOUND;
          panelFooterInfo.Visible = true;
        }
        else if (!bUploadSupported)
        {
          labelFooterInfo.Text = Properties.Resources.STR_MTHDIFF_Upload_of_instrument_settings_not_supported;
          panelFooterInfo.Visible = true;
        }
        else
        {
          panelFooterInfo.Visible = false;
        }

        // Runs last so the comparison sees the final checkbox visibility and both listing texts.
        UpdateDiffs();
			}

      // Enable syncronized scrolling only if we have both, a method 1 and a method 2.
      syncScrollActive = bRetVal1 && bRetVal2;
		}

    /// <summary>
    /// The number of the currently selected difference listing between
    /// CompareMethods() and ScrollToNext/Previous.
    /// </summary>
    public int CurrentDifference { get; set; }
    public int CurrentLine
    {
      get
      {
        return this.currentLine;
      }
      set
      {
        this.currentLine = value;
      }
    }

    public int DifferenceCount
    {
      get
      {
        return this.differenceCount;
      }
      set
      {
        this.differenceCount = value;
      }
    }

    /// <summary>
    /// Returns the listing in the first list view control.
    /// </summary>
		public string Listing1
		{
			get
			{
				return this.richTextBoxListing1.Text;
			}
			set
			{
				this.richTextBoxListing1.Text = value;
				UpdateDiffs();
			}
		}

    /// <summary>
    /// Returns the listing in the second list view control.
    /// </summary>
    public string Listing2
		{
			get
			{
				return this.richTextBoxListing2.Text;
			}
			set
			{
        this.richTextBoxListing2.Text = value;
				UpdateDiffs();
			}
		}

		public string ListingCaption1
		{
			get
			{
				return this.labelCaption1.Text;
			}
			set
			{
				this.labelCaption1.Text = value;
			}
		}

		public string ListingCaption2
		{
			get
			{
				return this.labelCaption2.Text;
			}
			set
			{
				this.labelCaption2.Text = value;
			}
		}


		/// <summary>
		/// The texts are split on '\n' only, so a trailing '\r' remains part of every line that
		/// Find searches for.
		/// </summary>
		public void CompareMethods(string original, string modified, bool highlightDifferences)
		{
      this.richTextBoxListing1.Clear();
      this.richTextBoxListing2.Clear();
      this.richTextBoxListing1.Text = original;
      this.richTextBoxListing2.Text = modified;

      // get modification information for original
      this.items = TextDiffHelper.DiffText(original, modified, /*lowercase*/ false, /*ignoreSpace*/ false, /*ignoreCase*/ false);
      this.origLines = original.Split('\n');
      this.modLines = modified.Split('\n');

      if(highlightDifferences)
      {
        DifferenceCount = 0;
        foreach(TextDiffHelper.Item it in items)
        {
          for (int i = 0; i < it.deletedA; ++i)
          {
            // The changed line is selected by its line index, so a repeated line highlights
            // the changed copy and not an earlier one.
            int line = it.StartA + i;
            this.richTextBoxListing1.Select(GetLineStart(this.richTextBoxListing1, line), this.origLines[line].TrimEnd('\r').Length);
            this.richTextBoxListing1.SelectionBackColor = Color.Yellow;
            if (this.richTextBoxListing1.SelectionFont != null)
            {
              this.richTextBoxListing1.SelectionFont = new Font(this.richTextBoxListing1.SelectionFont, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            }
          }
          for (int i = 0; i < it.insertedB; ++i)
          {
            int line = it.StartB + i;
            this.richTextBoxListing2.Select(GetLineStart(this.richTextBoxListing2, line), this.modLines[line].TrimEnd('\r').Length);
            this.richTextBoxListing2.SelectionBackColor = Color.Yellow;
            if (this.richTextBoxListing2.SelectionFont != null)
            {
              this.richTextBoxListing2.SelectionFont = new Font(this.richTextBoxListing2.SelectionFont, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
            }
          }
          // Counts one difference per diff item, not per changed line.
          ++DifferenceCount;
        }
        // Moving forward and then back again places the view on the first difference, or keeps the
        // current one.
        ScrollToNext();
        ScrollToPrevious();
      }
		}

		public void CompareMethods(string original, string modified)
		{
			CompareMethods(original, modified, /* No difference highlighting */ false);
		}

    /// <summary>
    /// The index of the first character of a line of the box's text. GetFirstCharIndexFromLine
    /// counts the lines as wrapped on screen, so it is not used.
    /// </summary>
    private static int GetLineStart(RichTextBox box, int line)
    {
      string text = box.Text;
      int start = 0;
      for (int i = 0; i < line; ++i)
        start = text.IndexOf('\n', start) + 1;
      return start;
    }

    public void ScrollToNext()
    {
      if (items == null)
        return;

      //Next Highlight...

      if(CurrentDifference < DifferenceCount)
      {
        TextDiffHelper.Item it = new TextDiffHelper.Item();
        CurrentDifference = 0;
        foreach(TextDiffHelper.Item item in items)
        {
          ++CurrentDifference;
          // Only StartB is used, so navigation follows the second listing; an item consisting
          // solely of deletions still moves to its StartB.
          if(item.StartB > currentLine)
          {
            it = item;
            currentLine = it.StartB;
            break;
          }
        }
      }

      //Scroll to Highlight...

      this.richTextBoxListing2.Find(this.modLines[Math.Min(currentLine, this.modLines.Length - 1)]);
      this.richTextBoxListing2.ScrollToCaret();
    }

    public void ScrollToPrevious()
    {
      if (items == null)
        return;

      // At the first difference (1) or with none (0), the line stays where it is.
      if(CurrentDifference > 1)
      {
        TextDiffHelper.Item it = new TextDiffHelper.Item();
        CurrentDifference = 0;
        foreach(TextDiffHelper.Item item in items)
        {
          // Stops at the first item at or after the current line; "it" then holds the last item
          // before it, or a default item with StartB 0 if there is none.
          if(item.StartB >= currentLine)
          {
            break;
          }
          it = item;
          ++CurrentDifference;        
        }
        currentLine = it.StartB;
      }


      this.richTextBoxListing2.Find(this.modLines[Math.Min(currentLine, this.modLines.Length - 1)]);
      this.richTextBoxListing2.ScrollToCaret();
    }

    
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Unhooks the scroll handlers before disposal so neither box sends messages to an
				// already destroyed handle.
				this.richTextBoxListing1.VScroll -= new EventHandler(this.richTextBoxMethod1_VScroll);
				this.richTextBoxListing2.VScroll -= new EventHandler(this.richTextBoxMethod2_VScroll);

				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void UpdateDiffs()
		{
			// When the checkbox is hidden, texts are still diffed but nothing is highlighted.
			CompareMethods(this.Listing1, this.Listing2, checkBoxHighlightDiffs.Visible && checkBoxHighlightDiffs.Checked);
		}

		private void checkBoxHighlightDiffs_CheckedChanged(object sender, EventArgs e)
		{
			UpdateDiffs();
		}

		private void richTextBoxMethod1_VScroll(object sender, System.EventArgs e)
		{
			System.Drawing.Point point = System.Drawing.Point.Empty;
			// The position is read even when syncing is off; only forwarding it depends on
			// syncScrollActive.
			MethodDiffViewer.NativeMethods.SendMessage(this.richTextBoxListing1.Handle, MethodDiffViewer.EM_GETSCROLLPOS, (IntPtr)0, ref point);
      if (syncScrollActive)
      {
        // Setting the other box's position raises its VScroll event, which sends back the same
        // position, so the exchange settles after one round.
        MethodDiffViewer.NativeMethods.SendMessage(this.richTextBoxListing2.Handle, MethodDiffViewer.EM_SETSCROLLPOS, (IntPtr)0, ref point);
      }
    }

    private void richTextBoxMethod2_VScroll(object sender, System.EventArgs e)
    {
      System.Drawing.Point point = System.Drawing.Point.Empty;
      MethodDiffViewer.NativeMethods.SendMessage(this.richTextBoxListing2.Handle, MethodDiffViewer.EM_GETSCROLLPOS, (IntPtr)0, ref point);
      if (syncScrollActive)
      {
        MethodDiffViewer.NativeMethods.SendMessage(this.richTextBoxListing1.Handle, MethodDiffViewer.EM_SETSCROLLPOS, (IntPtr)0, ref point);
      }
    }

    public static class NativeMethods
    {
      /// <summary>Sends a message to a native window. This method does not return unitl the message has been processed, see SendMessageTimeout for details.</summary>
      /// <note>There are different signatures of this method, with the difference beeing the last parameter lParam. This is because normally there a four types which can be passed.</note>
      /// <param name="hWnd">The handle to the native (unamanged, e.g. win32) window.</param>
      /// <param name="Msg">The message indentifier which indentifies the message to perform. Don't use the WM_ constants from the .NET framework, they don't match the value of the Platform SDK</param>
      /// <param name="wParam">The first message paramter.</param>
      /// <param name="lParam">The secoend message parameter.</param>
      /// <returns>The return value of the underlying function am according to specific documentation</returns>
      [DllImport("user32.dll", EntryPoint = "SendMessage")]
      internal static extern System.IntPtr SendMessage(System.Runtime.InteropServices.HandleRef hWnd, uint Msg, System.IntPtr wParam, System.IntPtr lParam);
     
      /// <summary>Sends a message to a native window. This method does not return unitl the message has been processed, see SendMessageTimeout for details.</summary>
      /// <note>There are different signatures of this method, with the difference beeing the last parameter lParam. This is because normally there a four types which can be passed.</note>
      /// <param name="hWnd">The handle to the native (unamanged, e.g. win32) window.</param>
      /// <param name="Msg">The message indentifier which indentifies the message to perform. Don't use the WM_ constants from the .NET framework, they don't match the value of the Platform SDK</param>
      /// <param name="wParam">The first message paramter.</param>
      /// <param name="lParam">The secoend message parameter.</param>
      /// <returns>The return value of the underlying function am according to specific documentation</returns>
      [DllImport("user32.dll", EntryPoint = "SendMessage")]
      internal static extern System.IntPtr SendMessage(System.IntPtr hWnd, uint Msg, System.IntPtr wParam, ref System.Drawing.Point lParam);
    
    }

	}
}
