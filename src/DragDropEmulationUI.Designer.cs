namespace LpActionUI
{
    partial class DragDropEmulationUI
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.txtDropX = new System.Windows.Forms.TextBox();
            this.txtDropY = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDragY = new System.Windows.Forms.TextBox();
            this.txtDragX = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).BeginInit();
            this.scPipeUI.Panel1.SuspendLayout();
            this.scPipeUI.Panel2.SuspendLayout();
            this.scPipeUI.SuspendLayout();
            this.SuspendLayout();
            // 
            // scPipeUI.Panel1
            // 
            this.scPipeUI.Panel1.Controls.Add(this.txtDropX);
            this.scPipeUI.Panel1.Controls.Add(this.label4);
            this.scPipeUI.Panel1.Controls.Add(this.txtDropY);
            this.scPipeUI.Panel1.Controls.Add(this.label5);
            this.scPipeUI.Panel1.Controls.Add(this.label6);
            this.scPipeUI.Panel1.Controls.Add(this.txtDragX);
            this.scPipeUI.Panel1.Controls.Add(this.label7);
            this.scPipeUI.Panel1.Controls.Add(this.txtDragY);
            // 
            // txtDropX
            // 
            this.txtDropX.Location = new System.Drawing.Point(96, 57);
            this.txtDropX.Name = "txtDropX";
            this.txtDropX.Size = new System.Drawing.Size(84, 21);
            this.txtDropX.TabIndex = 7;
            this.txtDropX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDragX_KeyPress);
            // 
            // txtDropY
            // 
            this.txtDropY.Location = new System.Drawing.Point(209, 57);
            this.txtDropY.Name = "txtDropY";
            this.txtDropY.Size = new System.Drawing.Size(84, 21);
            this.txtDropY.TabIndex = 6;
            this.txtDropY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDragX_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(186, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "Y";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(32, 61);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "松开： X";
            // 
            // txtDragY
            // 
            this.txtDragY.Location = new System.Drawing.Point(209, 30);
            this.txtDragY.Name = "txtDragY";
            this.txtDragY.Size = new System.Drawing.Size(84, 21);
            this.txtDragY.TabIndex = 3;
            this.txtDragY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDragX_KeyPress);
            // 
            // txtDragX
            // 
            this.txtDragX.Location = new System.Drawing.Point(96, 30);
            this.txtDragX.Name = "txtDragX";
            this.txtDragX.Size = new System.Drawing.Size(84, 21);
            this.txtDragX.TabIndex = 2;
            this.txtDragX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDragX_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(186, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(11, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "Y";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(32, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "按下： X";
            // 
            // ucDragDropEmulation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ucDragDropEmulation";
            this.scPipeUI.Panel1.ResumeLayout(false);
            this.scPipeUI.Panel1.PerformLayout();
            this.scPipeUI.Panel2.ResumeLayout(false);
            this.scPipeUI.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).EndInit();
            this.scPipeUI.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox txtDropX;
        private System.Windows.Forms.TextBox txtDropY;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDragY;
        private System.Windows.Forms.TextBox txtDragX;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
    }
}
