/*
 * A fixed-size dialog that asks for a database name. OK copies the text box into the public
 * Database field and closes with DialogResult.OK, while Cancel closes with DialogResult.Cancel and
 * leaves Database untouched. The caller should read Database only after an OK result.
 */
using System.Windows.Forms;

namespace LpDatabase.DatabaseUI
{
    /// <summary>
    /// Asks for the new database's name; OK returns it in Database.
    /// </summary>
    public class NewDatabase : Form
    {
        public string Database;
        private readonly TextBox tbDatabase = new TextBox();

        public NewDatabase()
        {
            this.Text = "创建新数据库";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ClientSize = new System.Drawing.Size(300, 70);
            Label label = new Label { Text = "数据库名称：", Location = new System.Drawing.Point(10, 12), AutoSize = true };
            tbDatabase.SetBounds(100, 8, 185, 21);
            Button btnOk = new Button { Text = "确定", Location = new System.Drawing.Point(130, 38) };
            btnOk.Click += (s, e) =>
            {
                // The name is not trimmed or checked, so an empty box returns an empty name.
                Database = tbDatabase.Text;
                this.DialogResult = DialogResult.OK;
            };
            Button btnCancel = new Button { Text = "取消", Location = new System.Drawing.Point(210, 38), DialogResult = DialogResult.Cancel };
            this.Controls.AddRange(new Control[] { label, tbDatabase, btnOk, btnCancel });
            this.AcceptButton = btnOk;
            this.CancelButton = btnCancel;
        }
    }
}
