/*
 * Shows a text file read-only with its header as the window title, and lets the user print it over
 * several pages, copy it to the clipboard or open a context help topic. The same font is used on
 * screen and on paper; it comes from the ChemStation ini file, looked up first for the UI
 * language, then in the plain PCS section, and otherwise falls back to Courier New at 10 points.
 * Printing copies the text into a static buffer that the page handler consumes one page at a time.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Globalization;
using System.Threading;
using Agilent.ChemStation.Util.netutil;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Common;

namespace Agilent.ChemStation.UI.Dialogs
{
    public partial class TextViewer : System.Windows.Forms.Form
    {
        private const string REPORTFONTNAME = "ReportFontName";

        public TextViewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The whole file is read into memory at once. Convert.ToInt32 rounds helpid half to even,
        /// so 12.5 becomes 12.
        /// </summary>
        public TextViewer(string strHeader, string strTextFile, double helpid)
        {
            InitializeComponent();

            this.Text = strHeader;
            using (FileStream textFile = new FileStream(strTextFile, FileMode.Open, System.IO.FileAccess.Read))
            {
                using (StreamReader textReader = new StreamReader(textFile))
                {
                    richTextBox1.Text = textReader.ReadToEnd();
                }
            }

            richTextBox1.Font = GetFontFromIni();
            helpId = Convert.ToInt32(helpid);
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Static, so it keeps the text still to be printed between PrintPage calls and is shared
        /// by every viewer instance.
        /// </summary>
        private static string stringToPrint;

        private int helpId;

        private void button2_Click(object sender, System.EventArgs e)
        {
            PrintDocument printDocument1 = new PrintDocument();
            stringToPrint = this.richTextBox1.Text;

            printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);

            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                printDocument1.PrinterSettings = printDialog1.PrinterSettings;
                printDocument1.Print();
            }

        }

        /// <summary>
        ///  Retrieves font information from the PCS sections of the chemstation.ini file
        /// </summary>
        /// <remarks>
        ///  The function first checks for a font description based on the current UI
        ///  language.  
        ///  If this fails, a check for the default font is made.
        /// </remarks>
        /// <returns>The font</returns>
        [SuppressMessage("Microsoft.Globalization", "CA1304:SpecifyCultureInfo", MessageId = "System.String.ToUpper")]
        private static Font GetFontFromIni()
        {
            // get font.info from Chemstation.ini file,  [PCS,<LanguageLetters>] section, font,
            CultureInfo currentCulture = Thread.CurrentThread.CurrentUICulture;
            // Builds the language-specific section name. For example, the UI culture en-US has
            // ThreeLetterWindowsLanguageName ENU, which gives "PCS,ENU".
            string strSection = "PCS," + currentCulture.ThreeLetterWindowsLanguageName.ToUpper();
            string strFont = "";

            strFont = Agilent.ChemStation.Util.netutil.FileSystem.GetChemIniString(strSection, REPORTFONTNAME);

            // language font not found, use default
            if (String.IsNullOrEmpty(strFont))
            {
                strSection = "PCS";
                strFont = Agilent.ChemStation.Util.netutil.FileSystem.GetChemIniString(strSection, REPORTFONTNAME);

                if (String.IsNullOrEmpty(strFont))
                {
                    strFont = "Courier New";
                }
            }

            return new Font(strFont, 10);
        }

        private void printDocument1_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {


            int chars = 0;
            int lines = 0;

            // Read from the ini again on every page so that printing uses the same font as the
            // screen.
            Font font1 = GetFontFromIni();

            // chars receives how many characters fit inside the margin rectangle; lines is not
            // used.
            e.Graphics.MeasureString(stringToPrint, font1, e.MarginBounds.Size, StringFormat.GenericTypographic, out chars, out lines);
            e.Graphics.DrawString(stringToPrint, font1, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
            // Example: with 5000 characters of which 3000 fit, this page prints them, leaves 2000
            // in the buffer and sets HasMorePages, so the next call prints the rest.
            stringToPrint = stringToPrint.Substring(chars);
            e.HasMorePages = stringToPrint.Length > 0;
        }

        private void TextViewer_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            HpCore HpApi = HpCore.getInstance();
            NativeMethods.VwmCallHelpSystemContext(HpApi.hwndChemTop, this.helpId);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            string txt = "";
            foreach (string str in this.richTextBox1.Lines)
            {
                // Joins the lines again with CRLF, so the copied text uses Windows line breaks and
                // ends with one; txt stays empty only when the box has no lines.
                txt = txt + str + "\r\n";
            }

            if (!String.IsNullOrEmpty(txt))
            {
                Clipboard.SetText(txt);
            }
        }
    }
}
