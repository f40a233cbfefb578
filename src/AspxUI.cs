/*
 * Edits one ASPX action step. The constructor builds the controls and sets up each variable picker
 * through ShowVar. The LpAction property copies four values between the controls and an
 * AspxAction, in either direction.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LpSdk;

namespace LpActionUI
{
    /// <summary>
    /// ASPX动作界面
    /// </summary>
    public class AspxUI : ILpActionUI
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private SelectVar svAspxVarName;
        private SelectVar svSaveVarName;
        private TextBox tbInputReplaceName;
        private Label label3;
        private SelectVar svReplaceVarName;
        private LinkLabel llbTest;
        private TextBox tbTestShow;
        private Label label4;
        public AspxUI() : base()
        {
            InitializeComponent();
            this.svAspxVarName.ShowVar(true, false, false);
            // The replace-value picker is the only one given true as the third ShowVar argument;
            // the other two pickers get the same flags as each other.
            this.svReplaceVarName.ShowVar(true, false, true);
            this.svSaveVarName.ShowVar(true, false, false);
        }

        #region LpAction
        public override ILpAction LpAction
        {
            get
            {

                // Each read builds a new AspxAction from the controls' current values, so editing
                // the returned object does not change the form.
                LpAction.AspxAction aa = new LpAction.AspxAction();
                aa.SaveVarName = svSaveVarName.VarName;
                aa.ReplaceVarName = this.svReplaceVarName.VarName;
                aa.InputReplaceName = this.tbInputReplaceName.Text;
                aa.AspxVarName = this.svAspxVarName.VarName;

                return aa;

            }
            set
            {
                // The assigned value must be an AspxAction; for any other type the as-cast gives
                // null, and the next line throws.
                LpAction.AspxAction aa = value as LpAction.AspxAction;
                this.svSaveVarName.VarName = aa.SaveVarName;

                this.svAspxVarName.VarName = aa.AspxVarName;
                this.svReplaceVarName.VarName = aa.ReplaceVarName;
                this.tbInputReplaceName.Text = aa.InputReplaceName;
            }
        }
        #endregion


        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.svAspxVarName = new LpSdk.SelectVar();
            this.svSaveVarName = new LpSdk.SelectVar();
            this.label4 = new System.Windows.Forms.Label();
            this.tbInputReplaceName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.svReplaceVarName = new LpSdk.SelectVar();
            this.tbTestShow = new System.Windows.Forms.TextBox();
            this.llbTest = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).BeginInit();
            this.scPipeUI.Panel1.SuspendLayout();
            this.scPipeUI.Panel2.SuspendLayout();
            this.scPipeUI.SuspendLayout();
            this.SuspendLayout();
            // 
            // scPipeUI
            // 
            this.scPipeUI.Panel1.Controls.Add(this.llbTest);
            this.scPipeUI.Panel1.Controls.Add(this.tbTestShow);
            this.scPipeUI.Panel1.Controls.Add(this.tbInputReplaceName);
            this.scPipeUI.Panel1.Controls.Add(this.label3);
            this.scPipeUI.Panel1.Controls.Add(this.label4);
            this.scPipeUI.Panel1.Controls.Add(this.svReplaceVarName);
            this.scPipeUI.Panel1.Controls.Add(this.svSaveVarName);
            this.scPipeUI.Panel1.Controls.Add(this.svAspxVarName);
            this.scPipeUI.Panel1.Controls.Add(this.label2);
            this.scPipeUI.Panel1.Controls.Add(this.label1);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "包含ASPX的代码";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(270, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "POST保存到变量";
            // 
            // svAspxVarName
            // 
            this.svAspxVarName.Location = new System.Drawing.Point(118, 19);
            this.svAspxVarName.Name = "svAspxVarName";
            this.svAspxVarName.Size = new System.Drawing.Size(146, 23);
            this.svAspxVarName.TabIndex = 3;
            this.svAspxVarName.VarName = "";
            // 
            // svSaveVarName
            // 
            this.svSaveVarName.Location = new System.Drawing.Point(363, 20);
            this.svSaveVarName.Name = "svSaveVarName";
            this.svSaveVarName.Size = new System.Drawing.Size(146, 23);
            this.svSaveVarName.TabIndex = 3;
            this.svSaveVarName.VarName = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "要替换的POST表单名";
            // 
            // tbInputReplaceName
            // 
            this.tbInputReplaceName.Location = new System.Drawing.Point(142, 56);
            this.tbInputReplaceName.Name = "tbInputReplaceName";
            this.tbInputReplaceName.Size = new System.Drawing.Size(100, 21);
            this.tbInputReplaceName.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(270, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "要替换的POST参数值";
            // 
            // svReplaceVarName
            // 
            this.svReplaceVarName.Location = new System.Drawing.Point(389, 56);
            this.svReplaceVarName.Name = "svReplaceVarName";
            this.svReplaceVarName.Size = new System.Drawing.Size(120, 23);
            this.svReplaceVarName.TabIndex = 3;
            this.svReplaceVarName.VarName = "";
            // 
            // tbTestShow
            // 
            this.tbTestShow.Location = new System.Drawing.Point(25, 91);
            this.tbTestShow.Multiline = true;
            this.tbTestShow.Name = "tbTestShow";
            this.tbTestShow.Size = new System.Drawing.Size(505, 156);
            this.tbTestShow.TabIndex = 8;
            // 
            // llbTest
            // 
            this.llbTest.AutoSize = true;
            this.llbTest.Location = new System.Drawing.Point(511, 61);
            this.llbTest.Name = "llbTest";
            this.llbTest.Size = new System.Drawing.Size(29, 12);
            this.llbTest.TabIndex = 6;
            this.llbTest.TabStop = true;
            this.llbTest.Text = "测试";
            this.llbTest.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbTest_LinkClicked);
            // 
            // AspxUI
            // 
            this.Name = "AspxUI";
            this.scPipeUI.Panel1.ResumeLayout(false);
            this.scPipeUI.Panel1.PerformLayout();
            this.scPipeUI.Panel2.ResumeLayout(false);
            this.scPipeUI.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).EndInit();
            this.scPipeUI.ResumeLayout(false);
            this.ResumeLayout(false);

        }



        private void llbTest_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }




    }
}
