/*
 * A flat button that rebuilds its context menu from the enclosing step panel's variables on each
 * click and shows the menu below itself. Picking an entry writes {-var.NAME-} over the selection
 * of the box passed to ShowVar, or else of the sibling text box nearest the button's centre.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LpSdk.Struct;

namespace LpSdk
{
    /// <summary>
    /// The small button beside a text box: it lists the host's variables and inserts the chosen
    /// one as {-var.NAME-} at the caret of the box ShowVar bound, or else of the text box it sits
    /// beside in the same container.
    /// </summary>
    public class InsertVar : Button
    {
        private bool _showVar = true;
        private bool _showList;
        private bool _showReadonly;
        private TextBoxBase _rtb;

        public InsertVar()
        {
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
            this.BackColor = Color.SteelBlue;
            this.Cursor = Cursors.Hand;
            this.ContextMenuStrip = new ContextMenuStrip();
        }

        public void ShowVar(bool showvar, bool showInFileName, bool showReadonly, TextBoxBase rtb)
        {
            _showVar = showvar;
            _showList = showInFileName;
            _showReadonly = showReadonly;
            _rtb = rtb;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            this.ContextMenuStrip.Items.Clear();
            // The menu is rebuilt on every click so that variables added after load appear; until
            // ShowVar is called, only plain variables are offered.
            foreach (VariableInfo variable in ILpActionUI.OfferedVariables(this, _showVar, _showList, _showReadonly))
            {
                string name = variable.VariableName;
                // The name is copied on each pass, so each item's lambda inserts its own variable.
                this.ContextMenuStrip.Items.Add(name, null, (s, args) => Insert("{-var." + name + "-}"));
            }
            this.ContextMenuStrip.Show(this, new Point(0, this.Height));
        }

        private void Insert(string text)
        {
            // With no bound box and no sibling text box, the pick is dropped.
            TextBoxBase box = _rtb ?? Beside();
            if (box == null)
                return;
            box.SelectedText = text;
            box.Focus();
        }

        private TextBoxBase Beside()
        {
            if (this.Parent == null)
                return null;
            Point center = new Point(this.Left + this.Width / 2, this.Top + this.Height / 2);
            return this.Parent.Controls.OfType<TextBoxBase>()
                .OrderBy(b => Distance(b.Bounds, center))
                .FirstOrDefault();
        }

        private static int Distance(Rectangle bounds, Point p)
        {
            // This is the squared distance to the rectangle, and it is zero inside it: for bounds
            // 10..50 and x 60, dx is 10. Squaring keeps the ordering without needing a root.
            int dx = Math.Max(0, Math.Max(bounds.Left - p.X, p.X - bounds.Right));
            int dy = Math.Max(0, Math.Max(bounds.Top - p.Y, p.Y - bounds.Bottom));
            return dx * dx + dy * dy;
        }
    }
}
