///<summary>
///XML解析Action界面
///</summary>

using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using LpSdk;
using LpSdk.Struct;

namespace LpActionUI
{
    /// <summary>
    /// Editor panel for an action that reads from one source variable a list of rows, where each
    /// row maps a save variable to an XmlPath and an optional attribute name.
    /// </summary>
    public class XmlUI : ILpActionUI
    {
        #region 控件初始化

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel llbDelete;
        private System.Windows.Forms.LinkLabel llbEdit;
        private System.Windows.Forms.LinkLabel llbAdd;
        private System.Windows.Forms.Button btnSaveXmlVar;
        private System.Windows.Forms.TextBox tbXmlPath;
        private LpSdk.SelectVar svSaveVarName;
        private System.Windows.Forms.ColumnHeader chVarName;
        private System.Windows.Forms.ColumnHeader chXmlName;
        private System.Windows.Forms.Label label4;
        private LpSdk.SelectVar svSourceVarName;
        private System.Windows.Forms.LinkLabel llbStatus;
        private System.Windows.Forms.ColumnHeader chAttributeName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbAttributeName;
        private System.Windows.Forms.ListView lsvXmlList;

        #endregion

        /// <summary>
        /// Builds the controls, then sets up the two variable pickers with different ShowVar flags:
        /// the source picker passes true only for the first flag, and the save picker for the first
        /// two.
        /// </summary>
        public XmlUI()
        {
            InitializeComponent();
            this.svSourceVarName.ShowVar(true, false, false);
            this.svSaveVarName.ShowVar(true, true, false);
        }

        #region 窗口设计器代码

        /// <summary>
        /// Creates the list, pickers, text boxes and links and places them all in Panel1. Edit and
        /// Delete start disabled until a row is selected. Save, selection change and double-click
        /// are wired to the handlers below.
        /// </summary>
        private void InitializeComponent()
        {
            this.lsvXmlList = new System.Windows.Forms.ListView();
            this.chVarName = new System.Windows.Forms.ColumnHeader();
            this.chXmlName = new System.Windows.Forms.ColumnHeader();
            this.chAttributeName = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.svSaveVarName = new LpSdk.SelectVar();
            this.tbXmlPath = new System.Windows.Forms.TextBox();
            this.btnSaveXmlVar = new System.Windows.Forms.Button();
            this.llbAdd = new System.Windows.Forms.LinkLabel();
            this.llbEdit = new System.Windows.Forms.LinkLabel();
            this.llbDelete = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.svSourceVarName = new LpSdk.SelectVar();
            this.label5 = new System.Windows.Forms.Label();
            this.llbStatus = new System.Windows.Forms.LinkLabel();
            this.label6 = new System.Windows.Forms.Label();
            this.tbAttributeName = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).BeginInit();
            this.scPipeUI.Panel1.SuspendLayout();
            this.scPipeUI.Panel2.SuspendLayout();
            this.scPipeUI.SuspendLayout();
            this.SuspendLayout();
            // 
            // scPipeUI.Panel1
            // 
            this.scPipeUI.Panel1.Controls.Add(this.llbStatus);
            this.scPipeUI.Panel1.Controls.Add(this.label5);
            this.scPipeUI.Panel1.Controls.Add(this.label2);
            this.scPipeUI.Panel1.Controls.Add(this.label6);
            this.scPipeUI.Panel1.Controls.Add(this.label3);
            this.scPipeUI.Panel1.Controls.Add(this.label4);
            this.scPipeUI.Panel1.Controls.Add(this.svSaveVarName);
            this.scPipeUI.Panel1.Controls.Add(this.llbDelete);
            this.scPipeUI.Panel1.Controls.Add(this.tbAttributeName);
            this.scPipeUI.Panel1.Controls.Add(this.tbXmlPath);
            this.scPipeUI.Panel1.Controls.Add(this.svSourceVarName);
            this.scPipeUI.Panel1.Controls.Add(this.btnSaveXmlVar);
            this.scPipeUI.Panel1.Controls.Add(this.llbEdit);
            this.scPipeUI.Panel1.Controls.Add(this.llbAdd);
            this.scPipeUI.Panel1.Controls.Add(this.lsvXmlList);
            this.lsvXmlList.Columns.AddRange(new ColumnHeader[]
            {
                this.chVarName,
                this.chXmlName,
                this.chAttributeName
            });
            this.lsvXmlList.FullRowSelect = true;
            this.lsvXmlList.Location = new System.Drawing.Point(21, 15);
            this.lsvXmlList.Name = "lsvXmlList";
            this.lsvXmlList.Size = new System.Drawing.Size(229, 233);
            this.lsvXmlList.TabIndex = 0;
            this.lsvXmlList.UseCompatibleStateImageBehavior = false;
            this.lsvXmlList.View = System.Windows.Forms.View.Details;
            this.lsvXmlList.SelectedIndexChanged += new System.EventHandler(this.lsvXmlList_SelectedIndexChanged);
            this.lsvXmlList.DoubleClick += new System.EventHandler(this.lsvXmlList_DoubleClick);
            // 
            // chVarName
            // 
            this.chVarName.Text = "保存至变量";
            this.chVarName.Width = 74;
            // 
            // chXmlName
            // 
            this.chXmlName.Text = "XmlPath";
            this.chXmlName.Width = 82;

