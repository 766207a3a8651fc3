/*
 * Turns a typed pattern into a file name by scanning it left to right and replacing each
 * registered token text with what the ResolveToken handlers put into the event args, then shows
 * either that name or a validation message below the box. Every edit of the pattern, and every
 * edit of the alternate counter box, resolves the pattern again, shows or hides the counter box
 * and refreshes the example line. Validating the control runs the same checks and cancels while
 * the name is invalid. Tokens are recognised only after AddToken has registered them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Agilent.ChemStation.Util.Containermigration.Properties;

namespace Agilent.ChemStation.CommonControls
{
    /// <summary>
    /// Edits a file name pattern of text and tokens (inserted from the token menu) and shows the file
    /// name it gives; the owner resolves each token through the ResolveToken event. The counter token's
    /// value comes from the alternate counter box, which is shown only while the pattern uses it.
    /// </summary>
    public class TokenizedFileName : UserControl
    {
        private readonly TextBox textBoxPattern = new TextBox();
        private readonly Button buttonTokens = new Button();
        private readonly Label labelExample = new Label();
        private readonly ContextMenuStrip menuTokens = new ContextMenuStrip();
        /// <summary>
        /// Registered tokens in the order AddToken added them; TokenAt returns the first one that
        /// matches, so a token whose text is a prefix of a later token's text matches in its place.
        /// </summary>
        private readonly List<FileNameToken> tokens = new List<FileNameToken>();
        /// <summary>
        /// Characters that make UpdateExample reject the resolved name; starts as the system's
        /// invalid file-name characters and is replaced through InvalidCharacters.
        /// </summary>
        private char[] invalidCharacters = System.IO.Path.GetInvalidFileNameChars();
        /// <summary>
        /// When set, Counter is not written into the counter token's args, and the box is visible
        /// only while the pattern contains a counter token.
        /// </summary>
        private TextBox alternateCounterBox;

        public TokenizedFileName()
        {
            textBoxPattern.Name = "textBoxPattern";
            textBoxPattern.Location = new Point(0, 0);
            textBoxPattern.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBoxPattern.TextChanged += (s, e) => OnPatternChanged();
            buttonTokens.Name = "buttonTokens";
            buttonTokens.Text = ">";
            buttonTokens.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // Opens the token menu directly below the button.
            buttonTokens.Click += (s, e) => menuTokens.Show(buttonTokens, new Point(0, buttonTokens.Height));
            labelExample.Name = "labelExample";
            labelExample.AutoEllipsis = true;
            labelExample.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(textBoxPattern);
            Controls.Add(buttonTokens);
            Controls.Add(labelExample);
            Size = new Size(270, 40);
        }

        /// <summary>
        /// Raised once for each token occurrence whenever the pattern is resolved, which includes
        /// every edit; handlers supply the token's text by setting ResolvedToken.
        /// </summary>
        public event EventHandler<ResolveTokenEventArgs> ResolveToken;

        /// <summary>The counter value used when there is no alternate counter box.</summary>
        [DefaultValue(1)]
        public int Counter { get; set; }

        /// <summary>Appended to the resolved name, e.g. ".D".</summary>
        public string Extension { get; set; }

        /// <summary>The pattern as typed, with its tokens.</summary>
        public string FileName
        {
            get { return textBoxPattern.Text; }
            // A change of text raises TextChanged, which refreshes the counter box and the example
            // line.
            set { textBoxPattern.Text = value ?? string.Empty; }
        }

        public bool IsFolder { get; set; }

        /// <summary>
        /// Zero or less turns the length check off; the limit applies to the resolved name without
        /// the extension.
        /// </summary>
        public int MaxLengthFileName { get; set; }

        public int MaxLengthPattern
        {
            // Limits what can be typed into the pattern, not the length of the resolved name.
            get { return textBoxPattern.MaxLength; }
            set { textBoxPattern.MaxLength = value; }
        }

        /// <summary>The file name the pattern gives now, with the extension.</summary>
        public string ResolvedFileName
        {
            // Resolves again on every read, so the ResolveToken handlers run each time.
            get { return Resolve() + (Extension ?? string.Empty); }
        }

        /// <summary>
        /// Registers a token and adds a menu item showing its text; choosing the item inserts that
        /// text at the caret.
        /// </summary>
        public void AddToken(string invariantName, string name, string name32, bool isCounter)
        {
            FileNameToken token = new FileNameToken(invariantName, name, isCounter);
            tokens.Add(token);
            // The lambda captures this token, so each menu item inserts its own token.
            menuTokens.Items.Add(token.Value, null, (s, e) => InsertToken(token));
        }

        public void SetAlternateCounterBox(TextBox counterBox)
        {
            alternateCounterBox = counterBox;
            alternateCounterBox.TextChanged += (s, e) => OnPatternChanged();
            // Visibility is set immediately from the current pattern rather than waiting for the
            // next edit.
            ShowCounterBox();
        }

        public void InvalidCharacters(char[] characters)
        {
            // The array is kept by reference and is used from the next UpdateExample on.
            invalidCharacters = characters;
        }

        /// <summary>
        /// Shows the file name the pattern gives; false, with the reason in message, when it is empty,
        /// too long, or holds characters not allowed in a file name.
        /// </summary>
        public bool UpdateExample(ref string message)
        {
            // Resolved first, so the handlers run even when one of the checks below fails.
            string resolved = Resolve();
            message = string.Empty;
            // Only the first failing check is reported, in this order: an empty counter box in
            // use, an empty name, invalid characters, excessive length.
            if (UsesCounter() && alternateCounterBox != null && alternateCounterBox.Text.Trim().Length == 0)
            {
                message = Resources.SampleInfoEmptyNotAllowed;
            }
            else if (resolved.Length == 0)
            {
                message = Resources.SampleInfoErrorEmptyFileName;
            }
            else if (resolved.IndexOfAny(invalidCharacters) >= 0)
            {
                message = Resources.SampleInfoInvalidCharacters;
            }
            else if (MaxLengthFileName > 0 && resolved.Length > MaxLengthFileName)
            {
                message = Resources.SampleInfoDataFileTooLong;
            }
            // For example, a resolved name Sample1 with Extension .D shows Sample1.D in the normal
            // text color; on failure the message replaces the name and is shown in red.
            labelExample.ForeColor = message.Length == 0 ? SystemColors.ControlText : Color.Red;
            labelExample.Text = message.Length == 0 ? resolved + (Extension ?? string.Empty) : message;
            return message.Length == 0;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // The button is 24 px wide at the right edge, the pattern box takes the remaining
            // width minus a 4 px gap, and the label fills the height below with a 2 px gap;
            // Math.Max keeps that height from going negative when the control is shorter than the
            // box.
            buttonTokens.SetBounds(Width - 24, 0, 24, textBoxPattern.Height);
            textBoxPattern.Width = Width - 28;
            labelExample.SetBounds(0, textBoxPattern.Height + 2, Width, Math.Max(Height - textBoxPattern.Height - 2, 0));
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            string message = string.Empty;
            if (!UpdateExample(ref message))
            {
                // Cancelling keeps the focus in this control while the name is invalid; the reason
                // is already shown on the label.
                e.Cancel = true;
            }
            base.OnValidating(e);
        }

        /// <summary>The pattern with each token replaced by its text.</summary>
        private string Resolve()
        {
            // At each position either a registered token starts, compared without regard to case,
            // or one character is copied. For example, with a token whose text is <N> and which
            // resolves to 7, the pattern Run<n> gives Run7.
            string pattern = textBoxPattern.Text;
            StringBuilder result = new StringBuilder();
            int position = 0;
            while (position < pattern.Length)
            {
                FileNameToken token = TokenAt(pattern, position);
                if (token == null)
                {
                    result.Append(pattern[position++]);
                    continue;
                }
                ResolveTokenEventArgs args = new ResolveTokenEventArgs(token);
                // Counter is filled in only when there is no alternate box; when the box exists,
                // the handlers must supply the counter value.
                if (token.IsCounter && alternateCounterBox == null)
                {
                    args.ResolvedToken = Counter.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                // Copied to a local so that a handler removed between the null check and the call
                // cannot make the call fail.
                EventHandler<ResolveTokenEventArgs> handler = ResolveToken;
                if (handler != null)
                {
                    handler(this, args);
                }
                result.Append(args.ResolvedToken);
                // Skips past the whole token text so that its characters are not copied as well.
                position += token.Value.Length;
            }
            // Because of the trim, a pattern made only of spaces resolves to an empty name, which
            // UpdateExample rejects.
            return result.ToString().Trim();
        }

        private FileNameToken TokenAt(string pattern, int position)
        {
            // Compares at most the characters left in the pattern, so a token text that runs past
            // the end of the pattern does not match.
            return tokens.Find(t => string.Compare(pattern, position, t.Value, 0, t.Value.Length, StringComparison.OrdinalIgnoreCase) == 0);
        }

        private bool UsesCounter()
        {
            return tokens.Exists(t => t.IsCounter && textBoxPattern.Text.IndexOf(t.Value, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        private void InsertToken(FileNameToken token)
        {
            int start = textBoxPattern.SelectionStart;
            // Replaces any selected text with the token, then puts the caret after it and moves
            // focus from the menu back to the box.
            textBoxPattern.SelectedText = token.Value;
            textBoxPattern.SelectionStart = start + token.Value.Length;
            textBoxPattern.Focus();
        }

        private void OnPatternChanged()
        {
            ShowCounterBox();
            string message = string.Empty;
            UpdateExample(ref message);
        }

        private void ShowCounterBox()
        {
            if (alternateCounterBox != null)
            {
                alternateCounterBox.Visible = UsesCounter();
            }
        }
    }
}
