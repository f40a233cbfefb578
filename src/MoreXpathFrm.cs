/*
 * A dialog listing the given XPath strings. Double-clicking an entry, or pressing OK or Enter with
 * one selected, stores it in moreXpath and closes with DialogResult.OK. With nothing selected,
 * both do nothing, and closing the window leaves moreXpath unset.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace LpActionUI
{
    /// <summary>
    /// Lists the candidate XPaths of a picked element; OK returns the chosen one in moreXpath.
    /// </summary>
    public class MoreXpathFrm : Form
    {
        public string moreXpath;
        private readonly ListBox lbXpath = new ListBox();

        public MoreXpathFrm(List<string> xpaths)
        {
            this.Text = "选择Xpath";
            this.Size = new System.Drawing.Size(520, 300);
            this.StartPosition = FormStartPosition.CenterParent;
            lbXpath.Dock = DockStyle.Fill;
            lbXpath.Items.AddRange(xpaths.ToArray());
            lbXpath.DoubleClick += (s, e) => Choose();
            Button btnOk = new Button { Text = "确定", Dock = DockStyle.Bottom };
            btnOk.Click += (s, e) => Choose();
            this.Controls.Add(lbXpath);
            this.Controls.Add(btnOk);
            this.AcceptButton = btnOk;
        }

        private void Choose()
        {
            // This also guards the OK button, so the dialog cannot return OK without a choice.
            if (lbXpath.SelectedItem == null)
                return;
            moreXpath = (string)lbXpath.SelectedItem;
            this.DialogResult = DialogResult.OK;
        }
    }
}
