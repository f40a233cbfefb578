namespace LpActionUI
{
    partial class VariableOperateUI
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VariableOperateUI));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnVarListDelete = new System.Windows.Forms.Button();
            this.btnVarListAdd = new System.Windows.Forms.Button();
            this.cmDataFormat = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiGetInside = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiReplace = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHtmlTrim = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPureRegex = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSeo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPinyin = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTimeChang = new System.Windows.Forms.ToolStripMenuItem();
            this.智能提取ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGetThumPic = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGetEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGetPhone = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGetTelPhone = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOher = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSummary = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEncode = new System.Windows.Forms.ToolStripMenuItem();
            this.随机插入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lbVarList = new System.Windows.Forms.ListBox();
            this.gbfilter = new System.Windows.Forms.GroupBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.lbOperates = new System.Windows.Forms.ListBox();
            this.pbHelpDataOperate = new Lv.UI.Help();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnEmpty = new System.Windows.Forms.Button();
            this.tbFilter = new System.Windows.Forms.TabControl();
            this.tpNoUI = new System.Windows.Forms.TabPage();
            this.gbOperates = new System.Windows.Forms.GroupBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.tpReplace = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.insertVar2 = new LpSdk.InsertVar();
            this.insertVar1 = new LpSdk.InsertVar();
            this.llRPVarN = new System.Windows.Forms.LinkLabel();
            this.llRPVar2 = new System.Windows.Forms.LinkLabel();
            this.llRPVar1 = new System.Windows.Forms.LinkLabel();
            this.llRPContent = new System.Windows.Forms.LinkLabel();
            this.llStartStar = new System.Windows.Forms.LinkLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.tbReplaceOld = new Lv.UI.HightLight();
            this.tbRelaceNew = new Lv.UI.HightLight();
            this.label37 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tpRemoveHtml = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnUnSelectAllHtmltag = new System.Windows.Forms.Button();
            this.btnSelectAllHtmltag = new System.Windows.Forms.Button();
            this.clbHtmlLabelTrim = new System.Windows.Forms.CheckedListBox();
            this.tpPinyin = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.tbMaxLengh = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbOnlyGetFirst = new System.Windows.Forms.CheckBox();
            this.rbAlllower = new System.Windows.Forms.RadioButton();
            this.rbAllUpper = new System.Windows.Forms.RadioButton();
            this.rbFristUpper = new System.Windows.Forms.RadioButton();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtPinYinSep = new System.Windows.Forms.TextBox();
            this.tpPureRegex = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.insertVar4 = new LpSdk.InsertVar();
            this.insertVar3 = new LpSdk.InsertVar();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tbPureRegexNew = new Lv.UI.HightLight();
            this.tbPureRegexOld = new Lv.UI.HightLight();
            this.tpTextEncodeFilter = new System.Windows.Forms.TabPage();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbEncoding = new System.Windows.Forms.ComboBox();
            this.rdURLDecode = new System.Windows.Forms.RadioButton();
            this.rdURLEncode = new System.Windows.Forms.RadioButton();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.rdFromJsString = new System.Windows.Forms.RadioButton();
            this.rdToJsString = new System.Windows.Forms.RadioButton();
            this.rdHtmlEncode = new System.Windows.Forms.RadioButton();
            this.rdFromBase64 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.rdToBase64 = new System.Windows.Forms.RadioButton();
            this.rdHtmlDecode = new System.Windows.Forms.RadioButton();
            this.tpSubstring = new System.Windows.Forms.TabPage();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.insertVar6 = new LpSdk.InsertVar();
            this.insertVar5 = new LpSdk.InsertVar();
            this.hlSubStartFilter = new Lv.UI.HightLight();
            this.hlSubEndFilter = new Lv.UI.HightLight();
            this.llbSubEndFilter = new System.Windows.Forms.LinkLabel();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.llbSubStartFilter = new System.Windows.Forms.LinkLabel();
            this.tpRandomInsertFilter = new System.Windows.Forms.TabPage();
            this.txtRandomInsertFilterSrcFile = new Lv.UI.HightLight();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.chkRandomInsertFilterAllowNextTo = new System.Windows.Forms.CheckBox();
            this.chkRandomInsertFilterNotInHtmlTag = new System.Windows.Forms.CheckBox();
            this.btnOKRandomInsertFilter = new System.Windows.Forms.Button();
            this.label50 = new System.Windows.Forms.Label();
            this.numRandInsertRowNum = new System.Windows.Forms.NumericUpDown();
            this.label49 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.btnDlgOpenFile = new System.Windows.Forms.Button();
            this.tbRandomInsertFilterBeHind = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.tpSynonym = new System.Windows.Forms.TabPage();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.llbEditSynonym = new System.Windows.Forms.LinkLabel();
            this.label42 = new System.Windows.Forms.Label();
            this.chkIsReplaceAll = new System.Windows.Forms.CheckBox();
            this.cbSynonym = new System.Windows.Forms.ComboBox();
            this.btnAddSynonym = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.tpSummary = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.txtSummeryLength = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.btnVarAdd = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolTipError = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.selectVar2 = new LpSdk.SelectVar();
            this.selectVar1 = new LpSdk.SelectVar();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).BeginInit();
            this.scPipeUI.Panel1.SuspendLayout();
            this.scPipeUI.Panel2.SuspendLayout();
            this.scPipeUI.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.cmDataFormat.SuspendLayout();
            this.gbfilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.tbFilter.SuspendLayout();
            this.tpNoUI.SuspendLayout();
            this.gbOperates.SuspendLayout();
            this.tpReplace.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tpRemoveHtml.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tpPinyin.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tpPureRegex.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tpTextEncodeFilter.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.tpSubstring.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.tpRandomInsertFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRandInsertRowNum)).BeginInit();
            this.tpSynonym.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.tpSummary.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbStepName
            // 
            this.tbStepName.Location = new System.Drawing.Point(78, 6);
            // 
            // btnSaveAction
            // 
            this.btnSaveAction.Location = new System.Drawing.Point(551, 3);
            // 
            // scPipeUI
            // 
            // 
            // scPipeUI.Panel1
            // 
            this.scPipeUI.Panel1.Controls.Add(this.splitContainer1);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel5);
            this.groupBox1.Controls.Add(this.lbVarList);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(112, 293);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "变量列表";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnVarListDelete);
            this.panel5.Controls.Add(this.btnVarListAdd);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(3, 264);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(106, 26);
            this.panel5.TabIndex = 0;
            // 
            // btnVarListDelete
            // 
            this.btnVarListDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVarListDelete.Location = new System.Drawing.Point(45, 3);
            this.btnVarListDelete.Name = "btnVarListDelete";
            this.btnVarListDelete.Size = new System.Drawing.Size(58, 23);
            this.btnVarListDelete.TabIndex = 131;
            this.btnVarListDelete.Text = "删除";
            this.btnVarListDelete.UseVisualStyleBackColor = true;
            this.btnVarListDelete.Click += new System.EventHandler(this.btnVarListDelete_Click);
            // 
            // btnVarListAdd
            // 
            this.btnVarListAdd.ContextMenuStrip = this.cmDataFormat;
            this.btnVarListAdd.Location = new System.Drawing.Point(3, 3);
            this.btnVarListAdd.Name = "btnVarListAdd";
            this.btnVarListAdd.Size = new System.Drawing.Size(66, 23);
            this.btnVarListAdd.TabIndex = 125;
            this.btnVarListAdd.Text = "添加";
            this.btnVarListAdd.UseVisualStyleBackColor = true;
            this.btnVarListAdd.Click += new System.EventHandler(this.btnvarListAdd_Click);
            // 
            // cmDataFormat
            // 
            this.cmDataFormat.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiGetInside,
            this.tsmiReplace,
            this.tsmiHtmlTrim,
            this.tsmiPureRegex,
            this.tsmiSeo,
            this.智能提取ToolStripMenuItem,
            this.tsmiOher});
            this.cmDataFormat.Name = "contextMenuStrip1";
            this.cmDataFormat.Size = new System.Drawing.Size(152, 158);
            // 
            // tsmiGetInside
            // 
            this.tsmiGetInside.Name = "tsmiGetInside";
            this.tsmiGetInside.Size = new System.Drawing.Size(151, 22);
            this.tsmiGetInside.Tag = "SubstringFilter";
            this.tsmiGetInside.Text = "内容截取";
            this.tsmiGetInside.Click += new System.EventHandler(this.tsmiGetInside_Click);
            // 
            // tsmiReplace
            // 
            this.tsmiReplace.Name = "tsmiReplace";
            this.tsmiReplace.Size = new System.Drawing.Size(151, 22);
            this.tsmiReplace.Tag = "ReplaceFilter";
            this.tsmiReplace.Text = "内容替换";
            this.tsmiReplace.Click += new System.EventHandler(this.tsmiReplace_Click);
            // 
            // tsmiHtmlTrim
            // 
            this.tsmiHtmlTrim.Name = "tsmiHtmlTrim";
            this.tsmiHtmlTrim.Size = new System.Drawing.Size(151, 22);
            this.tsmiHtmlTrim.Tag = "RemoveHtmlFilter";
            this.tsmiHtmlTrim.Text = "Html标签过滤";
            this.tsmiHtmlTrim.Click += new System.EventHandler(this.tsmiHtmlTrim_Click);
            // 
            // tsmiPureRegex
            // 
            this.tsmiPureRegex.Name = "tsmiPureRegex";
            this.tsmiPureRegex.Size = new System.Drawing.Size(151, 22);
            this.tsmiPureRegex.Tag = "PureRegexFilter";
            this.tsmiPureRegex.Text = "纯正则替换";
            this.tsmiPureRegex.Click += new System.EventHandler(this.tsmiPureRegex_Click);
            // 
            // tsmiSeo
            // 
            this.tsmiSeo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiPinyin,
            this.tsmiTimeChang});
            this.tsmiSeo.Name = "tsmiSeo";
            this.tsmiSeo.Size = new System.Drawing.Size(151, 22);
            this.tsmiSeo.Text = "数据转换";
            // 
            // tsmiPinyin
            // 
            this.tsmiPinyin.Name = "tsmiPinyin";
            this.tsmiPinyin.Size = new System.Drawing.Size(160, 22);
            this.tsmiPinyin.Tag = "ToPinyinFilter";
            this.tsmiPinyin.Text = "自动转化为拼音";
            this.tsmiPinyin.Click += new System.EventHandler(this.tsmiPinyin_Click);
            // 
            // tsmiTimeChang
            // 
            this.tsmiTimeChang.Name = "tsmiTimeChang";
            this.tsmiTimeChang.Size = new System.Drawing.Size(160, 22);
            this.tsmiTimeChang.Tag = "TimeFormat";
            this.tsmiTimeChang.Text = "时间修正转化";
            this.tsmiTimeChang.Click += new System.EventHandler(this.tsmiTimeChang_Click);
            // 
            // 智能提取ToolStripMenuItem
            // 
            this.智能提取ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiGetThumPic,
            this.tsmiGetEmail,
            this.tsmiGetPhone,
            this.tsmiGetTelPhone});
            this.智能提取ToolStripMenuItem.Name = "智能提取ToolStripMenuItem";
            this.智能提取ToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.智能提取ToolStripMenuItem.Text = "智能提取";
            // 
            // tsmiGetThumPic
            // 
            this.tsmiGetThumPic.Name = "tsmiGetThumPic";
            this.tsmiGetThumPic.Size = new System.Drawing.Size(172, 22);
            this.tsmiGetThumPic.Tag = "GetThumPic";
            this.tsmiGetThumPic.Text = "提取第一张图片";
            this.tsmiGetThumPic.Click += new System.EventHandler(this.tsmiGetThumPic_Click);
            // 
            // tsmiGetEmail
            // 
            this.tsmiGetEmail.Name = "tsmiGetEmail";
            this.tsmiGetEmail.Size = new System.Drawing.Size(172, 22);
            this.tsmiGetEmail.Tag = "GetEmail";
            this.tsmiGetEmail.Text = "智能提取邮箱";
            this.tsmiGetEmail.Click += new System.EventHandler(this.tsmiGetEmail_Click);
            // 
            // tsmiGetPhone
            // 
            this.tsmiGetPhone.Name = "tsmiGetPhone";
            this.tsmiGetPhone.Size = new System.Drawing.Size(172, 22);
            this.tsmiGetPhone.Tag = "GetPhone";
            this.tsmiGetPhone.Text = "智能提取手机号码";
            this.tsmiGetPhone.Click += new System.EventHandler(this.tsmiGetPhone_Click);
            // 
            // tsmiGetTelPhone
            // 
            this.tsmiGetTelPhone.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tsmiGetTelPhone.Enabled = false;
            this.tsmiGetTelPhone.Name = "tsmiGetTelPhone";
            this.tsmiGetTelPhone.Size = new System.Drawing.Size(172, 22);
            this.tsmiGetTelPhone.Tag = "GetTelPhone";
            this.tsmiGetTelPhone.Text = "智能提取电话号码";
            this.tsmiGetTelPhone.Visible = false;
            this.tsmiGetTelPhone.Click += new System.EventHandler(this.tsmiGetTelPhone_Click);
            // 
            // tsmiOher
            // 
            this.tsmiOher.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSummary,
            this.tsmiEncode,
            this.随机插入ToolStripMenuItem});
            this.tsmiOher.Name = "tsmiOher";
            this.tsmiOher.Size = new System.Drawing.Size(151, 22);
            this.tsmiOher.Text = "高级功能";
            // 
            // tsmiSummary
            // 
            this.tsmiSummary.Name = "tsmiSummary";
            this.tsmiSummary.Size = new System.Drawing.Size(148, 22);
            this.tsmiSummary.Tag = "ToSummaryFilter";
            this.tsmiSummary.Text = "自动摘要";
            this.tsmiSummary.Click += new System.EventHandler(this.tsmiSummary_Click);
            // 
            // tsmiEncode
            // 
            this.tsmiEncode.Name = "tsmiEncode";
            this.tsmiEncode.Size = new System.Drawing.Size(148, 22);
            this.tsmiEncode.Tag = "TextEncodeFilter";
            this.tsmiEncode.Text = "字符编码转换";
            this.tsmiEncode.Click += new System.EventHandler(this.tsmiEncode_Click);
            // 
            // 随机插入ToolStripMenuItem
            // 
            this.随机插入ToolStripMenuItem.Name = "随机插入ToolStripMenuItem";
            this.随机插入ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.随机插入ToolStripMenuItem.Tag = "RandomInsertFilter";
            this.随机插入ToolStripMenuItem.Text = "随机插入";
            this.随机插入ToolStripMenuItem.Click += new System.EventHandler(this.随机插入ToolStripMenuItem_Click);
            // 
            // lbVarList
            // 
            this.lbVarList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbVarList.FormattingEnabled = true;
            this.lbVarList.ItemHeight = 12;
            this.lbVarList.Location = new System.Drawing.Point(3, 17);
            this.lbVarList.Name = "lbVarList";
            this.lbVarList.Size = new System.Drawing.Size(106, 273);
            this.lbVarList.TabIndex = 1;
            this.lbVarList.SelectedIndexChanged += new System.EventHandler(this.lbVarList_SelectedIndexChanged);
            // 
            // gbfilter
            // 
            this.gbfilter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbfilter.Controls.Add(this.splitContainer2);
            this.gbfilter.Location = new System.Drawing.Point(6, 39);
            this.gbfilter.Name = "gbfilter";
            this.gbfilter.Size = new System.Drawing.Size(510, 248);
            this.gbfilter.TabIndex = 127;
            this.gbfilter.TabStop = false;
            this.gbfilter.Text = "数据处理";
            this.gbfilter.Visible = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(3, 17);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer3);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.tbFilter);
            this.splitContainer2.Size = new System.Drawing.Size(504, 228);
            this.splitContainer2.SplitterDistance = 101;
            this.splitContainer2.TabIndex = 0;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.lbOperates);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.pbHelpDataOperate);
            this.splitContainer3.Panel2.Controls.Add(this.btnAdd);
            this.splitContainer3.Panel2.Controls.Add(this.btnDown);
            this.splitContainer3.Panel2.Controls.Add(this.btnUp);
            this.splitContainer3.Panel2.Controls.Add(this.btnDelete);
            this.splitContainer3.Panel2.Controls.Add(this.btnEmpty);
            this.splitContainer3.Size = new System.Drawing.Size(101, 228);
            this.splitContainer3.SplitterDistance = 147;
            this.splitContainer3.TabIndex = 0;
            // 
            // lbOperates
            // 
            this.lbOperates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbOperates.FormattingEnabled = true;
            this.lbOperates.ItemHeight = 12;
            this.lbOperates.Location = new System.Drawing.Point(0, 0);
            this.lbOperates.Name = "lbOperates";
            this.lbOperates.Size = new System.Drawing.Size(101, 147);
            this.lbOperates.TabIndex = 132;
            this.lbOperates.SelectedIndexChanged += new System.EventHandler(this.lbOperates_SelectedIndexChanged);
            this.lbOperates.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbOperates_KeyDown);
            // 
            // pbHelpDataOperate
            // 
            this.pbHelpDataOperate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbHelpDataOperate.BackgroundImage")));
            this.pbHelpDataOperate.Location = new System.Drawing.Point(96, 79);
            this.pbHelpDataOperate.Name = "pbHelpDataOperate";
            this.pbHelpDataOperate.Size = new System.Drawing.Size(16, 16);
            this.pbHelpDataOperate.TabIndex = 133;
            this.pbHelpDataOperate.Click += new System.EventHandler(this.pbHelpDataOperate_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(3, 32);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(54, 23);
            this.btnAdd.TabIndex = 131;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnDown.Location = new System.Drawing.Point(41, 34);
            this.btnDown.Name = "btnDown";
            this.btnDown.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnDown.Size = new System.Drawing.Size(27, 19);
            this.btnDown.TabIndex = 128;
            this.btnDown.Text = "↓";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnUp.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUp.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnUp.Location = new System.Drawing.Point(71, 34);
            this.btnUp.Margin = new System.Windows.Forms.Padding(0);
            this.btnUp.Name = "btnUp";
            this.btnUp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnUp.Size = new System.Drawing.Size(27, 19);
            this.btnUp.TabIndex = 127;
            this.btnUp.Text = "↑";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new System.Drawing.Point(42, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(56, 23);
            this.btnDelete.TabIndex = 130;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEmpty
            // 
            this.btnEmpty.Location = new System.Drawing.Point(4, 3);
            this.btnEmpty.Name = "btnEmpty";
            this.btnEmpty.Size = new System.Drawing.Size(55, 23);
            this.btnEmpty.TabIndex = 129;
            this.btnEmpty.Text = "清空";
            this.btnEmpty.UseVisualStyleBackColor = true;
            this.btnEmpty.Click += new System.EventHandler(this.btnEmpty_Click);
            // 
            // tbFilter
            // 
            this.tbFilter.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tbFilter.Controls.Add(this.tpNoUI);
            this.tbFilter.Controls.Add(this.tpReplace);
            this.tbFilter.Controls.Add(this.tpRemoveHtml);
            this.tbFilter.Controls.Add(this.tpPinyin);
            this.tbFilter.Controls.Add(this.tpPureRegex);
            this.tbFilter.Controls.Add(this.tpTextEncodeFilter);
            this.tbFilter.Controls.Add(this.tpSubstring);
            this.tbFilter.Controls.Add(this.tpRandomInsertFilter);
            this.tbFilter.Controls.Add(this.tpSynonym);
            this.tbFilter.Controls.Add(this.tpSummary);
            this.tbFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbFilter.ItemSize = new System.Drawing.Size(48, 10);
            this.tbFilter.Location = new System.Drawing.Point(0, 0);
            this.tbFilter.Name = "tbFilter";
            this.tbFilter.SelectedIndex = 0;
            this.tbFilter.Size = new System.Drawing.Size(399, 228);
            this.tbFilter.TabIndex = 129;
            // 
            // tpNoUI
            // 
            this.tpNoUI.Controls.Add(this.gbOperates);
            this.tpNoUI.Location = new System.Drawing.Point(4, 14);
            this.tpNoUI.Name = "tpNoUI";
            this.tpNoUI.Padding = new System.Windows.Forms.Padding(3);
            this.tpNoUI.Size = new System.Drawing.Size(391, 210);
            this.tpNoUI.TabIndex = 4;
            this.tpNoUI.Text = "NO";
            this.tpNoUI.UseVisualStyleBackColor = true;
            // 
            // gbOperates
            // 
            this.gbOperates.Controls.Add(this.lblInfo);
            this.gbOperates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbOperates.Location = new System.Drawing.Point(3, 3);
            this.gbOperates.Name = "gbOperates";
            this.gbOperates.Size = new System.Drawing.Size(385, 204);
            this.gbOperates.TabIndex = 113;
            this.gbOperates.TabStop = false;
            this.gbOperates.Text = "请添加处理操作";
            // 
            // lblInfo
            // 
            this.lblInfo.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblInfo.Location = new System.Drawing.Point(7, 11);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(293, 104);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "提示：\r\n数据处理按照左侧列表框中的步骤 \"从上往下\" 的顺序来处理。\r\n\r\n上个步骤处理的结果作为下个步骤的参数。步骤的顺序可通过 '↑' '↓'来调整。\r\n\r\n内容过滤不进行具体设置就没有效果。\r\n\r\n";
            // 
            // tpReplace
            // 
            this.tpReplace.Controls.Add(this.groupBox3);
            this.tpReplace.Location = new System.Drawing.Point(4, 14);
            this.tpReplace.Name = "tpReplace";
            this.tpReplace.Padding = new System.Windows.Forms.Padding(3);
            this.tpReplace.Size = new System.Drawing.Size(391, 210);
            this.tpReplace.TabIndex = 1;
            this.tpReplace.Text = "替换";
            this.tpReplace.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.insertVar2);
            this.groupBox3.Controls.Add(this.insertVar1);
            this.groupBox3.Controls.Add(this.llRPVarN);
            this.groupBox3.Controls.Add(this.llRPVar2);
            this.groupBox3.Controls.Add(this.llRPVar1);
            this.groupBox3.Controls.Add(this.llRPContent);
            this.groupBox3.Controls.Add(this.llStartStar);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.tbReplaceOld);
            this.groupBox3.Controls.Add(this.tbRelaceNew);
            this.groupBox3.Controls.Add(this.label37);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Location = new System.Drawing.Point(3, -1);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(390, 201);
            this.groupBox3.TabIndex = 112;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "内容替换";
            // 
            // insertVar2
            // 
            this.insertVar2.Location = new System.Drawing.Point(167, 67);
            this.insertVar2.Name = "insertVar2";
            this.insertVar2.Size = new System.Drawing.Size(10, 11);
            this.insertVar2.TabIndex = 92;
            // 
            // insertVar1
            // 
            this.insertVar1.Location = new System.Drawing.Point(10, 67);
            this.insertVar1.Name = "insertVar1";
            this.insertVar1.Size = new System.Drawing.Size(10, 11);
            this.insertVar1.TabIndex = 91;
            // 
            // llRPVarN
            // 
            this.llRPVarN.AutoSize = true;
            this.llRPVarN.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.llRPVarN.Location = new System.Drawing.Point(276, 133);
            this.llRPVarN.Name = "llRPVarN";
            this.llRPVarN.Size = new System.Drawing.Size(47, 12);
            this.llRPVarN.TabIndex = 79;
            this.llRPVarN.TabStop = true;
            this.llRPVarN.Text = "[参数N]";
            this.llRPVarN.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRelaceNew_LinkClicked);
            // 
            // llRPVar2
            // 
            this.llRPVar2.AutoSize = true;
            this.llRPVar2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.llRPVar2.Location = new System.Drawing.Point(224, 133);
            this.llRPVar2.Name = "llRPVar2";
            this.llRPVar2.Size = new System.Drawing.Size(47, 12);
            this.llRPVar2.TabIndex = 78;
            this.llRPVar2.TabStop = true;
            this.llRPVar2.Text = "[参数2]";
            this.llRPVar2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRelaceNew_LinkClicked);
            // 
            // llRPVar1
            // 
            this.llRPVar1.AutoSize = true;
            this.llRPVar1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.llRPVar1.Location = new System.Drawing.Point(176, 133);
            this.llRPVar1.Name = "llRPVar1";
            this.llRPVar1.Size = new System.Drawing.Size(47, 12);
            this.llRPVar1.TabIndex = 77;
            this.llRPVar1.TabStop = true;
            this.llRPVar1.Text = "[参数1]";
            this.llRPVar1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llRelaceNew_LinkClicked);
            // 
            // llRPContent
            // 
            this.llRPContent.AutoSize = true;
            this.llRPContent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.llRPContent.Location = new System.Drawing.Point(116, 133);
            this.llRPContent.Name = "llRPContent";
            this.llRPContent.Size = new System.Drawing.Size(41, 12);
            this.llRPContent.TabIndex = 73;
            this.llRPContent.TabStop = true;
            this.llRPContent.Text = "[参数]";
            this.llRPContent.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llReplaceOld_LinkClicked);
            // 
            // llStartStar
            // 
            this.llStartStar.AutoSize = true;
            this.llStartStar.Font = new System.Drawing.Font("宋体", 9F);
            this.llStartStar.Location = new System.Drawing.Point(87, 133);
            this.llStartStar.Name = "llStartStar";
            this.llStartStar.Size = new System.Drawing.Size(23, 12);
            this.llStartStar.TabIndex = 72;
            this.llStartStar.TabStop = true;
            this.llStartStar.Text = "(*)";
            this.llStartStar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llReplaceOld_LinkClicked);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(30, 133);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 71;
            this.label7.Text = "可用标签:";
            // 
            // tbReplaceOld
            // 
            this.tbReplaceOld.CommonHighlightStrs = "(*)%|%[参数]";
            this.tbReplaceOld.DetectUrls = false;
            this.tbReplaceOld.HighlightColor = System.Drawing.Color.Green;
            this.tbReplaceOld.IsBold = true;
            this.tbReplaceOld.Location = new System.Drawing.Point(29, 14);
            this.tbReplaceOld.Name = "tbReplaceOld";
            this.tbReplaceOld.RegexStrs = "{-var\\..+?\\-}%|%{-UserVar\\..+?\\-}%|%{-sys\\..+?\\-}";
            this.tbReplaceOld.Size = new System.Drawing.Size(127, 114);
            this.tbReplaceOld.TabIndex = 1;
            this.tbReplaceOld.Text = "";
            this.tbReplaceOld.TransferedStrs = "";
            // 
            // tbRelaceNew
            // 
            this.tbRelaceNew.CommonHighlightStrs = "";
            this.tbRelaceNew.DetectUrls = false;
            this.tbRelaceNew.HighlightColor = System.Drawing.Color.Green;
            this.tbRelaceNew.IsBold = true;
            this.tbRelaceNew.Location = new System.Drawing.Point(180, 13);
            this.tbRelaceNew.Name = "tbRelaceNew";
            this.tbRelaceNew.RegexStrs = "\\[参数[\\d]+\\]%|%{-var\\..+?\\-}%|%{-UserVar\\..+?\\-}%|%{-sys\\..+?\\-}";
            this.tbRelaceNew.Size = new System.Drawing.Size(127, 115);
            this.tbRelaceNew.TabIndex = 1;
            this.tbRelaceNew.Text = "";
            this.tbRelaceNew.TransferedStrs = "";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(162, 13);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(15, 51);
            this.label37.TabIndex = 2;
            this.label37.Text = "替换为";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 13);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(15, 51);
            this.label17.TabIndex = 2;
            this.label17.Text = "将字符串";
            // 
            // tpRemoveHtml
            // 
            this.tpRemoveHtml.Controls.Add(this.groupBox4);
            this.tpRemoveHtml.Location = new System.Drawing.Point(4, 14);
            this.tpRemoveHtml.Name = "tpRemoveHtml";
            this.tpRemoveHtml.Size = new System.Drawing.Size(391, 210);
            this.tpRemoveHtml.TabIndex = 2;
            this.tpRemoveHtml.Text = "Html过滤";
            this.tpRemoveHtml.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnUnSelectAllHtmltag);
            this.groupBox4.Controls.Add(this.btnSelectAllHtmltag);
            this.groupBox4.Controls.Add(this.clbHtmlLabelTrim);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(391, 210);
            this.groupBox4.TabIndex = 112;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Html标签过滤";
            // 
            // btnUnSelectAllHtmltag
            // 
            this.btnUnSelectAllHtmltag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnSelectAllHtmltag.Location = new System.Drawing.Point(336, 171);
            this.btnUnSelectAllHtmltag.Name = "btnUnSelectAllHtmltag";
            this.btnUnSelectAllHtmltag.Size = new System.Drawing.Size(49, 23);
            this.btnUnSelectAllHtmltag.TabIndex = 8;
            this.btnUnSelectAllHtmltag.Text = "反选";
            this.btnUnSelectAllHtmltag.UseVisualStyleBackColor = true;
            this.btnUnSelectAllHtmltag.Click += new System.EventHandler(this.btnUnSelectAllHtmltag_Click);
            // 
            // btnSelectAllHtmltag
            // 
            this.btnSelectAllHtmltag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectAllHtmltag.Location = new System.Drawing.Point(336, 142);
            this.btnSelectAllHtmltag.Name = "btnSelectAllHtmltag";
            this.btnSelectAllHtmltag.Size = new System.Drawing.Size(49, 23);
            this.btnSelectAllHtmltag.TabIndex = 7;
            this.btnSelectAllHtmltag.Text = "全选";
            this.btnSelectAllHtmltag.UseVisualStyleBackColor = true;
            this.btnSelectAllHtmltag.Click += new System.EventHandler(this.btnSelectAllHtmltag_Click);
            // 
            // clbHtmlLabelTrim
            // 
            this.clbHtmlLabelTrim.CheckOnClick = true;
            this.clbHtmlLabelTrim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbHtmlLabelTrim.FormattingEnabled = true;
            this.clbHtmlLabelTrim.Items.AddRange(new object[] {
            "链接 <a",
            "表格 <table",
            "表格行 <tr",
            "单元 <td",
            "段落 <p",
            "字体 <font",
            "层 <div",
            "Span <span",
            "表格体 <tbody",
            "图象 <img",
            "脚本 <script",
            "加粗<b<strong",
            "换行 <br>",
            "空格 &nbsp;",
            "H标签 <h1-7",
            "hr标签 <hr>",
            "表单 <form",
            "框架 <frame",
            "列表 <li<ul<dd<dt<ol<dl",
            "换行|Tab \\r\\n\\t",
            "去首尾空白字符",
            "框架 <iframe",
            "上下标<sub<sup",
            "所有标签<"});
            this.clbHtmlLabelTrim.Location = new System.Drawing.Point(3, 17);
            this.clbHtmlLabelTrim.MultiColumn = true;
            this.clbHtmlLabelTrim.Name = "clbHtmlLabelTrim";
            this.clbHtmlLabelTrim.Size = new System.Drawing.Size(385, 190);
            this.clbHtmlLabelTrim.TabIndex = 5;
            // 
            // tpPinyin
            // 
            this.tpPinyin.Controls.Add(this.groupBox6);
            this.tpPinyin.Location = new System.Drawing.Point(4, 14);
            this.tpPinyin.Name = "tpPinyin";
            this.tpPinyin.Padding = new System.Windows.Forms.Padding(3);
            this.tpPinyin.Size = new System.Drawing.Size(391, 210);
            this.tpPinyin.TabIndex = 3;
            this.tpPinyin.Text = "拼音";
            this.tpPinyin.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.tbMaxLengh);
            this.groupBox6.Controls.Add(this.label10);
            this.groupBox6.Controls.Add(this.cbOnlyGetFirst);
            this.groupBox6.Controls.Add(this.rbAlllower);
            this.groupBox6.Controls.Add(this.rbAllUpper);
            this.groupBox6.Controls.Add(this.rbFristUpper);
            this.groupBox6.Controls.Add(this.label26);
            this.groupBox6.Controls.Add(this.label25);
            this.groupBox6.Controls.Add(this.txtPinYinSep);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Location = new System.Drawing.Point(3, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(385, 204);
            this.groupBox6.TabIndex = 145;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "转成拼音";
            // 
            // tbMaxLengh
            // 
            this.tbMaxLengh.Location = new System.Drawing.Point(133, 97);
            this.tbMaxLengh.Name = "tbMaxLengh";
            this.tbMaxLengh.Size = new System.Drawing.Size(64, 21);
            this.tbMaxLengh.TabIndex = 148;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(26, 101);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(101, 12);
            this.label10.TabIndex = 147;
            this.label10.Text = "拼音结果最大长度";
            // 
            // cbOnlyGetFirst
            // 
            this.cbOnlyGetFirst.AutoSize = true;
            this.cbOnlyGetFirst.Location = new System.Drawing.Point(28, 73);
            this.cbOnlyGetFirst.Name = "cbOnlyGetFirst";
            this.cbOnlyGetFirst.Size = new System.Drawing.Size(96, 16);
            this.cbOnlyGetFirst.TabIndex = 146;
            this.cbOnlyGetFirst.Text = "只获取首字母";
            this.cbOnlyGetFirst.UseVisualStyleBackColor = true;
            // 
            // rbAlllower
            // 
            this.rbAlllower.AutoSize = true;
            this.rbAlllower.Checked = true;
            this.rbAlllower.Location = new System.Drawing.Point(187, 49);
            this.rbAlllower.Name = "rbAlllower";
            this.rbAlllower.Size = new System.Drawing.Size(71, 16);
            this.rbAlllower.TabIndex = 145;
            this.rbAlllower.TabStop = true;
            this.rbAlllower.Text = "全部小写";
            this.rbAlllower.UseVisualStyleBackColor = true;
            // 
            // rbAllUpper
            // 
            this.rbAllUpper.AutoSize = true;
            this.rbAllUpper.Location = new System.Drawing.Point(112, 48);
            this.rbAllUpper.Name = "rbAllUpper";
            this.rbAllUpper.Size = new System.Drawing.Size(71, 16);
            this.rbAllUpper.TabIndex = 145;
            this.rbAllUpper.Text = "全部大写";
            this.rbAllUpper.UseVisualStyleBackColor = true;
            // 
            // rbFristUpper
            // 
            this.rbFristUpper.AutoSize = true;
            this.rbFristUpper.Location = new System.Drawing.Point(26, 48);
            this.rbFristUpper.Name = "rbFristUpper";
            this.rbFristUpper.Size = new System.Drawing.Size(83, 16);
            this.rbFristUpper.TabIndex = 145;
            this.rbFristUpper.Text = "首字母大写";
            this.rbFristUpper.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label26.Location = new System.Drawing.Point(23, 19);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(151, 13);
            this.label26.TabIndex = 142;
            this.label26.Text = "汉字转换为拼音后用分隔符";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label25.Location = new System.Drawing.Point(211, 19);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(31, 13);
            this.label25.TabIndex = 144;
            this.label25.Text = "连接";
            // 
            // txtPinYinSep
            // 
            this.txtPinYinSep.Location = new System.Drawing.Point(182, 14);
            this.txtPinYinSep.Name = "txtPinYinSep";
            this.txtPinYinSep.Size = new System.Drawing.Size(23, 21);
            this.txtPinYinSep.TabIndex = 143;
            this.txtPinYinSep.Text = "-";
            // 
            // tpPureRegex
            // 
            this.tpPureRegex.Controls.Add(this.groupBox9);
            this.tpPureRegex.Location = new System.Drawing.Point(4, 14);
            this.tpPureRegex.Name = "tpPureRegex";
            this.tpPureRegex.Padding = new System.Windows.Forms.Padding(3);
            this.tpPureRegex.Size = new System.Drawing.Size(391, 210);
            this.tpPureRegex.TabIndex = 10;
            this.tpPureRegex.Text = "纯正则替换";
            this.tpPureRegex.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.insertVar4);
            this.groupBox9.Controls.Add(this.insertVar3);
            this.groupBox9.Controls.Add(this.label13);
            this.groupBox9.Controls.Add(this.label12);
            this.groupBox9.Controls.Add(this.tbPureRegexNew);
            this.groupBox9.Controls.Add(this.tbPureRegexOld);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox9.Location = new System.Drawing.Point(3, 3);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(385, 204);
            this.groupBox9.TabIndex = 4;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "纯正则替换";
            // 
            // insertVar4
            // 
            this.insertVar4.Location = new System.Drawing.Point(84, 99);
            this.insertVar4.Name = "insertVar4";
            this.insertVar4.Size = new System.Drawing.Size(10, 11);
            this.insertVar4.TabIndex = 9;
            // 
            // insertVar3
            // 
            this.insertVar3.Location = new System.Drawing.Point(84, 35);
            this.insertVar3.Name = "insertVar3";
            this.insertVar3.Size = new System.Drawing.Size(10, 11);
            this.insertVar3.TabIndex = 8;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(17, 84);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 12);
            this.label13.TabIndex = 7;
            this.label13.Text = "替换后表达式";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(17, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 12);
            this.label12.TabIndex = 6;
            this.label12.Text = "原正则表达式";
            // 
            // tbPureRegexNew
            // 
            this.tbPureRegexNew.CommonHighlightStrs = "";
            this.tbPureRegexNew.DetectUrls = false;
            this.tbPureRegexNew.HighlightColor = System.Drawing.Color.Green;
            this.tbPureRegexNew.IsBold = true;
            this.tbPureRegexNew.Location = new System.Drawing.Point(103, 91);
            this.tbPureRegexNew.Name = "tbPureRegexNew";
            this.tbPureRegexNew.RegexStrs = "{-var\\..+?\\-}%|%{-UserVar\\..+?\\-}%|%{-sys\\..+?\\-}";
            this.tbPureRegexNew.Size = new System.Drawing.Size(276, 76);
            this.tbPureRegexNew.TabIndex = 4;
            this.tbPureRegexNew.Text = "";
            this.tbPureRegexNew.TransferedStrs = "";
            // 
            // tbPureRegexOld
            // 
            this.tbPureRegexOld.CommonHighlightStrs = "";
            this.tbPureRegexOld.DetectUrls = false;
            this.tbPureRegexOld.HighlightColor = System.Drawing.Color.Green;
            this.tbPureRegexOld.IsBold = true;
            this.tbPureRegexOld.Location = new System.Drawing.Point(103, 19);
            this.tbPureRegexOld.Name = "tbPureRegexOld";
            this.tbPureRegexOld.RegexStrs = "{-var\\..+?\\-}%|%{-UserVar\\..+?\\-}%|%{-sys\\..+?\\-}";
            this.tbPureRegexOld.Size = new System.Drawing.Size(276, 65);
            this.tbPureRegexOld.TabIndex = 5;
            this.tbPureRegexOld.Text = "";
            this.tbPureRegexOld.TransferedStrs = "";
            // 
            // tpTextEncodeFilter
            // 
            this.tpTextEncodeFilter.Controls.Add(this.groupBox14);
            this.tpTextEncodeFilter.Location = new System.Drawing.Point(4, 14);
            this.tpTextEncodeFilter.Name = "tpTextEncodeFilter";
            this.tpTextEncodeFilter.Padding = new System.Windows.Forms.Padding(3);
            this.tpTextEncodeFilter.Size = new System.Drawing.Size(391, 210);
            this.tpTextEncodeFilter.TabIndex = 13;
            this.tpTextEncodeFilter.Text = "字符编码";
            this.tpTextEncodeFilter.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label9);
            this.groupBox14.Controls.Add(this.cbEncoding);
            this.groupBox14.Controls.Add(this.rdURLDecode);
            this.groupBox14.Controls.Add(this.rdURLEncode);
            this.groupBox14.Controls.Add(this.groupBox11);
            this.groupBox14.Controls.Add(this.rdFromJsString);
            this.groupBox14.Controls.Add(this.rdToJsString);
            this.groupBox14.Controls.Add(this.rdHtmlEncode);
            this.groupBox14.Controls.Add(this.rdFromBase64);
            this.groupBox14.Controls.Add(this.radioButton1);
            this.groupBox14.Controls.Add(this.rdToBase64);
            this.groupBox14.Controls.Add(this.rdHtmlDecode);
            this.groupBox14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox14.Location = new System.Drawing.Point(3, 3);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(385, 204);
            this.groupBox14.TabIndex = 2;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "字符编/解码";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(229, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 14;
            this.label9.Text = "URL编码:";
            // 
            // cbEncoding
            // 
            this.cbEncoding.FormattingEnabled = true;
            this.cbEncoding.ItemHeight = 12;
            this.cbEncoding.Location = new System.Drawing.Point(284, 18);
            this.cbEncoding.Name = "cbEncoding";
            this.cbEncoding.Size = new System.Drawing.Size(85, 20);
            this.cbEncoding.TabIndex = 13;
            // 
            // rdURLDecode
            // 
            this.rdURLDecode.AutoSize = true;
            this.rdURLDecode.Checked = true;
            this.rdURLDecode.Location = new System.Drawing.Point(130, 21);
            this.rdURLDecode.Name = "rdURLDecode";
            this.rdURLDecode.Size = new System.Drawing.Size(77, 16);
            this.rdURLDecode.TabIndex = 11;
            this.rdURLDecode.TabStop = true;
            this.rdURLDecode.Text = "URLDecode";
            this.rdURLDecode.UseVisualStyleBackColor = true;
            // 
            // rdURLEncode
            // 
            this.rdURLEncode.AutoSize = true;
            this.rdURLEncode.Location = new System.Drawing.Point(18, 20);
            this.rdURLEncode.Name = "rdURLEncode";
            this.rdURLEncode.Size = new System.Drawing.Size(77, 16);
            this.rdURLEncode.TabIndex = 12;
            this.rdURLEncode.Text = "URLEncode";
            this.rdURLEncode.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Location = new System.Drawing.Point(9, 44);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(365, 2);
            this.groupBox11.TabIndex = 9;
            this.groupBox11.TabStop = false;
            // 
            // rdFromJsString
            // 
            this.rdFromJsString.AutoSize = true;
            this.rdFromJsString.Location = new System.Drawing.Point(129, 77);
            this.rdFromJsString.Name = "rdFromJsString";
            this.rdFromJsString.Size = new System.Drawing.Size(107, 16);
            this.rdFromJsString.TabIndex = 7;
            this.rdFromJsString.Text = "From JS String";
            this.rdFromJsString.UseVisualStyleBackColor = true;
            // 
            // rdToJsString
            // 
            this.rdToJsString.AutoSize = true;
            this.rdToJsString.Location = new System.Drawing.Point(17, 77);
            this.rdToJsString.Name = "rdToJsString";
            this.rdToJsString.Size = new System.Drawing.Size(95, 16);
            this.rdToJsString.TabIndex = 8;
            this.rdToJsString.Text = "To JS String";
            this.rdToJsString.UseVisualStyleBackColor = true;
            // 
            // rdHtmlEncode
            // 
            this.rdHtmlEncode.AutoSize = true;
            this.rdHtmlEncode.Location = new System.Drawing.Point(17, 53);
            this.rdHtmlEncode.Name = "rdHtmlEncode";
            this.rdHtmlEncode.Size = new System.Drawing.Size(89, 16);
            this.rdHtmlEncode.TabIndex = 6;
            this.rdHtmlEncode.Text = "HTML Encode";
            this.rdHtmlEncode.UseVisualStyleBackColor = true;
            // 
            // rdFromBase64
            // 
            this.rdFromBase64.AutoSize = true;
            this.rdFromBase64.Location = new System.Drawing.Point(129, 101);
            this.rdFromBase64.Name = "rdFromBase64";
            this.rdFromBase64.Size = new System.Drawing.Size(89, 16);
            this.rdFromBase64.TabIndex = 3;
            this.rdFromBase64.Text = "From Base64";
            this.rdFromBase64.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(18, 127);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(59, 16);
            this.radioButton1.TabIndex = 4;
            this.radioButton1.Text = "To MD5";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // rdToBase64
            // 
            this.rdToBase64.AutoSize = true;
            this.rdToBase64.Location = new System.Drawing.Point(17, 101);
            this.rdToBase64.Name = "rdToBase64";
            this.rdToBase64.Size = new System.Drawing.Size(77, 16);
            this.rdToBase64.TabIndex = 4;
            this.rdToBase64.Text = "To Base64";
            this.rdToBase64.UseVisualStyleBackColor = true;
            // 
            // rdHtmlDecode
            // 
            this.rdHtmlDecode.AutoSize = true;
            this.rdHtmlDecode.Location = new System.Drawing.Point(129, 53);
            this.rdHtmlDecode.Name = "rdHtmlDecode";
            this.rdHtmlDecode.Size = new System.Drawing.Size(89, 16);
            this.rdHtmlDecode.TabIndex = 5;
            this.rdHtmlDecode.Text = "HTML Decode";
            this.rdHtmlDecode.UseVisualStyleBackColor = true;
            // 
            // tpSubstring
            // 
            this.tpSubstring.Controls.Add(this.groupBox16);
            this.tpSubstring.Location = new System.Drawing.Point(4, 14);
            this.tpSubstring.Name = "tpSubstring";
            this.tpSubstring.Padding = new System.Windows.Forms.Padding(3);
            this.tpSubstring.Size = new System.Drawing.Size(391, 210);
            this.tpSubstring.TabIndex = 16;
            this.tpSubstring.Text = "字符截取";
            this.tpSubstring.UseVisualStyleBackColor = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.insertVar6);
            this.groupBox16.Controls.Add(this.insertVar5);
            this.groupBox16.Controls.Add(this.hlSubStartFilter);
            this.groupBox16.Controls.Add(this.hlSubEndFilter);
            this.groupBox16.Controls.Add(this.llbSubEndFilter);
            this.groupBox16.Controls.Add(this.label40);
            this.groupBox16.Controls.Add(this.label39);
            this.groupBox16.Controls.Add(this.llbSubStartFilter);
            this.groupBox16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox16.Location = new System.Drawing.Point(3, 3);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(385, 204);
            this.groupBox16.TabIndex = 93;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "内容截取";
            // 
            // insertVar6
            // 
            this.insertVar6.Location = new System.Drawing.Point(367, 97);
            this.insertVar6.Name = "insertVar6";
            this.insertVar6.Size = new System.Drawing.Size(10, 11);
            this.insertVar6.TabIndex = 93;
            // 
            // insertVar5
            // 
            this.insertVar5.Location = new System.Drawing.Point(180, 94);
            this.insertVar5.Name = "insertVar5";
            this.insertVar5.Size = new System.Drawing.Size(10, 11);
            this.insertVar5.TabIndex = 92;
            // 
            // hlSubStartFilter
            // 
            this.hlSubStartFilter.CommonHighlightStrs = "(*)";
            this.hlSubStartFilter.DetectUrls = false;
            this.hlSubStartFilter.HighlightColor = System.Drawing.Color.Green;
            this.hlSubStartFilter.IsBold = true;
            this.hlSubStartFilter.Location = new System.Drawing.Point(36, 14);
            this.hlSubStartFilter.Name = "hlSubStartFilter";
            this.hlSubStartFilter.RegexStrs = "{-var\\..+?\\-}%|%{-UserVar\\..+?\\-}%|%{-sys\\..+?\\-}";
            this.hlSubStartFilter.Size = new System.Drawing.Size(138, 94);
            this.hlSubStartFilter.TabIndex = 86;
            this.hlSubStartFilter.Text = "";
            this.hlSubStartFilter.TransferedStrs = "";
            // 
            // hlSubEndFilter
            // 
            this.hlSubEndFilter.CommonHighlightStrs = "(*)";
            this.hlSubEndFilter.DetectUrls = false;
            this.hlSubEndFilter.HighlightColor = System.Drawing.Color.Green;
            this.hlSubEndFilter.IsBold = true;
            this.hlSubEndFilter.Location = new System.Drawing.Point(223, 14);
            this.hlSubEndFilter.Name = "hlSubEndFilter";
            this.hlSubEndFilter.RegexStrs = "{-var\\..+?\\-}%|%{-UserVar\\..+?\\-}%|%{-sys\\..+?\\-}";
            this.hlSubEndFilter.Size = new System.Drawing.Size(138, 94);
            this.hlSubEndFilter.TabIndex = 87;
            this.hlSubEndFilter.Text = "";
            this.hlSubEndFilter.TransferedStrs = "";
            // 
            // llbSubEndFilter
            // 
            this.llbSubEndFilter.AutoSize = true;
            this.llbSubEndFilter.Font = new System.Drawing.Font("宋体", 9F);
            this.llbSubEndFilter.Location = new System.Drawing.Point(194, 85);
            this.llbSubEndFilter.Name = "llbSubEndFilter";
            this.llbSubEndFilter.Size = new System.Drawing.Size(23, 12);
            this.llbSubEndFilter.TabIndex = 90;
            this.llbSubEndFilter.TabStop = true;
            this.llbSubEndFilter.Text = "(*)";
            this.llbSubEndFilter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbSubEndFilter_LinkClicked);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(14, 15);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(13, 70);
            this.label40.TabIndex = 89;
            this.label40.Text = "开始字符串";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(198, 17);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(16, 72);
            this.label39.TabIndex = 88;
            this.label39.Text = "结束字符串";
            // 
            // llbSubStartFilter
            // 
            this.llbSubStartFilter.AutoSize = true;
            this.llbSubStartFilter.Font = new System.Drawing.Font("宋体", 9F);
            this.llbSubStartFilter.Location = new System.Drawing.Point(11, 91);
            this.llbSubStartFilter.Name = "llbSubStartFilter";
            this.llbSubStartFilter.Size = new System.Drawing.Size(23, 12);
            this.llbSubStartFilter.TabIndex = 91;
            this.llbSubStartFilter.TabStop = true;
            this.llbSubStartFilter.Text = "(*)";
            this.llbSubStartFilter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbSubStartFilter_LinkClicked);
            // 
            // tpRandomInsertFilter
            // 
            this.tpRandomInsertFilter.Controls.Add(this.txtRandomInsertFilterSrcFile);
            this.tpRandomInsertFilter.Controls.Add(this.linkLabel1);
            this.tpRandomInsertFilter.Controls.Add(this.chkRandomInsertFilterAllowNextTo);
            this.tpRandomInsertFilter.Controls.Add(this.chkRandomInsertFilterNotInHtmlTag);
            this.tpRandomInsertFilter.Controls.Add(this.btnOKRandomInsertFilter);
            this.tpRandomInsertFilter.Controls.Add(this.label50);
            this.tpRandomInsertFilter.Controls.Add(this.numRandInsertRowNum);
            this.tpRandomInsertFilter.Controls.Add(this.label49);
            this.tpRandomInsertFilter.Controls.Add(this.label53);
            this.tpRandomInsertFilter.Controls.Add(this.label48);
            this.tpRandomInsertFilter.Controls.Add(this.label47);
            this.tpRandomInsertFilter.Controls.Add(this.btnDlgOpenFile);
            this.tpRandomInsertFilter.Controls.Add(this.tbRandomInsertFilterBeHind);
            this.tpRandomInsertFilter.Controls.Add(this.label46);
            this.tpRandomInsertFilter.Location = new System.Drawing.Point(4, 14);
            this.tpRandomInsertFilter.Name = "tpRandomInsertFilter";
            this.tpRandomInsertFilter.Padding = new System.Windows.Forms.Padding(3);
            this.tpRandomInsertFilter.Size = new System.Drawing.Size(391, 210);
            this.tpRandomInsertFilter.TabIndex = 21;
            this.tpRandomInsertFilter.Text = "随机插入";
            this.tpRandomInsertFilter.UseVisualStyleBackColor = true;
            // 
            // txtRandomInsertFilterSrcFile
            // 
            this.txtRandomInsertFilterSrcFile.CommonHighlightStrs = "[软件运行目录]";
            this.txtRandomInsertFilterSrcFile.DetectUrls = false;
            this.txtRandomInsertFilterSrcFile.HighlightColor = System.Drawing.Color.Green;
            this.txtRandomInsertFilterSrcFile.IsBold = true;
            this.txtRandomInsertFilterSrcFile.Location = new System.Drawing.Point(64, 31);
            this.txtRandomInsertFilterSrcFile.Name = "txtRandomInsertFilterSrcFile";
            this.txtRandomInsertFilterSrcFile.RegexStrs = "";
            this.txtRandomInsertFilterSrcFile.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.txtRandomInsertFilterSrcFile.Size = new System.Drawing.Size(393, 20);
            this.txtRandomInsertFilterSrcFile.TabIndex = 40;
            this.txtRandomInsertFilterSrcFile.Text = "";
            this.txtRandomInsertFilterSrcFile.TransferedStrs = "";
            this.txtRandomInsertFilterSrcFile.WordWrap = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(368, 54);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(89, 12);
            this.linkLabel1.TabIndex = 39;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "[软件运行目录]";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // chkRandomInsertFilterAllowNextTo
            // 
            this.chkRandomInsertFilterAllowNextTo.AutoSize = true;
            this.chkRandomInsertFilterAllowNextTo.Location = new System.Drawing.Point(8, 137);
            this.chkRandomInsertFilterAllowNextTo.Name = "chkRandomInsertFilterAllowNextTo";
            this.chkRandomInsertFilterAllowNextTo.Size = new System.Drawing.Size(264, 16);
            this.chkRandomInsertFilterAllowNextTo.TabIndex = 20;
            this.chkRandomInsertFilterAllowNextTo.Text = "允许读取的两行或多行连接到一块插入原内容";
            this.chkRandomInsertFilterAllowNextTo.UseVisualStyleBackColor = true;
            // 
            // chkRandomInsertFilterNotInHtmlTag
            // 
            this.chkRandomInsertFilterNotInHtmlTag.AutoSize = true;
            this.chkRandomInsertFilterNotInHtmlTag.Location = new System.Drawing.Point(240, 77);
            this.chkRandomInsertFilterNotInHtmlTag.Name = "chkRandomInsertFilterNotInHtmlTag";
            this.chkRandomInsertFilterNotInHtmlTag.Size = new System.Drawing.Size(144, 16);
            this.chkRandomInsertFilterNotInHtmlTag.TabIndex = 21;
            this.chkRandomInsertFilterNotInHtmlTag.Text = "不要插入到html标签内";
            this.chkRandomInsertFilterNotInHtmlTag.UseVisualStyleBackColor = true;
            this.chkRandomInsertFilterNotInHtmlTag.CheckedChanged += new System.EventHandler(this.chkRandomInsertFilterNotInHtmlTag_CheckedChanged);
            // 
            // btnOKRandomInsertFilter
            // 
            this.btnOKRandomInsertFilter.Location = new System.Drawing.Point(292, 133);
            this.btnOKRandomInsertFilter.Name = "btnOKRandomInsertFilter";
            this.btnOKRandomInsertFilter.Size = new System.Drawing.Size(75, 23);
            this.btnOKRandomInsertFilter.TabIndex = 19;
            this.btnOKRandomInsertFilter.Text = "确定";
            this.btnOKRandomInsertFilter.UseVisualStyleBackColor = true;
            this.btnOKRandomInsertFilter.Click += new System.EventHandler(this.btnOKRandomInsertFilter_Click);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(243, 54);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(119, 12);
            this.label50.TabIndex = 18;
            this.label50.Text = "文件必须为UTF-8编码";
            // 
            // numRandInsertRowNum
            // 
            this.numRandInsertRowNum.Location = new System.Drawing.Point(69, 72);
            this.numRandInsertRowNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRandInsertRowNum.Name = "numRandInsertRowNum";
            this.numRandInsertRowNum.Size = new System.Drawing.Size(120, 21);
            this.numRandInsertRowNum.TabIndex = 17;
            this.numRandInsertRowNum.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(195, 77);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(17, 12);
            this.label49.TabIndex = 14;
            this.label49.Text = "行";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(5, 110);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(125, 12);
            this.label53.TabIndex = 15;
            this.label53.Text = "插入到指定字符串后边";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(6, 77);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(53, 12);
            this.label48.TabIndex = 16;
            this.label48.Text = "每次读取";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(5, 35);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(59, 12);
            this.label47.TabIndex = 13;
            this.label47.Text = "文本文件:";
            // 
            // btnDlgOpenFile
            // 
            this.btnDlgOpenFile.Location = new System.Drawing.Point(463, 30);
            this.btnDlgOpenFile.Name = "btnDlgOpenFile";
            this.btnDlgOpenFile.Size = new System.Drawing.Size(42, 23);
            this.btnDlgOpenFile.TabIndex = 12;
            this.btnDlgOpenFile.Text = "...";
            this.btnDlgOpenFile.UseVisualStyleBackColor = true;
            this.btnDlgOpenFile.Click += new System.EventHandler(this.btnDlgOpenFile_Click);
            // 
            // tbRandomInsertFilterBeHind
            // 
            this.tbRandomInsertFilterBeHind.Location = new System.Drawing.Point(136, 105);
            this.tbRandomInsertFilterBeHind.Name = "tbRandomInsertFilterBeHind";
            this.tbRandomInsertFilterBeHind.Size = new System.Drawing.Size(171, 21);
            this.tbRandomInsertFilterBeHind.TabIndex = 10;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(6, 8);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(299, 12);
            this.label46.TabIndex = 9;
            this.label46.Text = "从一个文本文件中随机读取N行，随机插入到标签内容里";
            // 
            // tpSynonym
            // 
            this.tpSynonym.Controls.Add(this.groupBox17);
            this.tpSynonym.Location = new System.Drawing.Point(4, 14);
            this.tpSynonym.Name = "tpSynonym";
            this.tpSynonym.Padding = new System.Windows.Forms.Padding(3);
            this.tpSynonym.Size = new System.Drawing.Size(391, 210);
            this.tpSynonym.TabIndex = 22;
            this.tpSynonym.Text = "同义词替换";
            this.tpSynonym.UseVisualStyleBackColor = true;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.llbEditSynonym);
            this.groupBox17.Controls.Add(this.label42);
            this.groupBox17.Controls.Add(this.chkIsReplaceAll);
            this.groupBox17.Controls.Add(this.cbSynonym);
            this.groupBox17.Controls.Add(this.btnAddSynonym);
            this.groupBox17.Controls.Add(this.label6);
            this.groupBox17.Location = new System.Drawing.Point(2, 1);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(503, 259);
            this.groupBox17.TabIndex = 4;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "同义词替换";
            // 
            // llbEditSynonym
            // 
            this.llbEditSynonym.AutoSize = true;
            this.llbEditSynonym.Location = new System.Drawing.Point(243, 31);
            this.llbEditSynonym.Name = "llbEditSynonym";
            this.llbEditSynonym.Size = new System.Drawing.Size(65, 12);
            this.llbEditSynonym.TabIndex = 5;
            this.llbEditSynonym.TabStop = true;
            this.llbEditSynonym.Text = "编辑同义词";
            this.llbEditSynonym.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbEditSynonym_LinkClicked);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(101, 63);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(269, 40);
            this.label42.TabIndex = 4;
            this.label42.Text = "（比如a,b两个词，如果在内容中找到a，则用b替换，如果找到b,则用a替换,按先后次序进行替换）";
            // 
            // chkIsReplaceAll
            // 
            this.chkIsReplaceAll.AutoSize = true;
            this.chkIsReplaceAll.Location = new System.Drawing.Point(30, 62);
            this.chkIsReplaceAll.Name = "chkIsReplaceAll";
            this.chkIsReplaceAll.Size = new System.Drawing.Size(72, 16);
            this.chkIsReplaceAll.TabIndex = 3;
            this.chkIsReplaceAll.Text = "双向替换";
            this.chkIsReplaceAll.UseVisualStyleBackColor = true;
            // 
            // cbSynonym
            // 
            this.cbSynonym.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSynonym.FormattingEnabled = true;
            this.cbSynonym.Location = new System.Drawing.Point(99, 27);
            this.cbSynonym.Name = "cbSynonym";
            this.cbSynonym.Size = new System.Drawing.Size(121, 20);
            this.cbSynonym.TabIndex = 0;
            // 
            // btnAddSynonym
            // 
            this.btnAddSynonym.Location = new System.Drawing.Point(278, 117);
            this.btnAddSynonym.Name = "btnAddSynonym";
            this.btnAddSynonym.Size = new System.Drawing.Size(75, 23);
            this.btnAddSynonym.TabIndex = 1;
            this.btnAddSynonym.Text = "确定";
            this.btnAddSynonym.UseVisualStyleBackColor = true;
            this.btnAddSynonym.Click += new System.EventHandler(this.btnAddSynonym_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(28, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "同义词分组";
            // 
            // tpSummary
            // 
            this.tpSummary.Controls.Add(this.groupBox8);
            this.tpSummary.Location = new System.Drawing.Point(4, 14);
            this.tpSummary.Name = "tpSummary";
            this.tpSummary.Padding = new System.Windows.Forms.Padding(3);
            this.tpSummary.Size = new System.Drawing.Size(391, 210);
            this.tpSummary.TabIndex = 23;
            this.tpSummary.Text = "摘要";
            this.tpSummary.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.txtSummeryLength);
            this.groupBox8.Controls.Add(this.label21);
            this.groupBox8.Controls.Add(this.label18);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox8.Location = new System.Drawing.Point(3, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(385, 204);
            this.groupBox8.TabIndex = 142;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "生成摘要";
            // 
            // txtSummeryLength
            // 
            this.txtSummeryLength.Location = new System.Drawing.Point(131, 15);
            this.txtSummeryLength.Name = "txtSummeryLength";
            this.txtSummeryLength.Size = new System.Drawing.Size(54, 21);
            this.txtSummeryLength.TabIndex = 133;
            this.txtSummeryLength.Text = "1000";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label21.Location = new System.Drawing.Point(22, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(103, 13);
            this.label21.TabIndex = 131;
            this.label21.Text = "生成摘要时截取前";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label18.Location = new System.Drawing.Point(192, 20);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(31, 13);
            this.label18.TabIndex = 135;
            this.label18.Text = "字符";
            // 
            // btnVarAdd
            // 
            this.btnVarAdd.ContextMenuStrip = this.cmDataFormat;
            this.btnVarAdd.Location = new System.Drawing.Point(450, 7);
            this.btnVarAdd.Name = "btnVarAdd";
            this.btnVarAdd.Size = new System.Drawing.Size(60, 23);
            this.btnVarAdd.TabIndex = 132;
            this.btnVarAdd.Text = "保存";
            this.btnVarAdd.UseVisualStyleBackColor = true;
            this.btnVarAdd.Click += new System.EventHandler(this.btnVarAdd_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(220, 13);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(102, 16);
            this.checkBox1.TabIndex = 92;
            this.checkBox1.Text = "保存至新变量:";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 17;
            this.label1.Text = "CMS名称";
            // 
            // toolTipError
            // 
            this.toolTipError.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            this.toolTipError.ToolTipTitle = "提示";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gbfilter);
            this.splitContainer1.Panel2.Controls.Add(this.selectVar2);
            this.splitContainer1.Panel2.Controls.Add(this.selectVar1);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.checkBox1);
            this.splitContainer1.Panel2.Controls.Add(this.btnVarAdd);
            this.splitContainer1.Size = new System.Drawing.Size(638, 293);
            this.splitContainer1.SplitterDistance = 112;
            this.splitContainer1.TabIndex = 133;
            // 
            // selectVar2
            // 
            this.selectVar2.Location = new System.Drawing.Point(324, 7);
            this.selectVar2.Name = "selectVar2";
            this.selectVar2.Size = new System.Drawing.Size(113, 23);
            this.selectVar2.TabIndex = 133;
            this.selectVar2.VarName = "";
            // 
            // selectVar1
            // 
            this.selectVar1.Location = new System.Drawing.Point(105, 10);
            this.selectVar1.Name = "selectVar1";
            this.selectVar1.Size = new System.Drawing.Size(113, 23);
            this.selectVar1.TabIndex = 133;
            this.selectVar1.VarName = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 147;
            this.label2.Text = "要处理的变量";
            // 
            // VariableOperateUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Name = "VariableOperateUI";
            this.Load += new System.EventHandler(this.VariableOperateUI_Load);
            this.Controls.SetChildIndex(this.scPipeUI, 0);
            this.scPipeUI.Panel1.ResumeLayout(false);
            this.scPipeUI.Panel2.ResumeLayout(false);
            this.scPipeUI.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).EndInit();
            this.scPipeUI.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.cmDataFormat.ResumeLayout(false);
            this.gbfilter.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.tbFilter.ResumeLayout(false);
            this.tpNoUI.ResumeLayout(false);
            this.gbOperates.ResumeLayout(false);
            this.tpReplace.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tpRemoveHtml.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.tpPinyin.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tpPureRegex.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tpTextEncodeFilter.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.tpSubstring.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.tpRandomInsertFilter.ResumeLayout(false);
            this.tpRandomInsertFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRandInsertRowNum)).EndInit();
            this.tpSynonym.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.tpSummary.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox lbVarList;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ContextMenuStrip cmDataFormat;
        private System.Windows.Forms.ToolStripMenuItem tsmiReplace;
        private System.Windows.Forms.ToolStripMenuItem tsmiHtmlTrim;
        private System.Windows.Forms.ToolStripMenuItem tsmiGetInside;
        private System.Windows.Forms.ToolStripMenuItem tsmiPureRegex;
        private System.Windows.Forms.ToolStripMenuItem tsmiSeo;
        private System.Windows.Forms.ToolStripMenuItem tsmiPinyin;
        private System.Windows.Forms.ToolStripMenuItem tsmiTimeChang;
        private System.Windows.Forms.ToolStripMenuItem 智能提取ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiGetThumPic;
        private System.Windows.Forms.ToolStripMenuItem tsmiGetEmail;
        private System.Windows.Forms.ToolStripMenuItem tsmiGetPhone;
        private System.Windows.Forms.ToolStripMenuItem tsmiGetTelPhone;
        private System.Windows.Forms.ToolStripMenuItem tsmiOher;
        private System.Windows.Forms.ToolStripMenuItem tsmiEncode;
        private System.Windows.Forms.GroupBox gbfilter;
        private System.Windows.Forms.TabControl tbFilter;
        private System.Windows.Forms.TabPage tpNoUI;
        private System.Windows.Forms.GroupBox gbOperates;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.TabPage tpReplace;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.LinkLabel llRPVarN;
        private System.Windows.Forms.LinkLabel llRPVar2;
        private System.Windows.Forms.LinkLabel llRPVar1;
        private System.Windows.Forms.LinkLabel llRPContent;
        private System.Windows.Forms.LinkLabel llStartStar;
        private System.Windows.Forms.Label label7;
        private Lv.UI.HightLight tbReplaceOld;
        private Lv.UI.HightLight tbRelaceNew;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TabPage tpRemoveHtml;
        private System.Windows.Forms.CheckedListBox clbHtmlLabelTrim;
        private System.Windows.Forms.TabPage tpPinyin;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox tbMaxLengh;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox cbOnlyGetFirst;
        private System.Windows.Forms.RadioButton rbAlllower;
        private System.Windows.Forms.RadioButton rbAllUpper;
        private System.Windows.Forms.RadioButton rbFristUpper;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtPinYinSep;
        private System.Windows.Forms.TabPage tpPureRegex;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private Lv.UI.HightLight tbPureRegexNew;
        private Lv.UI.HightLight tbPureRegexOld;
        private System.Windows.Forms.TabPage tpTextEncodeFilter;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbEncoding;
        private System.Windows.Forms.RadioButton rdURLDecode;
        private System.Windows.Forms.RadioButton rdURLEncode;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton rdFromJsString;
        private System.Windows.Forms.RadioButton rdToJsString;
        private System.Windows.Forms.RadioButton rdHtmlEncode;
        private System.Windows.Forms.RadioButton rdFromBase64;
        private System.Windows.Forms.RadioButton rdToBase64;
        private System.Windows.Forms.RadioButton rdHtmlDecode;
        private System.Windows.Forms.TabPage tpSubstring;
        private System.Windows.Forms.GroupBox groupBox16;
        private Lv.UI.HightLight hlSubStartFilter;
        private Lv.UI.HightLight hlSubEndFilter;
        private System.Windows.Forms.LinkLabel llbSubEndFilter;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.LinkLabel llbSubStartFilter;
        private Lv.UI.Help pbHelpDataOperate;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.ListBox lbOperates;
        private System.Windows.Forms.Button btnEmpty;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ToolTip toolTipError;
        private System.Windows.Forms.Button btnVarListDelete;
        private System.Windows.Forms.Button btnVarListAdd;
        private System.Windows.Forms.Button btnVarAdd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tpRandomInsertFilter;
        private System.Windows.Forms.CheckBox chkRandomInsertFilterAllowNextTo;
        private System.Windows.Forms.CheckBox chkRandomInsertFilterNotInHtmlTag;
        private System.Windows.Forms.Button btnOKRandomInsertFilter;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.NumericUpDown numRandInsertRowNum;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Button btnDlgOpenFile;
        private System.Windows.Forms.TextBox tbRandomInsertFilterBeHind;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TabPage tpSynonym;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.LinkLabel llbEditSynonym;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.CheckBox chkIsReplaceAll;
        private System.Windows.Forms.ComboBox cbSynonym;
        private System.Windows.Forms.Button btnAddSynonym;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tpSummary;
        private System.Windows.Forms.ToolStripMenuItem 随机插入ToolStripMenuItem;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private Lv.UI.HightLight txtRandomInsertFilterSrcFile;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox txtSummeryLength;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ToolStripMenuItem tsmiSummary;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private LpSdk.SelectVar selectVar2;
        private LpSdk.SelectVar selectVar1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnUnSelectAllHtmltag;
        private System.Windows.Forms.Button btnSelectAllHtmltag;
        private System.Windows.Forms.RadioButton radioButton1;
        private LpSdk.InsertVar insertVar2;
        private LpSdk.InsertVar insertVar1;
        private LpSdk.InsertVar insertVar4;
        private LpSdk.InsertVar insertVar3;
        private LpSdk.InsertVar insertVar6;
        private LpSdk.InsertVar insertVar5;
    }
}
