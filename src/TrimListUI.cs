/*
 * Edits a TrimListAction in a Windows Forms panel. The getter builds a new action from the check
 * boxes, variable pickers and filter boxes, and the setter copies a stored action back into them.
 * A CheckedChanged handler on the sort check box enables or disables the two order radios. The
 * designer starts both radios disabled, with ascending checked.
 */
using System.Windows.Forms;
using LpAction;
using LpSdk;

namespace LpActionUI
{
    /// <summary>
    /// Settings panel for TrimListAction.
    /// </summary>
    public class TrimListUI : ILpActionUI
    {
        private CheckBox cbEmptyList;
        private CheckBox cbTrimEmpty;
        private CheckBox cbTrimEnd;
        private CheckBox cbTrimRepeat;
        private SelectVar svVarName;
        private Label label3;
        private Label label2;
        private Panel panel6;
        private RadioButton rbListSortDesc;
        private RadioButton rbListSortAsc;
        private CheckBox ckbIsSort;
        private GroupBox groupBox7;
        private Lv.UI.Select select6;
        private Lv.UI.Select select5;
        private Label label51;
        private LinkLabel linkLabel7;
        private LinkLabel linkLabel8;
        private LinkLabel llContentForbid;
        private Lv.UI.HightLight txtLabelContentForbid;
        private LinkLabel llContentMust;
        private Lv.UI.HightLight txtLabelContentMust;
        private Label label38;
        private Label label29;
        private SelectVar selectVar1;
        private CheckBox checkBox10;
        private System.ComponentModel.IContainer components;
        private CheckBox cbTrimStart;

        public TrimListUI()
        {
            InitializeComponent();
            // ShowVar and the handler below both need the controls created by InitializeComponent.
            // Once attached, the handler also runs when the setter changes ckbIsSort, which keeps
            // the radios' enabled state in line with a loaded IsSort.
            svVarName.ShowVar(false, true, false);
            // The order is chosen only when sorting is ticked.
            ckbIsSort.CheckedChanged += (s, e) => rbListSortAsc.Enabled = rbListSortDesc.Enabled = ckbIsSort.Checked;
        }

        public override ILpAction LpAction
        {
            get 
            {
                // Only the descending radio is read: ascending is stored as SortDesc false, and
                // SortDesc is recorded even when IsSort is off.
                return new TrimListAction
                {
                    TrimEmpty = cbTrimEmpty.Checked,
                    TrimEnd = cbTrimEnd.Checked,
                    TrimRepeat = cbTrimRepeat.Checked,
                    TrimStart = cbTrimStart.Checked,
                    EmptyList = cbEmptyList.Checked,
                    VarName = svVarName.VarName,
                    IsSort = ckbIsSort.Checked,
                    SortDesc = rbListSortDesc.Checked,
                    ContentMust = txtLabelContentMust.Text,
                    ContentForbid = txtLabelContentForbid.Text,
                    SaveToNewVar = checkBox10.Checked,
                    NewVarName = selectVar1.VarName
                };
            }
            set
            {
                // The value must be a TrimListAction; any other type leaves action null, and the
                // next line throws.
                TrimListAction action = value as TrimListAction;
                            svVarName.VarName = action.VarName;
                            cbEmptyList.Checked = action.EmptyList;
                            cbTrimEmpty.Checked = action.TrimEmpty;
                            cbTrimEnd.Checked = action.TrimEnd;
                            cbTrimRepeat.Checked = action.TrimRepeat;
                            cbTrimStart.Checked = action.TrimStart;
                            // Setting this raises CheckedChanged only when the value actually
                            // changes, and that enables or disables the order radios.
                            ckbIsSort.Checked = action.IsSort;
                            rbListSortDesc.Checked = action.SortDesc;
                            txtLabelContentMust.Text = action.ContentMust;
                            txtLabelContentForbid.Text = action.ContentForbid;
                            checkBox10.Checked = action.SaveToNewVar;
                            selectVar1.VarName = action.NewVarName;
            }
        }

