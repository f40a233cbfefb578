namespace LpSdk
{
    partial class ILpActionUI
    {
        protected System.Windows.Forms.SplitContainer scPipeUI;
        protected System.Windows.Forms.Button btnSaveAction;
        protected System.Windows.Forms.TextBox tbStepName;
        private System.Windows.Forms.Label lblStepName;

        private void InitializeComponent()
        {
            this.scPipeUI = new System.Windows.Forms.SplitContainer();
            this.lblStepName = new System.Windows.Forms.Label();
            this.tbStepName = new System.Windows.Forms.TextBox();
            this.btnSaveAction = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).BeginInit();
            this.scPipeUI.Panel2.SuspendLayout();
            this.scPipeUI.SuspendLayout();
            this.SuspendLayout();
            // 
            // scPipeUI
            // 
            this.scPipeUI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scPipeUI.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scPipeUI.Location = new System.Drawing.Point(0, 0);
            this.scPipeUI.Name = "scPipeUI";
            this.scPipeUI.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.scPipeUI.Panel2.Controls.Add(this.lblStepName);
            this.scPipeUI.Panel2.Controls.Add(this.tbStepName);
            this.scPipeUI.Panel2.Controls.Add(this.btnSaveAction);
            this.scPipeUI.Size = new System.Drawing.Size(640, 360);
            this.scPipeUI.SplitterDistance = 320;
            this.scPipeUI.TabIndex = 0;
            // 
            // lblStepName
            // 
            this.lblStepName.AutoSize = true;
            this.lblStepName.Location = new System.Drawing.Point(12, 10);
            this.lblStepName.Name = "lblStepName";
            this.lblStepName.Text = "步骤名称:";
            // 
            // tbStepName
            // 
            this.tbStepName.Location = new System.Drawing.Point(78, 6);
            this.tbStepName.Name = "tbStepName";
            this.tbStepName.Size = new System.Drawing.Size(200, 21);
            this.tbStepName.TabIndex = 1;
            // 
            // btnSaveAction
            // 
            this.btnSaveAction.Location = new System.Drawing.Point(540, 5);
            this.btnSaveAction.Name = "btnSaveAction";
            this.btnSaveAction.Size = new System.Drawing.Size(75, 23);
            this.btnSaveAction.TabIndex = 2;
            this.btnSaveAction.Text = "保存";
            this.btnSaveAction.UseVisualStyleBackColor = true;
            this.btnSaveAction.Click += new System.EventHandler(this.btnSaveAction_Click);
            // 
            // ILpActionUI
            // 
            this.Controls.Add(this.scPipeUI);
            this.Name = "ILpActionUI";
            this.Size = new System.Drawing.Size(640, 360);
            this.scPipeUI.Panel2.ResumeLayout(false);
            this.scPipeUI.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).EndInit();
            this.scPipeUI.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
