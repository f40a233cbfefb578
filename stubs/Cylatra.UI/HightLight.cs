// Stand-in for the maker's Cylatra.UI helper library (not available): a RichTextBox that colours
// the matches of RegexStrs and CommonHighlightStrs as its text changes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Cylatra.UI
{
    public class HightLight : RichTextBox
    {
        private const string ListSeparator = "%|%";
        private bool _highlighting;

        /// <summary>Plain strings to colour, separated by "%|%".</summary>
        public string CommonHighlightStrs { get; set; } = "";
        public Color HighlightColor { get; set; } = Color.Green;
        public bool IsBold { get; set; }
        /// <summary>Regular expressions to colour, separated by "%|%".</summary>
        public string RegexStrs { get; set; } = "";
        public string TransferedStrs { get; set; } = "";

        protected override void OnTextChanged(EventArgs e)
        {
            Highlight();
            base.OnTextChanged(e);
        }

        /// <summary>
        /// Colours every match in HighlightColor (bold when IsBold) and the rest in the default
        /// colour, keeping the caret where it was.
        /// </summary>
        protected void Highlight()
        {
            if (_highlighting)
                return;
            _highlighting = true;
            try
            {
                int start = SelectionStart, length = SelectionLength;
                SelectAll();
                SelectionColor = ForeColor;
                SelectionFont = Font;
                foreach (Match match in Matches())
                {
                    Select(match.Index, match.Length);
                    SelectionColor = HighlightColor;
                    SelectionFont = new Font(Font, IsBold ? FontStyle.Bold : FontStyle.Regular);
                }
                Select(start, length);
            }
            finally
            {
                _highlighting = false;
            }
        }

        /// <summary>The matches of every highlight pattern in the current text.</summary>
        private List<Match> Matches()
        {
            List<string> patterns = new List<string>();
            foreach (string common in Parts(CommonHighlightStrs))
                patterns.Add(Regex.Escape(common));
            patterns.AddRange(Parts(RegexStrs));
            List<Match> matches = new List<Match>();
            foreach (string pattern in patterns)
            {
                try
                {
                    foreach (Match match in Regex.Matches(Text, pattern))
                        if (match.Length > 0)
                            matches.Add(match);
                }
                catch (ArgumentException)
                {
                    // A pattern that is no valid regular expression colours nothing.
                }
            }
            return matches;
        }

        private static string[] Parts(string list)
        {
            return (list ?? "").Split(new[] { ListSeparator }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
