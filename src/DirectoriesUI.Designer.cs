namespace LpActionUI
{
    partial class DirectoriesUI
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
            this.rbDelete = new System.Windows.Forms.RadioButton();
            this.rbGetFiles = new System.Windows.Forms.RadioButton();
            this.rbCreate = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.hlDirectoriesPath = new Cylatra.UI.HightLight();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbSearchPattern = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.rbFileNameWithoutExtension = new System.Windows.Forms.RadioButton();
            this.rbFileName = new System.Windows.Forms.RadioButton();
            this.rbFullPath = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.svSaveVariableName = new LpSdk.SelectVar();
            this.insertVarDirectoriesPath = new LpSdk.InsertVar();
            this.label6 = new System.Windows.Forms.Label();
            this.insertVarSearchPattern = new LpSdk.InsertVar();
            this.plReadDirectory = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).BeginInit();
            this.scPipeUI.Panel1.SuspendLayout();
            this.scPipeUI.Panel2.SuspendLayout();
            this.scPipeUI.SuspendLayout();
            this.plReadDirectory.SuspendLayout();
            this.SuspendLayout();
            // 
            // scPipeUI.Panel1
            // 
            this.scPipeUI.Panel1.Controls.Add(this.plReadDirectory);
            this.scPipeUI.Panel1.Controls.Add(this.insertVarDirectoriesPath);
            this.scPipeUI.Panel1.Controls.Add(this.rbDelete);
            this.scPipeUI.Panel1.Controls.Add(this.rbGetFiles);
            this.scPipeUI.Panel1.Controls.Add(this.rbCreate);
            this.scPipeUI.Panel1.Controls.Add(this.linkLabel1);
            this.scPipeUI.Panel1.Controls.Add(this.label6);
            this.scPipeUI.Panel1.Controls.Add(this.label3);
            this.scPipeUI.Panel1.Controls.Add(this.hlDirectoriesPath);
            // 
            // rbDelete
            // 
            this.rbDelete.AutoSize = true;
            this.rbDelete.Location = new System.Drawing.Point(266, 27);
            this.rbDelete.Name = "rbDelete";
            this.rbDelete.Size = new System.Drawing.Size(71, 16);
            this.rbDelete.TabIndex = 6;
            this.rbDelete.Text = "删除目录";
            this.rbDelete.UseVisualStyleBackColor = true;
            // 
            // rbGetFiles
            // 
            this.rbGetFiles.AutoSize = true;
            this.rbGetFiles.Location = new System.Drawing.Point(189, 27);
            this.rbGetFiles.Name = "rbGetFiles";
            this.rbGetFiles.Size = new System.Drawing.Size(71, 16);
            this.rbGetFiles.TabIndex = 5;
            this.rbGetFiles.Text = "读取目录";
            this.rbGetFiles.UseVisualStyleBackColor = true;
            this.rbGetFiles.CheckedChanged += new System.EventHandler(this.rbGetFiles_CheckedChanged);
            // 
            // rbCreate
            // 
            this.rbCreate.AutoSize = true;
            this.rbCreate.Checked = true;
            this.rbCreate.Location = new System.Drawing.Point(112, 27);
            this.rbCreate.Name = "rbCreate";
            this.rbCreate.Size = new System.Drawing.Size(71, 16);
            this.rbCreate.TabIndex = 4;
            this.rbCreate.TabStop = true;
            this.rbCreate.Text = "创建目录";
            this.rbCreate.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "操作类型:";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(458, 65);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(89, 12);
            this.linkLabel1.TabIndex = 88;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "[软件运行目录]";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // hlDirectoriesPath
            // 
            this.hlDirectoriesPath.CommonHighlightStrs = "[软件运行目录]";
            this.hlDirectoriesPath.DetectUrls = false;
            this.hlDirectoriesPath.HighlightColor = System.Drawing.Color.Green;
            this.hlDirectoriesPath.IsBold = true;
            this.hlDirectoriesPath.Location = new System.Drawing.Point(110, 62);
            this.hlDirectoriesPath.Name = "hlDirectoriesPath";
            this.hlDirectoriesPath.RegexStrs = "{-var\\..+?\\-}%|%{-UserVar\\..+?\\-}%|%{-sys\\..+?\\-}";
            this.hlDirectoriesPath.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.hlDirectoriesPath.Size = new System.Drawing.Size(323, 20);
            this.hlDirectoriesPath.TabIndex = 87;
            this.hlDirectoriesPath.Text = "";
            this.hlDirectoriesPath.TransferedStrs = "双击输入框弹出文件选择窗口";
            this.hlDirectoriesPath.DoubleClick += new System.EventHandler(this.hlDirectoriesPath_DoubleClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 86;
            this.label1.Text = "路径:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label5.Location = new System.Drawing.Point(222, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(179, 12);
            this.label5.TabIndex = 188;
            this.label5.Text = "为空则读取全部文件 格式:*.txt";
            // 
            // tbSearchPattern
            // 
            this.tbSearchPattern.Location = new System.Drawing.Point(96, 42);
            this.tbSearchPattern.Name = "tbSearchPattern";
            this.tbSearchPattern.Size = new System.Drawing.Size(95, 21);
            this.tbSearchPattern.TabIndex = 187;
            this.tbSearchPattern.Text = "*.txt";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 12);
            this.label4.TabIndex = 186;
            this.label4.Text = "指定文件后缀:";
            // 
            // rbFileNameWithoutExtension
            // 
            this.rbFileNameWithoutExtension.AutoSize = true;
            this.rbFileNameWithoutExtension.Location = new System.Drawing.Point(242, 80);
            this.rbFileNameWithoutExtension.Name = "rbFileNameWithoutExtension";
            this.rbFileNameWithoutExtension.Size = new System.Drawing.Size(143, 16);
            this.rbFileNameWithoutExtension.TabIndex = 183;
            this.rbFileNameWithoutExtension.Text = "文件名(不包含扩展名)";
            this.rbFileNameWithoutExtension.UseVisualStyleBackColor = true;
            // 
            // rbFileName
            // 
            this.rbFileName.AutoSize = true;
            this.rbFileName.Location = new System.Drawing.Point(177, 80);
            this.rbFileName.Name = "rbFileName";
            this.rbFileName.Size = new System.Drawing.Size(59, 16);
            this.rbFileName.TabIndex = 182;
            this.rbFileName.Text = "文件名";
            this.rbFileName.UseVisualStyleBackColor = true;
            // 
            // rbFullPath
            // 
            this.rbFullPath.AutoSize = true;
            this.rbFullPath.Checked = true;
            this.rbFullPath.Location = new System.Drawing.Point(100, 80);
            this.rbFullPath.Name = "rbFullPath";
            this.rbFullPath.Size = new System.Drawing.Size(71, 16);
            this.rbFullPath.TabIndex = 181;
            this.rbFullPath.TabStop = true;
            this.rbFullPath.Text = "完整路径";
            this.rbFullPath.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 12);
            this.label2.TabIndex = 180;
            this.label2.Text = "路径保存方式:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 12);
            this.label9.TabIndex = 177;
            this.label9.Text = "保存至变量:";
            // 
            // svSaveVariableName
            // 
            this.svSaveVariableName.Location = new System.Drawing.Point(93, 9);
            this.svSaveVariableName.Name = "svSaveVariableName";
            this.svSaveVariableName.Size = new System.Drawing.Size(196, 23);
            this.svSaveVariableName.TabIndex = 190;
            this.svSaveVariableName.VarName = "";
            // 
            // insertVarDirectoriesPath
            // 
            this.insertVarDirectoriesPath.Location = new System.Drawing.Point(440, 67);
            this.insertVarDirectoriesPath.Name = "insertVarDirectoriesPath";
            this.insertVarDirectoriesPath.Size = new System.Drawing.Size(10, 11);
            this.insertVarDirectoriesPath.TabIndex = 191;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(28, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 3;
            this.label6.Text = "目录路径:";
            // 
            // insertVarSearchPattern
            // 
            this.insertVarSearchPattern.Location = new System.Drawing.Point(197, 47);
            this.insertVarSearchPattern.Name = "insertVarSearchPattern";
            this.insertVarSearchPattern.Size = new System.Drawing.Size(10, 11);
            this.insertVarSearchPattern.TabIndex = 192;
            // 
            // plReadDirectory
            // 
            this.plReadDirectory.Controls.Add(this.rbFileNameWithoutExtension);
            this.plReadDirectory.Controls.Add(this.insertVarSearchPattern);
            this.plReadDirectory.Controls.Add(this.label4);
            this.plReadDirectory.Controls.Add(this.tbSearchPattern);
            this.plReadDirectory.Controls.Add(this.svSaveVariableName);
            this.plReadDirectory.Controls.Add(this.rbFileName);
            this.plReadDirectory.Controls.Add(this.rbFullPath);
            this.plReadDirectory.Controls.Add(this.label9);
            this.plReadDirectory.Controls.Add(this.label5);
            this.plReadDirectory.Controls.Add(this.label2);
            this.plReadDirectory.Location = new System.Drawing.Point(14, 98);
            this.plReadDirectory.Name = "plReadDirectory";
            this.plReadDirectory.Size = new System.Drawing.Size(492, 116);
            this.plReadDirectory.TabIndex = 193;
            this.plReadDirectory.Visible = false;
            // 
            // DirectoriesUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DirectoriesUI";
            this.Load += new System.EventHandler(this.DirectoriesUI_Load);
            this.scPipeUI.Panel1.ResumeLayout(false);
            this.scPipeUI.Panel1.PerformLayout();
            this.scPipeUI.Panel2.ResumeLayout(false);
            this.scPipeUI.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).EndInit();
            this.scPipeUI.ResumeLayout(false);
            this.plReadDirectory.ResumeLayout(false);
            this.plReadDirectory.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.RadioButton rbGetFiles;
        private System.Windows.Forms.RadioButton rbCreate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton rbDelete;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private Cylatra.UI.HightLight hlDirectoriesPath;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rbFullPath;
        private System.Windows.Forms.RadioButton rbFileNameWithoutExtension;
        private System.Windows.Forms.RadioButton rbFileName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbSearchPattern;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolTip toolTip1;
        private LpSdk.InsertVar insertVarDirectoriesPath;
        private LpSdk.SelectVar svSaveVariableName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private LpSdk.InsertVar insertVarSearchPattern;
        private System.Windows.Forms.Panel plReadDirectory;
    }
}