            // 
            // chAttributeName
            // 
            this.chAttributeName.Text = "属性名";
            this.chAttributeName.Width = 49;

            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(290, 159);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "保存至变量";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(296, 103);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "XmlPath";
            // 
            // svSaveVarName
            // 
            this.svSaveVarName.Location = new System.Drawing.Point(359, 155);
            this.svSaveVarName.Name = "svSaveVarName";
            this.svSaveVarName.Size = new System.Drawing.Size(132, 23);
            this.svSaveVarName.TabIndex = 4;
            this.svSaveVarName.VarName = "";
            // 
            // tbXmlPath
            // 
            this.tbXmlPath.Location = new System.Drawing.Point(362, 99);
            this.tbXmlPath.Name = "tbXmlPath";
            this.tbXmlPath.Size = new System.Drawing.Size(108, 21);

            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(296, 130);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "属性名";
            // 
            // tbAttributeName
            // 
            this.tbAttributeName.Location = new System.Drawing.Point(361, 126);
            this.tbAttributeName.Name = "tbAttributeName";
            this.tbAttributeName.Size = new System.Drawing.Size(108, 21);
            this.tbAttributeName.TabIndex = 5;

            this.tbXmlPath.TabIndex = 5;
            // 
            // btnSaveXmlVar
            // 
            this.btnSaveXmlVar.Location = new System.Drawing.Point(370, 183);
            this.btnSaveXmlVar.Name = "btnSaveXmlVar";
            this.btnSaveXmlVar.Size = new System.Drawing.Size(75, 23);
            this.btnSaveXmlVar.TabIndex = 6;
            this.btnSaveXmlVar.Text = "保存";
            this.btnSaveXmlVar.UseVisualStyleBackColor = true;
            this.btnSaveXmlVar.Click += new System.EventHandler(this.btnSaveXmlVar_Click);
            // 
            // llbAdd
            // 
            this.llbAdd.AutoSize = true;
            this.llbAdd.Location = new System.Drawing.Point(259, 170);
            this.llbAdd.Name = "llbAdd";
            this.llbAdd.Size = new System.Drawing.Size(29, 12);
            this.llbAdd.TabIndex = 7;
            this.llbAdd.TabStop = true;
            this.llbAdd.Text = "添加";
            this.llbAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbAdd_LinkClicked);
            // 
            // llbEdit
            // 
            this.llbEdit.AutoSize = true;
            this.llbEdit.Enabled = false;
            this.llbEdit.Location = new System.Drawing.Point(259, 201);
            this.llbEdit.Name = "llbEdit";
            this.llbEdit.Size = new System.Drawing.Size(29, 12);
            this.llbEdit.TabIndex = 7;
            this.llbEdit.TabStop = true;
            this.llbEdit.Text = "编辑";
            this.llbEdit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbEdit_LinkClicked);
            // 
            // llbDelete
            // 
            this.llbDelete.AutoSize = true;
            this.llbDelete.Enabled = false;
            this.llbDelete.Location = new System.Drawing.Point(258, 227);
            this.llbDelete.Name = "llbDelete";
            this.llbDelete.Size = new System.Drawing.Size(29, 12);
            this.llbDelete.TabIndex = 7;
            this.llbDelete.TabStop = true;
            this.llbDelete.Text = "删除";
            this.llbDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbDelete_LinkClicked);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(269, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(143, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "从该变量中提取Xml变量值";
            // 
            // svSourceVarName
            // 
            this.svSourceVarName.Location = new System.Drawing.Point(410, 18);
            this.svSourceVarName.Name = "svSourceVarName";
            this.svSourceVarName.Size = new System.Drawing.Size(128, 23);
            this.svSourceVarName.TabIndex = 4;
            this.svSourceVarName.VarName = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(269, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(269, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "--------------------------------------------";
            // 
            // llbStatus
            // 
            this.llbStatus.AutoSize = true;
            this.llbStatus.Location = new System.Drawing.Point(269, 69);
            this.llbStatus.Name = "llbStatus";
            this.llbStatus.Size = new System.Drawing.Size(89, 12);
            this.llbStatus.TabIndex = 11;
            this.llbStatus.TabStop = true;
            this.llbStatus.Text = "当前状态：添加";
            // 
            // XmlUI
            // 
            this.Name = "XmlUI";
            this.scPipeUI.Panel1.ResumeLayout(false);
            this.scPipeUI.Panel1.PerformLayout();
            this.scPipeUI.Panel2.ResumeLayout(false);
            this.scPipeUI.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).EndInit();
            this.scPipeUI.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Each row keeps its values in fixed columns: the row Text holds the save variable,
        /// SubItems[1] the XmlPath and SubItems[2] the attribute name. The getter, the setter and
        /// the save handler all depend on that order.
        /// </summary>
        public override ILpAction LpAction
        {
            get
            {
                // Every read builds a new XmlAction from what the controls show at that moment.
                LpAction.XmlAction xa = new LpAction.XmlAction();
                xa.SourceVarName = this.svSourceVarName.VarName;
                foreach (ListViewItem lvi in this.lsvXmlList.Items)
                {
                    XmlType xt = new XmlType(lvi.Text, lvi.SubItems[1].Text, lvi.SubItems[2].Text);
                    xa.XmlList.Add(xt);
                }
                return xa;
            }
            set
            {
                // Loaded rows are appended to the list in the same column order the getter reads
                // back.
                LpAction.XmlAction xa = value as LpAction.XmlAction;
                this.svSourceVarName.VarName = xa.SourceVarName;
                ListViewItem lvi;
                foreach (XmlType xt in xa.XmlList)
                {
                    lvi = new ListViewItem(xt.SaveVarName);
                    lvi.SubItems.Add(xt.XmlPath);
                    lvi.SubItems.Add(xt.AttributeName);
                    this.lsvXmlList.Items.Add(lvi);
                }
            }
        }

        /// <summary>
        /// Rejects an empty XmlPath, save variable or source variable; the attribute name may be
        /// empty. It then adds or edits a row depending on the mode held in the button's Tag.
        /// </summary>
        private void btnSaveXmlVar_Click(object sender, EventArgs e)
        {
            if (this.tbXmlPath.Text == "")
            {
                MessageBox.Show("xmlpath不能为空");
                return;
            }
            if (this.svSaveVarName.VarName == "")
            {
                MessageBox.Show("保存至变量名不能为空");
                return;
            }
            if (this.svSourceVarName.VarName == "")
            {
                MessageBox.Show("提取xml的变量不能为空");
                return;
            }

            // Maps each save variable name to its row. Both branches below reject names that are
            // already taken, so rows saved here keep unique names and Add finds no duplicate key.
            Dictionary<string, ListViewItem> xmlVars = new Dictionary<string, ListViewItem>();
            foreach (ListViewItem lvi in this.lsvXmlList.Items)
                xmlVars.Add(lvi.Text, lvi);

            ListViewItem item;
            // A null Tag means add mode. Any row in Tag means edit mode, and that branch edits
            // the row in Tag.
            if (this.btnSaveXmlVar.Tag == null)//添加
            {
                if (xmlVars.ContainsKey(this.svSaveVarName.VarName))
                {
                    MessageBox.Show("当前保存变量已经使用，请更换:" + this.svSaveVarName.VarName);
                    return;
                }
                item = new ListViewItem();
                item.Text = this.svSaveVarName.VarName;
                item.SubItems.Add(this.tbXmlPath.Text);
                item.SubItems.Add(this.tbAttributeName.Text);
                this.lsvXmlList.Items.Add(item);
                // Switches to edit mode on the new row. A second click then updates this row
                // instead of failing the duplicate check, e.g. adding "a" and clicking again with
                // a changed path edits "a".
                this.btnSaveXmlVar.Tag = item;
                item.Selected = true;
                this.llbStatus.Text = "当前状态：编辑";
                this.btnSaveXmlVar.Text = "修改";
            }
            else
            {
                item = (ListViewItem)this.btnSaveXmlVar.Tag;
                // Renaming edited row "a" to "b" fails while another row "b" exists. Keeping "a"
                // passes, because the dictionary entry for "a" is the edited row itself.
                if (xmlVars.ContainsKey(this.svSaveVarName.VarName) && xmlVars[this.svSaveVarName.VarName] != item)
                {
                    MessageBox.Show("当前保存变量已经在使用，请更换:" + this.svSaveVarName.VarName);
                    return;
                }

                item.Text = this.svSaveVarName.VarName;
                item.SubItems[1].Text = this.tbXmlPath.Text;
                item.SubItems[2].Text = this.tbAttributeName.Text;
            }
        }

        private void llbAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clearing Tag returns to add mode. The delete handler also calls this with null
            // arguments.
            this.btnSaveXmlVar.Tag = null;
            this.tbXmlPath.Clear();
            this.svSaveVarName.VarName = "";
            this.tbAttributeName.Text = "";
            this.llbStatus.Text = "当前状态：添加";
            this.btnSaveXmlVar.Text = "添加";
        }

        private void llbEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reads the first selected row. The link is only enabled while the selection count is
            // above zero, and double-click calls this only with exactly one row selected.
            ListViewItem item = this.lsvXmlList.SelectedItems[0];
            this.btnSaveXmlVar.Tag = item;
            this.tbXmlPath.Text = item.SubItems[1].Text;
            this.svSaveVarName.VarName = item.Text;
            this.tbAttributeName.Text = item.SubItems[2].Text;
            this.llbStatus.Text = "当前状态：编辑";
            this.btnSaveXmlVar.Text = "修改";
        }

        private void llbDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Deleting the row under edit puts the save button back into add mode, so it edits
            // no row that is gone.
            if (this.btnSaveXmlVar.Tag == this.lsvXmlList.SelectedItems[0])
                this.llbAdd_LinkClicked(null, null);
            this.lsvXmlList.SelectedItems[0].Remove();
            // The removed row was the selection, so both links are disabled until a new row is
            // selected.
            this.llbDelete.Enabled = this.llbEdit.Enabled = false;
        }

        private void lsvXmlList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enables both links when any row is selected. With several rows selected, Edit and
            // Delete act only on the first.
            this.llbEdit.Enabled = this.llbDelete.Enabled = this.lsvXmlList.SelectedItems.Count > 0;
        }

        private void lsvXmlList_DoubleClick(object sender, EventArgs e)
        {
            // Double-click opens the row for editing only when exactly one row is selected.
            if (this.lsvXmlList.SelectedItems.Count == 1)
                this.llbEdit_LinkClicked(null, null);
        }
    }
}