        /// <summary>
        /// Lays out the controls while layout is suspended on the split container, its two panels,
        /// panel6, groupBox7 and this control itself. Layout resumes only after every control is
        /// added and positioned.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrimListUI));
            this.cbTrimStart = new System.Windows.Forms.CheckBox();
            this.cbTrimEnd = new System.Windows.Forms.CheckBox();
            this.cbTrimEmpty = new System.Windows.Forms.CheckBox();
            this.cbEmptyList = new System.Windows.Forms.CheckBox();
            this.cbTrimRepeat = new System.Windows.Forms.CheckBox();
            this.svVarName = new LpSdk.SelectVar();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.rbListSortDesc = new System.Windows.Forms.RadioButton();
            this.rbListSortAsc = new System.Windows.Forms.RadioButton();
            this.ckbIsSort = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.select6 = new Lv.UI.Select();
            this.select5 = new Lv.UI.Select();
            this.label51 = new System.Windows.Forms.Label();
            this.linkLabel7 = new System.Windows.Forms.LinkLabel();
            this.linkLabel8 = new System.Windows.Forms.LinkLabel();
            this.llContentForbid = new System.Windows.Forms.LinkLabel();
            this.txtLabelContentForbid = new Lv.UI.HightLight();
            this.llContentMust = new System.Windows.Forms.LinkLabel();
            this.txtLabelContentMust = new Lv.UI.HightLight();
            this.label38 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.selectVar1 = new LpSdk.SelectVar();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).BeginInit();
            this.scPipeUI.Panel1.SuspendLayout();
            this.scPipeUI.Panel2.SuspendLayout();
            this.scPipeUI.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // scPipeUI.Panel1
            // 
            this.scPipeUI.Panel1.Controls.Add(this.selectVar1);
            this.scPipeUI.Panel1.Controls.Add(this.checkBox10);
            this.scPipeUI.Panel1.Controls.Add(this.groupBox7);
            this.scPipeUI.Panel1.Controls.Add(this.panel6);
            this.scPipeUI.Panel1.Controls.Add(this.label3);
            this.scPipeUI.Panel1.Controls.Add(this.label2);
            this.scPipeUI.Panel1.Controls.Add(this.svVarName);
            this.scPipeUI.Panel1.Controls.Add(this.cbEmptyList);
            this.scPipeUI.Panel1.Controls.Add(this.cbTrimRepeat);
            this.scPipeUI.Panel1.Controls.Add(this.cbTrimEmpty);
            this.scPipeUI.Panel1.Controls.Add(this.cbTrimEnd);
            this.scPipeUI.Panel1.Controls.Add(this.cbTrimStart);
            // 
            // cbTrimStart
            // 
            this.cbTrimStart.AutoSize = true;
            this.cbTrimStart.Location = new System.Drawing.Point(232, 98);
            this.cbTrimStart.Name = "cbTrimStart";
            this.cbTrimStart.Size = new System.Drawing.Size(108, 16);
            this.cbTrimStart.TabIndex = 0;
            this.cbTrimStart.Text = "移除第一条记录";
            this.cbTrimStart.UseVisualStyleBackColor = true;
            // 
            // cbTrimEnd
            // 
            this.cbTrimEnd.AutoSize = true;
            this.cbTrimEnd.Location = new System.Drawing.Point(346, 65);
            this.cbTrimEnd.Name = "cbTrimEnd";
            this.cbTrimEnd.Size = new System.Drawing.Size(120, 16);
            this.cbTrimEnd.TabIndex = 0;
            this.cbTrimEnd.Text = "移除最后一条记录";
            this.cbTrimEnd.UseVisualStyleBackColor = true;
            // 
            // cbTrimEmpty
            // 
            this.cbTrimEmpty.AutoSize = true;
            this.cbTrimEmpty.Location = new System.Drawing.Point(232, 67);
            this.cbTrimEmpty.Name = "cbTrimEmpty";
            this.cbTrimEmpty.Size = new System.Drawing.Size(108, 16);
            this.cbTrimEmpty.TabIndex = 0;
            this.cbTrimEmpty.Text = "去掉为空的记录";
            this.cbTrimEmpty.UseVisualStyleBackColor = true;
            // 
            // cbEmptyList
            // 
            this.cbEmptyList.AutoSize = true;
            this.cbEmptyList.Location = new System.Drawing.Point(84, 65);
            this.cbEmptyList.Name = "cbEmptyList";
            this.cbEmptyList.Size = new System.Drawing.Size(96, 16);
            this.cbEmptyList.TabIndex = 0;
            this.cbEmptyList.Text = "清空整个变量";
            this.cbEmptyList.UseVisualStyleBackColor = true;
            // 
            // cbTrimRepeat
            // 
            this.cbTrimRepeat.AutoSize = true;
            this.cbTrimRepeat.Location = new System.Drawing.Point(84, 98);
            this.cbTrimRepeat.Name = "cbTrimRepeat";
            this.cbTrimRepeat.Size = new System.Drawing.Size(96, 16);
            this.cbTrimRepeat.TabIndex = 0;
            this.cbTrimRepeat.Text = "移除重复记录";
            this.cbTrimRepeat.UseVisualStyleBackColor = true;
            // 
            // svVarName
            // 
            this.svVarName.Location = new System.Drawing.Point(84, 21);
            this.svVarName.Name = "svVarName";
            this.svVarName.Size = new System.Drawing.Size(146, 23);
            this.svVarName.TabIndex = 1;
            this.svVarName.VarName = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "操作对象";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "操作方式";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.rbListSortDesc);
            this.panel6.Controls.Add(this.rbListSortAsc);
            this.panel6.Controls.Add(this.ckbIsSort);
            this.panel6.Location = new System.Drawing.Point(84, 124);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(332, 26);
            this.panel6.TabIndex = 4;
            // 
            // rbListSortDesc
            // 
            this.rbListSortDesc.AutoSize = true;
            this.rbListSortDesc.Enabled = false;
            this.rbListSortDesc.Location = new System.Drawing.Point(159, 5);
            this.rbListSortDesc.Name = "rbListSortDesc";
            this.rbListSortDesc.Size = new System.Drawing.Size(107, 16);
            this.rbListSortDesc.TabIndex = 5;
            this.rbListSortDesc.Text = "降序排序(desc)";
            this.rbListSortDesc.UseVisualStyleBackColor = true;
            // 
            // rbListSortAsc
            // 
            this.rbListSortAsc.AutoSize = true;
            this.rbListSortAsc.Checked = true;
            this.rbListSortAsc.Enabled = false;
            this.rbListSortAsc.Location = new System.Drawing.Point(57, 5);
            this.rbListSortAsc.Name = "rbListSortAsc";
            this.rbListSortAsc.Size = new System.Drawing.Size(101, 16);
            this.rbListSortAsc.TabIndex = 4;
            this.rbListSortAsc.TabStop = true;
            this.rbListSortAsc.Text = "升序排序(asc)";
            this.rbListSortAsc.UseVisualStyleBackColor = true;
            // 
            // ckbIsSort
            // 
            this.ckbIsSort.AutoSize = true;
            this.ckbIsSort.Location = new System.Drawing.Point(3, 5);
            this.ckbIsSort.Name = "ckbIsSort";
            this.ckbIsSort.Size = new System.Drawing.Size(48, 16);
            this.ckbIsSort.TabIndex = 3;
            this.ckbIsSort.Text = "排序";
            this.ckbIsSort.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.select6);
            this.groupBox7.Controls.Add(this.select5);
            this.groupBox7.Controls.Add(this.label51);
            this.groupBox7.Controls.Add(this.linkLabel7);
            this.groupBox7.Controls.Add(this.linkLabel8);
            this.groupBox7.Controls.Add(this.llContentForbid);
            this.groupBox7.Controls.Add(this.txtLabelContentForbid);
            this.groupBox7.Controls.Add(this.llContentMust);
            this.groupBox7.Controls.Add(this.txtLabelContentMust);
            this.groupBox7.Controls.Add(this.label38);
            this.groupBox7.Controls.Add(this.label29);
            this.groupBox7.Location = new System.Drawing.Point(84, 168);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(431, 104);
            this.groupBox7.TabIndex = 121;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "内容过滤删除";
            // 
            // select6
            // 
            this.select6.BackColor = System.Drawing.SystemColors.Window;
            this.select6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("select6.BackgroundImage")));
            this.select6.Location = new System.Drawing.Point(268, 58);
            this.select6.Name = "select6";
            this.select6.Size = new System.Drawing.Size(10, 11);
            this.select6.TabIndex = 126;
            // 
            // select5
            // 
            this.select5.BackColor = System.Drawing.SystemColors.Window;
            this.select5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("select5.BackgroundImage")));
            this.select5.Location = new System.Drawing.Point(268, 28);
            this.select5.Name = "select5";
            this.select5.Size = new System.Drawing.Size(10, 11);
            this.select5.TabIndex = 125;
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(321, 14);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(78, 84);
            this.label51.TabIndex = 124;
            this.label51.Text = "| 为只包含多个中的一个即可，↑为多个条件必须都包含。两个标记不能同时使用";
            // 
            // linkLabel7
            // 
            this.linkLabel7.AutoSize = true;
            this.linkLabel7.Location = new System.Drawing.Point(301, 57);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new System.Drawing.Size(17, 12);
            this.linkLabel7.TabIndex = 123;
            this.linkLabel7.TabStop = true;
            this.linkLabel7.Text = "↑";
            // 
            // linkLabel8
            // 
            this.linkLabel8.AutoSize = true;
            this.linkLabel8.Location = new System.Drawing.Point(301, 28);
            this.linkLabel8.Name = "linkLabel8";
            this.linkLabel8.Size = new System.Drawing.Size(17, 12);
            this.linkLabel8.TabIndex = 123;
            this.linkLabel8.TabStop = true;
            this.linkLabel8.Text = "↑";
            // 
            // llContentForbid
            // 
            this.llContentForbid.AutoSize = true;
            this.llContentForbid.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.llContentForbid.Location = new System.Drawing.Point(287, 58);
            this.llContentForbid.Name = "llContentForbid";
            this.llContentForbid.Size = new System.Drawing.Size(11, 12);
            this.llContentForbid.TabIndex = 34;
            this.llContentForbid.TabStop = true;
            this.llContentForbid.Text = "|";
            // 
            // txtLabelContentForbid
            // 
            this.txtLabelContentForbid.CommonHighlightStrs = "";
            this.txtLabelContentForbid.DetectUrls = false;
            this.txtLabelContentForbid.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLabelContentForbid.HighlightColor = System.Drawing.Color.Green;
            this.txtLabelContentForbid.IsBold = true;
            this.txtLabelContentForbid.Location = new System.Drawing.Point(93, 54);
            this.txtLabelContentForbid.Name = "txtLabelContentForbid";
            this.txtLabelContentForbid.RegexStrs = "(?<!\\\\)\\|%|%(?<!\\\\)\\↑%|%{-var\\..+?\\-}%|%{-UserVar\\..+?\\-}%|%{-sys\\..+?\\-}";
            this.txtLabelContentForbid.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txtLabelContentForbid.Size = new System.Drawing.Size(170, 21);
            this.txtLabelContentForbid.TabIndex = 36;
            this.txtLabelContentForbid.Text = "";
            this.txtLabelContentForbid.TransferedStrs = "";
            this.txtLabelContentForbid.WordWrap = false;
            // 
            // llContentMust
            // 
            this.llContentMust.AutoSize = true;
            this.llContentMust.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.llContentMust.Location = new System.Drawing.Point(286, 28);
            this.llContentMust.Name = "llContentMust";
            this.llContentMust.Size = new System.Drawing.Size(11, 12);
            this.llContentMust.TabIndex = 31;
            this.llContentMust.TabStop = true;
            this.llContentMust.Text = "|";
            // 
            // txtLabelContentMust
            // 
            this.txtLabelContentMust.CommonHighlightStrs = "";
            this.txtLabelContentMust.DetectUrls = false;
            this.txtLabelContentMust.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLabelContentMust.HighlightColor = System.Drawing.Color.Green;
            this.txtLabelContentMust.IsBold = true;
            this.txtLabelContentMust.Location = new System.Drawing.Point(93, 23);
            this.txtLabelContentMust.Name = "txtLabelContentMust";
            this.txtLabelContentMust.RegexStrs = "(?<!\\\\)\\|%|%(?<!\\\\)\\↑%|%{-var\\..+?\\-}%|%{-UserVar\\..+?\\-}%|%{-sys\\..+?\\-}";
            this.txtLabelContentMust.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.txtLabelContentMust.Size = new System.Drawing.Size(171, 21);
            this.txtLabelContentMust.TabIndex = 33;
            this.txtLabelContentMust.Text = "";
            this.txtLabelContentMust.TransferedStrs = "";
            this.txtLabelContentMust.WordWrap = false;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 59);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(77, 12);
            this.label38.TabIndex = 120;
            this.label38.Text = "内容不得包含";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 28);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(77, 12);
            this.label29.TabIndex = 120;
            this.label29.Text = "内容必须包含";
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(248, 25);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(102, 16);
            this.checkBox10.TabIndex = 124;
            this.checkBox10.Text = "保存至新变量:";
            this.checkBox10.UseVisualStyleBackColor = true;
            // 
            // selectVar1
            // 
            this.selectVar1.Location = new System.Drawing.Point(357, 20);
            this.selectVar1.Name = "selectVar1";
            this.selectVar1.Size = new System.Drawing.Size(158, 23);
            this.selectVar1.TabIndex = 125;
            this.selectVar1.VarName = "";
            // 
            // TrimListUI
            // 
            this.Name = "TrimListUI";
            this.scPipeUI.Panel1.ResumeLayout(false);
            this.scPipeUI.Panel1.PerformLayout();
            this.scPipeUI.Panel2.ResumeLayout(false);
            this.scPipeUI.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).EndInit();
            this.scPipeUI.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
