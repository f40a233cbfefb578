namespace LpActionUI
{
    partial class EmptyVarUI
    {
        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.lbOld = new System.Windows.Forms.ListBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.lbNew = new System.Windows.Forms.ListBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.cbClearWithoutVar = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).BeginInit();
            this.scPipeUI.Panel1.SuspendLayout();
            this.scPipeUI.Panel2.SuspendLayout();
            this.scPipeUI.SuspendLayout();
            this.SuspendLayout();
            // 
            // scPipeUI.Panel1
            // 
            this.scPipeUI.Panel1.Controls.Add(this.cbClearWithoutVar);
            this.scPipeUI.Panel1.Controls.Add(this.linkLabel1);
            this.scPipeUI.Panel1.Controls.Add(this.btnRemove);
            this.scPipeUI.Panel1.Controls.Add(this.btnAdd);
            this.scPipeUI.Panel1.Controls.Add(this.lbNew);
            this.scPipeUI.Panel1.Controls.Add(this.lbOld);
            // 
            // lbOld
            // 
            this.lbOld.FormattingEnabled = true;
            this.lbOld.ItemHeight = 12;
            this.lbOld.Location = new System.Drawing.Point(32, 16);
            this.lbOld.Name = "lbOld";
            this.lbOld.Size = new System.Drawing.Size(143, 244);
            this.lbOld.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Enabled = false;
            this.btnAdd.Location = new System.Drawing.Point(213, 78);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "添加字段>>";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Enabled = false;
            this.btnRemove.Location = new System.Drawing.Point(213, 115);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(80, 23);
            this.btnRemove.TabIndex = 1;
            this.btnRemove.Text = "<<删除字段";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // lbNew
            // 
            this.lbNew.FormattingEnabled = true;
            this.lbNew.ItemHeight = 12;
            this.lbNew.Location = new System.Drawing.Point(325, 19);
            this.lbNew.Name = "lbNew";
            this.lbNew.Size = new System.Drawing.Size(147, 232);
            this.lbNew.TabIndex = 0;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(226, 231);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(53, 12);
            this.linkLabel1.TabIndex = 2;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "清空变量";
            // 
            // cbClearWithoutVar
            // 
            this.cbClearWithoutVar.AutoSize = true;
            this.cbClearWithoutVar.Location = new System.Drawing.Point(328, 259);
            this.cbClearWithoutVar.Name = "cbClearWithoutVar";
            this.cbClearWithoutVar.Size = new System.Drawing.Size(144, 16);
            this.cbClearWithoutVar.TabIndex = 3;
            this.cbClearWithoutVar.Text = "除列表外变量全部清空";
            this.cbClearWithoutVar.UseVisualStyleBackColor = true;
            // 
            // EmptyVarUI
            // 
            this.Name = "EmptyVarUI";
            this.scPipeUI.Panel1.ResumeLayout(false);
            this.scPipeUI.Panel1.PerformLayout();
            this.scPipeUI.Panel2.ResumeLayout(false);
            this.scPipeUI.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).EndInit();
            this.scPipeUI.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ListBox lbNew;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.CheckBox cbClearWithoutVar;
        private System.Windows.Forms.ListBox lbOld;
    }
}
