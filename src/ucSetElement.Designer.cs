namespace LpActionUI
{
    partial class ucSetElement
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucSetElement));
            this.rbXpath = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.rbElement = new System.Windows.Forms.RadioButton();
            this.tcDataMethod = new System.Windows.Forms.TabControl();
            this.tpXpath = new System.Windows.Forms.TabPage();
            this.insertVar2 = new LpSdk.InsertVar();
            this.insertVar1 = new LpSdk.InsertVar();
            this.add1 = new add();
            this.hlXpath = new Lv.UI.HightLight();
            this.hlSpare = new Lv.UI.HightLight();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tpPostData = new System.Windows.Forms.TabPage();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.Attribute = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnLeftMove = new System.Windows.Forms.Button();
            this.btnRightMove = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gbStartEndStr = new System.Windows.Forms.Panel();
            this.txtRegexContent = new Lv.UI.HightLight();
            this.label33 = new System.Windows.Forms.Label();
            this.llVarsN = new System.Windows.Forms.LinkLabel();
            this.llRegexContent = new System.Windows.Forms.LinkLabel();
            this.llVars2 = new System.Windows.Forms.LinkLabel();
            this.label34 = new System.Windows.Forms.Label();
            this.llVars1 = new System.Windows.Forms.LinkLabel();
            this.llRegexStar = new System.Windows.Forms.LinkLabel();
            this.txtRegexCombine = new Lv.UI.HightLight();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnTestFindElement = new System.Windows.Forms.Button();
            this.rbHtmlSouce = new System.Windows.Forms.RadioButton();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tcDataMethod.SuspendLayout();
            this.tpXpath.SuspendLayout();
            this.tpPostData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.tabPage1.SuspendLayout();
            this.gbStartEndStr.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbXpath
            // 
            this.rbXpath.AutoSize = true;
            this.rbXpath.Checked = true;
            this.rbXpath.Location = new System.Drawing.Point(102, 19);
            this.rbXpath.Name = "rbXpath";
            this.rbXpath.Size = new System.Drawing.Size(53, 16);
            this.rbXpath.TabIndex = 59;
            this.rbXpath.TabStop = true;
            this.rbXpath.Text = "Xpath";
            this.rbXpath.UseVisualStyleBackColor = true;
            this.rbXpath.CheckedChanged += new System.EventHandler(this.rbXpath_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 58;
            this.label1.Text = "元素查找方式:";
            // 
            // rbElement
            // 
            this.rbElement.AutoSize = true;
            this.rbElement.Location = new System.Drawing.Point(160, 19);
            this.rbElement.Name = "rbElement";
            this.rbElement.Size = new System.Drawing.Size(71, 16);
            this.rbElement.TabIndex = 60;
            this.rbElement.Text = "元素定位";
            this.rbElement.UseVisualStyleBackColor = true;
            this.rbElement.CheckedChanged += new System.EventHandler(this.rbElement_CheckedChanged);
            // 
            // tcDataMethod
            // 
            this.tcDataMethod.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcDataMethod.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tcDataMethod.Controls.Add(this.tpXpath);
            this.tcDataMethod.Controls.Add(this.tpPostData);
            this.tcDataMethod.Controls.Add(this.tabPage1);
            this.tcDataMethod.ItemSize = new System.Drawing.Size(96, 3);
            this.tcDataMethod.Location = new System.Drawing.Point(5, 32);
            this.tcDataMethod.Multiline = true;
            this.tcDataMethod.Name = "tcDataMethod";
            this.tcDataMethod.SelectedIndex = 0;
            this.tcDataMethod.Size = new System.Drawing.Size(619, 87);
            this.tcDataMethod.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tcDataMethod.TabIndex = 68;
            // 
            // tpXpath
            // 
            this.tpXpath.Controls.Add(this.insertVar2);
            this.tpXpath.Controls.Add(this.insertVar1);
            this.tpXpath.Controls.Add(this.add1);
            this.tpXpath.Controls.Add(this.hlXpath);
            this.tpXpath.Controls.Add(this.hlSpare);
            this.tpXpath.Controls.Add(this.label11);
            this.tpXpath.Controls.Add(this.label12);
            this.tpXpath.Location = new System.Drawing.Point(4, 7);
            this.tpXpath.Name = "tpXpath";
            this.tpXpath.Padding = new System.Windows.Forms.Padding(3);
            this.tpXpath.Size = new System.Drawing.Size(611, 76);
            this.tpXpath.TabIndex = 2;
            this.tpXpath.Text = "Xpath";
            this.tpXpath.UseVisualStyleBackColor = true;
            // 
            // insertVar2
            // 
            this.insertVar2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.insertVar2.Location = new System.Drawing.Point(596, 36);
            this.insertVar2.Name = "insertVar2";
            this.insertVar2.Size = new System.Drawing.Size(10, 11);
            this.insertVar2.TabIndex = 84;
            // 
            // insertVar1
            // 
            this.insertVar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.insertVar1.Location = new System.Drawing.Point(596, 10);
            this.insertVar1.Name = "insertVar1";
            this.insertVar1.Size = new System.Drawing.Size(10, 11);
            this.insertVar1.TabIndex = 84;
            // 
            // add1
            // 
            this.add1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.add1.BackColor = System.Drawing.SystemColors.Window;
            this.add1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("add1.BackgroundImage")));
            this.add1.Location = new System.Drawing.Point(695, 11);
            this.add1.Name = "add1";
            this.add1.Size = new System.Drawing.Size(0, 17);
            this.add1.TabIndex = 83;
            this.add1.Click += new System.EventHandler(this.add1_Click);
            // 
            // hlXpath
            // 
            this.hlXpath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hlXpath.CommonHighlightStrs = "";
            this.hlXpath.DetectUrls = false;
            this.hlXpath.HighlightColor = System.Drawing.Color.Green;
            this.hlXpath.IsBold = true;
            this.hlXpath.Location = new System.Drawing.Point(100, 7);
            this.hlXpath.Name = "hlXpath";
            this.hlXpath.RegexStrs = "{-var\\..+?\\-}%|%{-UserVar\\..+?\\-}%|%{-SysVar\\..+?\\-}";
            this.hlXpath.Size = new System.Drawing.Size(490, 21);
            this.hlXpath.TabIndex = 82;
            this.hlXpath.Text = "";
            this.hlXpath.TransferedStrs = "";
            // 
            // hlSpare
            // 
            this.hlSpare.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hlSpare.CommonHighlightStrs = "{动态id}";
            this.hlSpare.DetectUrls = false;
            this.hlSpare.HighlightColor = System.Drawing.Color.Green;
            this.hlSpare.IsBold = true;
            this.hlSpare.Location = new System.Drawing.Point(100, 32);
            this.hlSpare.Name = "hlSpare";
            this.hlSpare.RegexStrs = "{-var\\..+?\\-}";
            this.hlSpare.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.hlSpare.Size = new System.Drawing.Size(490, 41);
            this.hlSpare.TabIndex = 8;
            this.hlSpare.Text = "";
            this.hlSpare.TransferedStrs = "";
            this.hlSpare.WordWrap = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(19, 36);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 24);
            this.label11.TabIndex = 4;
            this.label11.Text = "备选提取规则\r\n一行一条";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(13, 11);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(83, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "Xpath提取规则";
            // 
            // tpPostData
            // 
            this.tpPostData.Controls.Add(this.dataGridView2);
            this.tpPostData.Controls.Add(this.panel4);
            this.tpPostData.Controls.Add(this.dataGridView1);
            this.tpPostData.Location = new System.Drawing.Point(4, 7);
            this.tpPostData.Name = "tpPostData";
            this.tpPostData.Padding = new System.Windows.Forms.Padding(3);
            this.tpPostData.Size = new System.Drawing.Size(611, 76);
            this.tpPostData.TabIndex = 0;
            this.tpPostData.Text = "从源代码中取值";
            this.tpPostData.UseVisualStyleBackColor = true;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Attribute,
            this.Value,
            this.Column3,
            this.Column1});
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(353, 3);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.Size = new System.Drawing.Size(255, 70);
            this.dataGridView2.TabIndex = 4;
            // 
            // Attribute
            // 
            this.Attribute.HeaderText = "Attribute";
            this.Attribute.Name = "Attribute";
            // 
            // Value
            // 
            this.Value.HeaderText = "Value";
            this.Value.Name = "Value";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "匹配方式";
            this.Column3.Items.AddRange(new object[] {
            "相等",
            "不包含",
            "正则"});
            this.Column3.Name = "Column3";
            // 
            // Column1
            // 
            this.Column1.HeaderText = "正则索引";
            this.Column1.Name = "Column1";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnLeftMove);
            this.panel4.Controls.Add(this.btnRightMove);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(283, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(70, 70);
            this.panel4.TabIndex = 3;
            // 
            // btnLeftMove
            // 
            this.btnLeftMove.Location = new System.Drawing.Point(6, 59);
            this.btnLeftMove.Name = "btnLeftMove";
            this.btnLeftMove.Size = new System.Drawing.Size(61, 23);
            this.btnLeftMove.TabIndex = 1;
            this.btnLeftMove.Text = "删除所选";
            this.btnLeftMove.UseVisualStyleBackColor = true;
            this.btnLeftMove.Click += new System.EventHandler(this.btnLeftMove_Click);
            // 
            // btnRightMove
            // 
            this.btnRightMove.Location = new System.Drawing.Point(6, 12);
            this.btnRightMove.Name = "btnRightMove";
            this.btnRightMove.Size = new System.Drawing.Size(61, 23);
            this.btnRightMove.TabIndex = 0;
            this.btnRightMove.Text = ">>>";
            this.btnRightMove.UseVisualStyleBackColor = true;
            this.btnRightMove.Click += new System.EventHandler(this.btnRightMove_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ColumnHeadersVisible = false;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataGridView1.Location = new System.Drawing.Point(3, 3);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(280, 70);
            this.dataGridView1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.gbStartEndStr);
            this.tabPage1.Location = new System.Drawing.Point(4, 7);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(611, 76);
            this.tabPage1.TabIndex = 3;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gbStartEndStr
            // 
            this.gbStartEndStr.Controls.Add(this.txtRegexContent);
            this.gbStartEndStr.Controls.Add(this.label33);
            this.gbStartEndStr.Controls.Add(this.llVarsN);
            this.gbStartEndStr.Controls.Add(this.llRegexContent);
            this.gbStartEndStr.Controls.Add(this.llVars2);
            this.gbStartEndStr.Controls.Add(this.label34);
            this.gbStartEndStr.Controls.Add(this.llVars1);
            this.gbStartEndStr.Controls.Add(this.llRegexStar);
            this.gbStartEndStr.Controls.Add(this.txtRegexCombine);
            this.gbStartEndStr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbStartEndStr.Location = new System.Drawing.Point(3, 3);
            this.gbStartEndStr.Name = "gbStartEndStr";
            this.gbStartEndStr.Size = new System.Drawing.Size(605, 70);
            this.gbStartEndStr.TabIndex = 118;
            // 
            // txtRegexContent
            // 
            this.txtRegexContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtRegexContent.CommonHighlightStrs = "[参数]%|%(*)";
            this.txtRegexContent.DetectUrls = false;
            this.txtRegexContent.HighlightColor = System.Drawing.Color.Green;
            this.txtRegexContent.IsBold = true;
            this.txtRegexContent.Location = new System.Drawing.Point(12, 22);
            this.txtRegexContent.Name = "txtRegexContent";
            this.txtRegexContent.RegexStrs = "\\(\\?<content>[\\S\\s]*?\\)";
            this.txtRegexContent.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.txtRegexContent.Size = new System.Drawing.Size(263, 60);
            this.txtRegexContent.TabIndex = 65;
            this.txtRegexContent.Text = "";
            this.txtRegexContent.TransferedStrs = "";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(8, 3);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(89, 12);
            this.label33.TabIndex = 0;
            this.label33.Text = "正则匹配内容：";
            // 
            // llVarsN
            // 
            this.llVarsN.AutoSize = true;
            this.llVarsN.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.llVarsN.Location = new System.Drawing.Point(471, 5);
            this.llVarsN.Name = "llVarsN";
            this.llVarsN.Size = new System.Drawing.Size(47, 12);
            this.llVarsN.TabIndex = 73;
            this.llVarsN.TabStop = true;
            this.llVarsN.Text = "[参数N]";
            this.llVarsN.Click += new System.EventHandler(this.llVars1_Click);
            // 
            // llRegexContent
            // 
            this.llRegexContent.AutoSize = true;
            this.llRegexContent.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.llRegexContent.Location = new System.Drawing.Point(101, 3);
            this.llRegexContent.Name = "llRegexContent";
            this.llRegexContent.Size = new System.Drawing.Size(41, 12);
            this.llRegexContent.TabIndex = 67;
            this.llRegexContent.TabStop = true;
            this.llRegexContent.Text = "[参数]";
            this.llRegexContent.Click += new System.EventHandler(this.llRegexContent_Click);
            // 
            // llVars2
            // 
            this.llVars2.AutoSize = true;
            this.llVars2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.llVars2.Location = new System.Drawing.Point(419, 5);
            this.llVars2.Name = "llVars2";
            this.llVars2.Size = new System.Drawing.Size(47, 12);
            this.llVars2.TabIndex = 72;
            this.llVars2.TabStop = true;
            this.llVars2.Text = "[参数2]";
            this.llVars2.Click += new System.EventHandler(this.llVars1_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(296, 5);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(65, 12);
            this.label34.TabIndex = 68;
            this.label34.Text = "组合结果：";
            // 
            // llVars1
            // 
            this.llVars1.AutoSize = true;
            this.llVars1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.llVars1.Location = new System.Drawing.Point(366, 5);
            this.llVars1.Name = "llVars1";
            this.llVars1.Size = new System.Drawing.Size(47, 12);
            this.llVars1.TabIndex = 71;
            this.llVars1.TabStop = true;
            this.llVars1.Text = "[参数1]";
            this.llVars1.Click += new System.EventHandler(this.llVars1_Click);
            // 
            // llRegexStar
            // 
            this.llRegexStar.AutoSize = true;
            this.llRegexStar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.llRegexStar.Location = new System.Drawing.Point(145, 3);
            this.llRegexStar.Name = "llRegexStar";
            this.llRegexStar.Size = new System.Drawing.Size(23, 12);
            this.llRegexStar.TabIndex = 69;
            this.llRegexStar.TabStop = true;
            this.llRegexStar.Text = "(*)";
            this.llRegexStar.Click += new System.EventHandler(this.llRegexContent_Click);
            // 
            // txtRegexCombine
            // 
            this.txtRegexCombine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtRegexCombine.CommonHighlightStrs = "";
            this.txtRegexCombine.DetectUrls = false;
            this.txtRegexCombine.HighlightColor = System.Drawing.Color.Green;
            this.txtRegexCombine.IsBold = true;
            this.txtRegexCombine.Location = new System.Drawing.Point(300, 22);
            this.txtRegexCombine.Name = "txtRegexCombine";
            this.txtRegexCombine.RegexStrs = "\\[参数[\\d]+\\]";
            this.txtRegexCombine.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.txtRegexCombine.Size = new System.Drawing.Size(263, 60);
            this.txtRegexCombine.TabIndex = 70;
            this.txtRegexCombine.Text = "";
            this.txtRegexCombine.TransferedStrs = "";
            // 
            // comboBox2
            // 
            this.comboBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(411, 119);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(121, 20);
            this.comboBox2.TabIndex = 75;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(373, 124);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 74;
            this.label6.Text = "索引";
            // 
            // btnTestFindElement
            // 
            this.btnTestFindElement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTestFindElement.Location = new System.Drawing.Point(8, 118);
            this.btnTestFindElement.Name = "btnTestFindElement";
            this.btnTestFindElement.Size = new System.Drawing.Size(124, 23);
            this.btnTestFindElement.TabIndex = 73;
            this.btnTestFindElement.Text = "测试查找元素";
            this.btnTestFindElement.UseVisualStyleBackColor = true;
            this.btnTestFindElement.Click += new System.EventHandler(this.btnTestFindElement_Click);
            // 
            // rbHtmlSouce
            // 
            this.rbHtmlSouce.AutoSize = true;
            this.rbHtmlSouce.Location = new System.Drawing.Point(236, 19);
            this.rbHtmlSouce.Name = "rbHtmlSouce";
            this.rbHtmlSouce.Size = new System.Drawing.Size(107, 16);
            this.rbHtmlSouce.TabIndex = 76;
            this.rbHtmlSouce.TabStop = true;
            this.rbHtmlSouce.Text = "从源代码中提取";
            this.rbHtmlSouce.UseVisualStyleBackColor = true;
            this.rbHtmlSouce.CheckedChanged += new System.EventHandler(this.rbHtmlSouce_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(554, 121);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(72, 16);
            this.checkBox2.TabIndex = 77;
            this.checkBox2.Text = "随机选取";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.checkBox2);
            this.groupBox1.Controls.Add(this.rbHtmlSouce);
            this.groupBox1.Controls.Add(this.comboBox2);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.btnTestFindElement);
            this.groupBox1.Controls.Add(this.rbXpath);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.rbElement);
            this.groupBox1.Controls.Add(this.tcDataMethod);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(638, 145);
            this.groupBox1.TabIndex = 78;
            this.groupBox1.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label7.Location = new System.Drawing.Point(9, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 12);
            this.label7.TabIndex = 78;
            this.label7.Text = "点击图标选取元素=>";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Attribute";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Value";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "正则索引";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // ucSetElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox1);
            this.Name = "ucSetElement";
            this.Size = new System.Drawing.Size(638, 145);
            this.Load += new System.EventHandler(this.ucSetElement_Load);
            this.tcDataMethod.ResumeLayout(false);
            this.tpXpath.ResumeLayout(false);
            this.tpXpath.PerformLayout();
            this.tpPostData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.gbStartEndStr.ResumeLayout(false);
            this.gbStartEndStr.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton rbXpath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbElement;
        private System.Windows.Forms.TabControl tcDataMethod;
        private System.Windows.Forms.TabPage tpXpath;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabPage tpPostData;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Attribute;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnLeftMove;
        private System.Windows.Forms.Button btnRightMove;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnTestFindElement;
        private System.Windows.Forms.RadioButton rbHtmlSouce;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel gbStartEndStr;
        private Lv.UI.HightLight txtRegexContent;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.LinkLabel llVarsN;
        private System.Windows.Forms.LinkLabel llRegexContent;
        private System.Windows.Forms.LinkLabel llVars2;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.LinkLabel llVars1;
        private System.Windows.Forms.LinkLabel llRegexStar;
        private Lv.UI.HightLight txtRegexCombine;
        private Lv.UI.HightLight hlSpare;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.Label label7;
        private Lv.UI.HightLight hlXpath;
        private add add1;
        private LpSdk.InsertVar insertVar2;
        private LpSdk.InsertVar insertVar1;
    }
}
