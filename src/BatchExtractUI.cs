/*
 * Edits a batch-extract step as a list of rules, where each rule stores a found element's
 * attribute in a variable. Every ListView row keeps its ExtactType in Tag, and _varList tracks
 * which variable names are taken. Add and Modify pick the current rule and toggle panel6's
 * visibility. panel6_VisibleChanged then builds a fresh ucSetElement editor for that rule, or
 * disposes the editor when the panel hides. Save reads the editor into a new ExtactType that
 * replaces the row's Tag. The LpAction getter later collects every Tag in row order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LpAction;
using LpSdk;
using LpSdk.Struct;
using System.ComponentModel;

namespace LpActionUI
{
    public class BatchExtractUI : ILpActionUI
    {
        /// <summary>
        /// Filled by GetConfig in btn_Save_Click, along with the error text in _msg when the config
        /// is rejected.
        /// </summary>
        LpSdk.FindElement _findElement = null;
        private string _msg;

        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btn_Save;
        private System.Windows.Forms.Button btnDeleteLabel;
        private System.Windows.Forms.Button btnAddLabel;
        private System.Windows.Forms.ComboBox cbSetAttributeName;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnModifyLabel;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        public System.Windows.Forms.ListView lsvRules;
        private System.Windows.Forms.ColumnHeader chLabelName;
        private System.Windows.Forms.ColumnHeader chLabelType;
        private ucSetElement ucSetElement1;

        /// <summary>
        /// The rule whose editor is open, and the row whose Tag Save replaces; Close and Delete
        /// reset them to null.
        /// </summary>
        private ExtactType _currentExtactType = null;
        private ListViewItem _lvi = null;
        /// <summary>
        /// Holds the variable names already used by rules. The setter and Add append to it, and
        /// Delete removes from it, so Add can avoid duplicate names.
        /// </summary>
        private readonly List<string> _varList = new List<string>();
        ucSetElement _ucSetElement = null;
        private Random random = new Random();
        private System.ComponentModel.IContainer components = null;
        public BatchExtractUI() : base()
        {
            InitializeComponent();
        }

        public override ILpAction LpAction
        {
            get
            {

                // Replaces the base action's LabelList with the rows' Tags, so the rule order is
                // the list's display order.
                BatchExtractAction action = (BatchExtractAction)base.LpAction;
                action.LabelList = new List<ExtactType>();
                foreach (ListViewItem item in lsvRules.Items)
                {
                    action.LabelList.Add(item.Tag as ExtactType);
                }
                return action;
            }
            set
            {
                // Rebuilds the list with one row per rule: the variable name, then the find type
                // in the second column.
                var data = (BatchExtractAction)value;

                lsvRules.Items.Clear();

                foreach (var type in data.LabelList)
                {

                    ListViewItem lvi = new ListViewItem();
                    lvi.Text = type.SaveVariableName;
                    lvi.Tag = type;

                    //将提取的元素名称
                    lvi.SubItems.Add(type.FindElement.FindType.ToString());
                    lsvRules.Items.Add(lvi);

                    _varList.Add(type.SaveVariableName);

                }
                base.LpAction = value;
            }
        }


        /// <summary>
        /// 保存步骤的属性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void btnSaveAction_Click(object sender, EventArgs e)
        {
            SaveAction(this.tbStepName.Text.Trim(), LpAction);
        }
        private void btn_Save_Click(object sender, EventArgs e)
        {
            ExtactType type = new ExtactType();
            // If the editor rejects its config, the error is shown and the row keeps its old rule,
            // with the panel still open.
            if (!_ucSetElement.GetConfig(out _findElement, true, out _msg))
            {
                ExMessageBox.ShowError(_msg);
                return;
            }
            type.FindElement = _findElement;
            type.AttributeName = this.cbSetAttributeName.Text;
            // The variable name is carried over from the rule being edited, because the editor
            // never changes it.
            type.SaveVariableName = _currentExtactType.SaveVariableName;
            _lvi.Tag = type;


            // Rows from Add or the setter already have a second column, so it is updated in place
            // rather than added twice.
            if (_lvi.SubItems.Count > 1)
            {
                _lvi.SubItems[1].Text = type.FindElement.FindType.ToString();
            }
            else
            {
                _lvi.SubItems.Add(type.FindElement.FindType.ToString());
            }
            panel6.Visible = false;
        }

        private void btnAddLabel_Click(object sender, EventArgs e)
        {
            // The new rule saves to a variable name that no other rule uses.
            string name;
            // Random.Next(1000, 10000) excludes 10000, so names run from 变量1000 to 变量9999; a name
            // already in _varList is drawn again.
            do
                name = "变量" + random.Next(1000, 10000);
            while (_varList.Contains(name));
            ExtactType type = new ExtactType();
            type.SaveVariableName = name;
            type.FindElement = new LpSdk.FindElement();
            ListViewItem lvi = new ListViewItem(name);
            lvi.Tag = type;
            lvi.SubItems.Add(type.FindElement.FindType.ToString());
            lsvRules.Items.Add(lvi);
            _varList.Add(name);
            // Clearing the selection first makes the new row SelectedItems[0], which is the row
            // btnModifyLabel_Click picks.
            lsvRules.SelectedItems.Clear();
            lvi.Selected = true;
            btnModifyLabel_Click(sender, e);
        }

        private void panel6_VisibleChanged(object sender, EventArgs e)
        {
            // On show, a new editor is loaded with the rule's FindElement and the step's
            // VariableList. The attribute box is disabled for RegexContent.
            if (panel6.Visible && _currentExtactType != null)
            {
                _ucSetElement = new LpActionUI.ucSetElement();
                _ucSetElement.Dock = DockStyle.Fill;
                _ucSetElement.HtmlSourceEnabled = true;
                panel6.Controls.Add(_ucSetElement);
                _ucSetElement.BringToFront();
                _ucSetElement.SetConfig(_currentExtactType.FindElement, VariableList);
                cbSetAttributeName.Text = _currentExtactType.AttributeName;
                cbSetAttributeName.Enabled = _currentExtactType.FindElement.FindType != LpSdk.Enum.FindType.RegexContent;
                _ucSetElement.OnHideSetAttribute += _ucSetElement_OnHideSetAttribute;
                
            }
            else
            {
                // Hiding the panel disposes the editor, so each showing works on a new instance.
                _ucSetElement.Dispose();
                _ucSetElement.OnHideSetAttribute -= _ucSetElement_OnHideSetAttribute;
            }
            
        }

        void _ucSetElement_OnHideSetAttribute(bool flag)
        {
            // The editor raises true to disable the attribute box and false to enable it again.
            cbSetAttributeName.Enabled = !flag;
        }

        private void lsvRules_DoubleClick(object sender, EventArgs e)
        {
            btnModifyLabel.PerformClick();
        }

        private void btnModifyLabel_Click(object sender, EventArgs e)
        {
            if (lsvRules.SelectedItems.Count > 0)
            {


                var selectedItem = lsvRules.SelectedItems[0];
                _lvi = selectedItem;

                // Opening the rule that is already being edited returns at once, which keeps its
                // unsaved editor state.
                if (selectedItem.Tag.Equals(_currentExtactType))
                {
                    return;
                }


                _currentExtactType = selectedItem.Tag as ExtactType;




                // Hiding first makes an already visible panel raise VisibleChanged twice: once to
                // dispose the old editor and once to build one for the new rule. Without this, the
                // old rule would stay on screen.
                if (panel6.Visible == true)
                    panel6.Visible = false;
                panel6.Visible = true;
            }
        }

        /// <summary>
        /// 关闭配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Clearing the current rule lets the next Modify reopen that same rule instead of
            // returning early.
            panel6.Visible = false;
            _currentExtactType = null;
            _lvi = null;
        }

        private void btnDeleteLabel_Click(object sender, EventArgs e)
        {
            if (lsvRules.SelectedItems.Count > 0)
            {
                // The selection is copied into a list first, because removing rows changes
                // SelectedItems while it is being looped over.
                List<ListViewItem> arr = lsvRules.SelectedItems.Cast<ListViewItem>().ToList();
                foreach (ListViewItem item in arr)
                {
                    if (item.Tag.Equals(_currentExtactType))
                    {
                        panel6.Visible = false;
                        _currentExtactType = null;
                    }

                    // Freeing the name lets a later Add draw it again.
                    if (_varList.Contains(item.Text))
                        _varList.Remove(item.Text);

                    item.Remove();
                }
                arr.Clear();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// scPipeUI and btnSaveAction come from the base class. panel6 starts hidden, and the two
        /// SetChildIndex calls leave it in front of scPipeUI.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel6 = new System.Windows.Forms.Panel();
            this.ucSetElement1 = new LpActionUI.ucSetElement();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.cbSetAttributeName = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btnDeleteLabel = new System.Windows.Forms.Button();
            this.btnModifyLabel = new System.Windows.Forms.Button();
            this.btnAddLabel = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lsvRules = new System.Windows.Forms.ListView();
            this.chLabelName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chLabelType = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).BeginInit();
            this.scPipeUI.Panel1.SuspendLayout();
            this.scPipeUI.Panel2.SuspendLayout();
            this.scPipeUI.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSaveAction
            // 
            this.btnSaveAction.Location = new System.Drawing.Point(296, 5);
            // 
            // scPipeUI
            // 
            this.scPipeUI.Panel1.Controls.Add(this.splitContainer1);
            this.scPipeUI.Size = new System.Drawing.Size(688, 377);
            this.scPipeUI.SplitterDistance = 332;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.ucSetElement1);
            this.panel6.Controls.Add(this.panel3);
            this.panel6.Location = new System.Drawing.Point(172, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(513, 329);
            this.panel6.TabIndex = 44;
            this.panel6.Visible = false;
            this.panel6.VisibleChanged += new System.EventHandler(this.panel6_VisibleChanged);
            // 
            // ucSetElement1
            // 
            this.ucSetElement1.AutoScroll = true;
            this.ucSetElement1.Location = new System.Drawing.Point(8, 13);
            this.ucSetElement1.Name = "ucSetElement1";
            this.ucSetElement1.Size = new System.Drawing.Size(502, 256);
            this.ucSetElement1.TabIndex = 57;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.button2);
            this.panel3.Controls.Add(this.cbSetAttributeName);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.btn_Save);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 295);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(513, 34);
            this.panel3.TabIndex = 56;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(316, 5);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 83;
            this.button2.Text = "测试提取";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // cbSetAttributeName
            // 
            this.cbSetAttributeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbSetAttributeName.FormattingEnabled = true;
            this.cbSetAttributeName.Items.AddRange(new object[] {
            "value",
            "innerhtml",
            "outerhtml",
            "href",
            "src",
            "textContent",
            "name",
            "id",
            "class",
            "style",
            "width",
            "height",
            "alt",
            "action",
            "title"});
            this.cbSetAttributeName.Location = new System.Drawing.Point(71, 8);
            this.cbSetAttributeName.Name = "cbSetAttributeName";
            this.cbSetAttributeName.Size = new System.Drawing.Size(142, 20);
            this.cbSetAttributeName.TabIndex = 72;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 12);
            this.label9.TabIndex = 71;
            this.label9.Text = "属性名称:";
            // 
            // btn_Save
            // 
            this.btn_Save.Location = new System.Drawing.Point(406, 6);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(75, 23);
            this.btn_Save.TabIndex = 62;
            this.btn_Save.Text = "保存";
            this.btn_Save.UseVisualStyleBackColor = true;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btnDeleteLabel
            // 
            this.btnDeleteLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDeleteLabel.Location = new System.Drawing.Point(102, 7);
            this.btnDeleteLabel.Name = "btnDeleteLabel";
            this.btnDeleteLabel.Size = new System.Drawing.Size(31, 23);
            this.btnDeleteLabel.TabIndex = 47;
            this.btnDeleteLabel.Text = "删除";
            this.btnDeleteLabel.UseVisualStyleBackColor = true;
            this.btnDeleteLabel.Click += new System.EventHandler(this.btnDeleteLabel_Click);
            // 
            // btnModifyLabel
            // 
            this.btnModifyLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnModifyLabel.Location = new System.Drawing.Point(57, 7);
            this.btnModifyLabel.Name = "btnModifyLabel";
            this.btnModifyLabel.Size = new System.Drawing.Size(39, 23);
            this.btnModifyLabel.TabIndex = 46;
            this.btnModifyLabel.Text = "修改";
            this.btnModifyLabel.UseVisualStyleBackColor = true;
            this.btnModifyLabel.Click += new System.EventHandler(this.btnModifyLabel_Click);
            // 
            // btnAddLabel
            // 
            this.btnAddLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAddLabel.Location = new System.Drawing.Point(10, 7);
            this.btnAddLabel.Name = "btnAddLabel";
            this.btnAddLabel.Size = new System.Drawing.Size(41, 23);
            this.btnAddLabel.TabIndex = 45;
            this.btnAddLabel.Text = "添加";
            this.btnAddLabel.UseVisualStyleBackColor = true;
            this.btnAddLabel.Click += new System.EventHandler(this.btnAddLabel_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.splitContainer1.Location = new System.Drawing.Point(9, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lsvRules);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.btnAddLabel);
            this.splitContainer1.Panel2.Controls.Add(this.btnModifyLabel);
            this.splitContainer1.Panel2.Controls.Add(this.btnDeleteLabel);
            this.splitContainer1.Size = new System.Drawing.Size(157, 326);
            this.splitContainer1.SplitterDistance = 283;
            this.splitContainer1.TabIndex = 44;
            // 
            // lsvRules
            // 
            this.lsvRules.AutoArrange = false;
            this.lsvRules.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chLabelName,
            this.chLabelType});
            this.lsvRules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsvRules.Font = new System.Drawing.Font("宋体", 9F);
            this.lsvRules.FullRowSelect = true;
            this.lsvRules.GridLines = true;
            this.lsvRules.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lsvRules.LabelWrap = false;
            this.lsvRules.Location = new System.Drawing.Point(0, 0);
            this.lsvRules.Name = "lsvRules";
            this.lsvRules.Size = new System.Drawing.Size(157, 283);
            this.lsvRules.TabIndex = 54;
            this.lsvRules.UseCompatibleStateImageBehavior = false;
            this.lsvRules.View = System.Windows.Forms.View.Details;
            this.lsvRules.DoubleClick += new System.EventHandler(this.lsvRules_DoubleClick);
            // 
            // chLabelName
            // 
            this.chLabelName.Text = "变量名";
            this.chLabelName.Width = 73;
            // 
            // chLabelType
            // 
            this.chLabelType.Text = "提取方式";
            this.chLabelType.Width = 66;
            // 
            // BatchExtractUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.panel6);
            this.Name = "BatchExtractUI";
            this.Size = new System.Drawing.Size(688, 377);
            this.Controls.SetChildIndex(this.scPipeUI, 0);
            this.Controls.SetChildIndex(this.panel6, 0);
            this.scPipeUI.Panel1.ResumeLayout(false);
            this.scPipeUI.Panel2.ResumeLayout(false);
            this.scPipeUI.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).EndInit();
            this.scPipeUI.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
