// Stand-in for the task dialog of the Windows forms extension library, as a WinForms form: main instruction, content, command buttons, a footer with links (<a href="...">text</a>), a verification check box and a timer that calls the callback.
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Agilent.Windows.Forms
{
    public class TaskDialog
    {
        private static readonly Regex Anchor = new Regex("<a\\s+href=\"(?<href>[^\"]*)\"\\s*>(?<text>.*?)</a>", RegexOptions.IgnoreCase);

        public string WindowTitle { get; set; }

        public string MainInstruction { get; set; }

        public string Content { get; set; }

        public string Footer { get; set; }

        public TaskDialogIcon MainIcon { get; set; }

        public TaskDialogIcon FooterIcon { get; set; }

        public TaskDialogButton[] Buttons { get; set; }

        public TaskDialogCallback Callback { get; set; }

        public object CallbackData { get; set; }

        public bool CallbackTimer { get; set; }

        public bool AllowDialogCancellation { get; set; }

        public bool CanBeMinimized { get; set; }

        /// <summary>
        /// This flag is ignored here: footer anchors always become links and anchors in the content
        /// never do. The Windows task dialog shows links in both only when hyperlinks are enabled.
        /// </summary>
        public bool EnableHyperlinks { get; set; }

        /// <summary>
        /// This flag is ignored here, as are the two progress bar flags below: this stub has no
        /// expanded section and no progress bar, though the Windows task dialog can show both.
        /// </summary>
        public bool ExpandedByDefault { get; set; }

        public bool NoDefaultRadioButton { get; set; }

        public bool RightToLeftLayout { get; set; }

        public bool ShowMarqueeProgressBar { get; set; }

        public bool ShowProgressBar { get; set; }

        /// <summary>
        /// This flag and the next are ignored here: buttons always appear as plain left-aligned
        /// buttons, not as the command links the Windows task dialog draws with these flags.
        /// </summary>
        public bool UseCommandLinks { get; set; }

        public bool UseCommandLinksNoIcon { get; set; }

        public bool VerificationFlagChecked { get; set; }

        public string VerificationText { get; set; }

        /// <summary>Shows the dialog modally; returns the ID of the button chosen (0 when it was cancelled).</summary>
        public int Show(IWin32Window owner, out bool verificationFlagChecked, out int selectedButtonId)
        {
            var result = 0;
            using (var form = new Form())
            {
                form.Text = WindowTitle ?? string.Empty;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = CanBeMinimized;
                form.MaximizeBox = false;
                form.ControlBox = AllowDialogCancellation;
                form.StartPosition = FormStartPosition.CenterParent;
                form.RightToLeftLayout = RightToLeftLayout;
                form.AutoSize = true;
                form.AutoSizeMode = AutoSizeMode.GrowAndShrink;

                var layout = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, WrapContents = false, Padding = new Padding(10) };
                form.Controls.Add(layout);
                layout.Controls.Add(new Label { Text = (IconText(MainIcon) + " " + (MainInstruction ?? string.Empty)).Trim(), AutoSize = true, Font = new Font(form.Font, FontStyle.Bold), MaximumSize = new Size(500, 0) });
                layout.Controls.Add(new Label { Text = Content ?? string.Empty, AutoSize = true, MaximumSize = new Size(500, 0) });

                var args = new TaskDialogNotificationArgs();
                ActiveTaskDialog active = null;
                var footerIcon = new Label { AutoSize = true, Text = IconText(FooterIcon) };
                var footer = new LinkLabel { AutoSize = true, MaximumSize = new Size(500, 0) };
                SetLinkText(footer, Footer);
                footer.LinkClicked += (s, e) => Notify(active, args, TaskDialogNotification.HyperlinkClicked, 0, (string)e.Link.LinkData);

                foreach (var button in Buttons ?? new TaskDialogButton[0])
                {
                    var id = button.ButtonId;
                    var control = new Button { Text = button.ButtonText, AutoSize = true, MinimumSize = new Size(300, 0), TextAlign = ContentAlignment.MiddleLeft };
                    control.Click += (s, e) =>
                    {
                        if (!Notify(active, args, TaskDialogNotification.ButtonClicked, id, null))
                        {
                            result = id;
                            form.DialogResult = DialogResult.OK;
                        }
                    };
                    layout.Controls.Add(control);
                }

                CheckBox verification = null;
                if (!string.IsNullOrEmpty(VerificationText))
                {
                    verification = new CheckBox { Text = VerificationText, Checked = VerificationFlagChecked, AutoSize = true };
                    layout.Controls.Add(verification);
                }
                var footerPanel = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
                footerPanel.Controls.Add(footerIcon);
                footerPanel.Controls.Add(footer);
                layout.Controls.Add(footerPanel);

                active = new ActiveTaskDialog(form, footer, footerIcon);
                var started = DateTime.UtcNow;
                Timer timer = null;
                if (CallbackTimer)
                {
                    timer = new Timer { Interval = 200 };
                    timer.Tick += (s, e) =>
                    {
                        args.TimerTickCount = (int)(DateTime.UtcNow - started).TotalMilliseconds;
                        if (Notify(active, args, TaskDialogNotification.Timer, 0, null))
                        {
                            started = DateTime.UtcNow;
                        }
                    };
                }
                form.Shown += (s, e) =>
                {
                    Notify(active, args, TaskDialogNotification.DialogConstructed, 0, null);
                    if (timer != null)
                    {
                        timer.Start();
                    }
                };

                form.ShowDialog(owner);
                if (timer != null)
                {
                    timer.Dispose();
                }
                verificationFlagChecked = verification != null && verification.Checked;
            }
            selectedButtonId = result;
            return result;
        }

        private bool Notify(ActiveTaskDialog active, TaskDialogNotificationArgs args, TaskDialogNotification notification, int buttonId, string hyperlink)
        {
            var callback = Callback;
            if (callback == null)
            {
                return false;
            }
            args.Notification = notification;
            args.ButtonId = buttonId;
            args.Hyperlink = hyperlink;
            return callback(active, args, CallbackData);
        }

        /// <summary>Shows the text with its anchors as links whose data is their href.</summary>
        internal static void SetLinkText(LinkLabel label, string text)
        {
            text = text ?? string.Empty;
            var plain = string.Empty;
            var position = 0;
            var links = new System.Collections.Generic.List<LinkLabel.Link>();
            foreach (Match match in Anchor.Matches(text))
            {
                plain += text.Substring(position, match.Index - position);
                links.Add(new LinkLabel.Link(plain.Length, match.Groups["text"].Value.Length, match.Groups["href"].Value));
                plain += match.Groups["text"].Value;
                position = match.Index + match.Length;
            }
            label.Text = plain + text.Substring(position);
            label.Links.Clear();
            foreach (var link in links)
            {
                label.Links.Add(link);
            }
        }

        /// <summary>
        /// Icons are shown as these text marks, where the Windows task dialog draws the system
        /// icon.
        /// </summary>
        internal static string IconText(TaskDialogIcon icon)
        {
            switch (icon)
            {
                case TaskDialogIcon.Information: return "(i)";
                case TaskDialogIcon.Warning: return "(!)";
                case TaskDialogIcon.Error: return "(x)";
                default: return string.Empty;
            }
        }
    }
}
