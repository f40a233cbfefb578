/*
 * A WinForms editor panel for a step that launches an external program. The constructor ties two
 * InsertVar buttons to the path and parameter boxes. The LpAction getter writes control values
 * into the ExecuteProgramAction held by the base, and the setter loads them back. The wait options
 * are written only when waiting is ticked, and the output variable only when both waiting and
 * output are ticked. The two CheckedChanged handlers keep the output option and its panel
 * dependent on the wait box. The save handler applies the same conditions before calling
 * SaveAction.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using LpAction;
using LpBrowser;
using LpSdk;
using Cylatra;
using Cylatra.UI;
namespace LpActionUI
{
    public class ExecuteProgramUI : ILpActionUI
    {
        /// <summary>
        /// 系统组件
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private HightLight hlExecutePath;
        private Label label2;
        private HightLight hlParameters;
        private LinkLabel linkLabel1;
        private CheckBox chbWaitComplete;
        private Panel plWait;
        private Label label4;
        private NumericUpDown nupOutTime;
        private Label label3;
        private CheckBox chbIsOutput;
        private Panel plSave;
        private Label label5;
        private CheckBox chbCloseKill;
        private InsertVar insertVarParameters;
        private InsertVar insertVarExecutePath;
        private SelectVar selectSaveOutputVar;

        /// <summary>
        /// UI界面展示
        /// </summary>
        public ExecuteProgramUI()
        {
            InitializeComponent();
            // Each InsertVar is bound to its own text box. selectSaveOutputVar gets the same three
            // flags but no target control.
            this.insertVarExecutePath.ShowVar(true, false, false, hlExecutePath);
            this.insertVarParameters.ShowVar(true, false, false, hlParameters);
            this.selectSaveOutputVar.ShowVar(true, false, false);
        }
        public override ILpAction LpAction
        {
            get
            {
                ExecuteProgramAction action = (ExecuteProgramAction)base.LpAction;
                action.ExecutePath = hlExecutePath.Text;
                action.Parameters = hlParameters.Text;

                action.WaitComplete = chbWaitComplete.Checked;
                // With waiting unticked, CloseKill and TimeOut are left as the action already held
                // them.
                if (action.WaitComplete)
                {
                    action.CloseKill = chbCloseKill.Checked;
                    // nupOutTime allows 10 to 1440 in whole steps, labelled 分, so the conversion
                    // loses nothing.
                    action.TimeOut = Convert.ToInt32(nupOutTime.Value);
                }

                action.IsOutput = chbIsOutput.Checked;
                if (action.WaitComplete && action.IsOutput)
                { 
                    // Saving output requires waiting for completion, matching the save check and
                    // chbWaitComplete_CheckedChanged, which clears the output option whenever
                    // waiting is turned off.
                    action.SaveOutputVar = selectSaveOutputVar.Text;
                }

                return action;
            }
            set
            {
                ExecuteProgramAction action = (ExecuteProgramAction)value;
                chbWaitComplete.Checked = action.WaitComplete;
                // As chbWaitComplete_CheckedChanged does, which loading an already ticked box does
                // not raise.
                chbIsOutput.Enabled = chbWaitComplete.Checked;
                // Changing Checked raises chbIsOutput_CheckedChanged, which shows or hides plSave.
                chbIsOutput.Checked = action.IsOutput;

                if (chbIsOutput.Checked && chbWaitComplete.Checked)
                {
                    plSave.Visible = true;
                    selectSaveOutputVar.VarName = action.SaveOutputVar;
                }

                // Assigning a value outside Minimum and Maximum to NumericUpDown.Value throws
                // ArgumentOutOfRangeException. So a stored TimeOut of 5 or 2000 is shown as the
                // default 60 instead.
                if (action.TimeOut > nupOutTime.Maximum || action.TimeOut < nupOutTime.Minimum)
                {
                    nupOutTime.Value = 60;
                }
                else
                {
                    nupOutTime.Value = action.TimeOut;
                }
                chbCloseKill.Checked = action.CloseKill;
                
                #region 将数据填写到页面上
                Cylatra.UI.Text.ReplaceSelected(hlExecutePath, action.ExecutePath);
                Cylatra.UI.Text.ReplaceSelected(hlParameters, action.Parameters);
                hlExecutePath.Multiline = false;
                #endregion
                // The base receives the action only after every control is filled.
                base.LpAction = value;
            }
        }          
        public override void btnSaveAction_Click(object sender, EventArgs e)
        {
            if (hlExecutePath.Text.Trim().IsNullOrEmpty())
            {
                ExMessageBox.ShowError("运行文件路径不能为空");
                return;
            }
            // An output variable is required only under the same two conditions the getter uses to
            // store it.
            if (chbWaitComplete.Checked && chbIsOutput.Checked && selectSaveOutputVar.Text.IsNullOrEmpty())
            {
                ExMessageBox.ShowError("变量名为空");
                return;

            }
            // The token may appear only at the start: "[软件运行目录]\a.exe" passes, while
            // "C:\x\[软件运行目录]" fails.
            if (hlExecutePath.Text.Contains("[软件运行目录]") && !hlExecutePath.Text.StartsWith("[软件运行目录]"))
            {
                ExMessageBox.ShowError("运行文件路径格式错误");
                return;
            }
            this.SaveAction(tbStepName.Text.Trim(), LpAction);
        }
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cylatra.UI.Text.ReplaceSelected(this.hlExecutePath, "[软件运行目录]");
        }

        private void chbWaitComplete_CheckedChanged(object sender, EventArgs e)
        {
            plWait.Visible = chbWaitComplete.Checked;
            chbIsOutput.Enabled = chbWaitComplete.Checked;
            // Clearing the output box also hides plSave through chbIsOutput_CheckedChanged, so no
            // output option survives without waiting.
            if (!chbWaitComplete.Checked)
                chbIsOutput.Checked = false;
        }

        private void hlExecutePath_DoubleClick(object sender, EventArgs e)
        {
            // The using block disposes the dialog. It opens on the Desktop and accepts any file
            // type.
            using (OpenFileDialog od = new OpenFileDialog())
            {
                od.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
                od.Title = "选择文件";
                od.Filter = "全部文件(*.*)|*.*";
                od.CheckPathExists = true;
                if (od.ShowDialog() == DialogResult.OK)
                {
                    // The box is emptied first so the picked path becomes its whole text rather
                    // than being combined with the old path.
                    hlExecutePath.Text = "";
                    Cylatra.UI.Text.ReplaceSelected(hlExecutePath, od.FileName);
                }
            }
        }

        private void chbIsOutput_CheckedChanged(object sender, EventArgs e)
        {
            plSave.Visible = chbIsOutput.Checked;
            if (!chbIsOutput.Checked)
            {
            }
        }

        /// <summary>
        /// 清理所用资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container's components before the base class cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.hlExecutePath = new Cylatra.UI.HightLight();
            this.label2 = new System.Windows.Forms.Label();
            this.hlParameters = new Cylatra.UI.HightLight();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.chbWaitComplete = new System.Windows.Forms.CheckBox();
            this.plWait = new System.Windows.Forms.Panel();
            this.chbCloseKill = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.nupOutTime = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.chbIsOutput = new System.Windows.Forms.CheckBox();
            this.plSave = new System.Windows.Forms.Panel();
            this.selectSaveOutputVar = new LpSdk.SelectVar();
            this.label5 = new System.Windows.Forms.Label();
            this.insertVarExecutePath = new LpSdk.InsertVar();
            this.insertVarParameters = new LpSdk.InsertVar();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).BeginInit();
            this.scPipeUI.Panel1.SuspendLayout();
            this.scPipeUI.Panel2.SuspendLayout();
            this.scPipeUI.SuspendLayout();
            this.plWait.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupOutTime)).BeginInit();
            this.plSave.SuspendLayout();
            this.SuspendLayout();
            // 
            // scPipeUI.Panel1
            // 
            this.scPipeUI.Panel1.Controls.Add(this.insertVarParameters);
            this.scPipeUI.Panel1.Controls.Add(this.insertVarExecutePath);
            this.scPipeUI.Panel1.Controls.Add(this.label1);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 42;
            this.label1.Text = "EXE文件路径:";
            // 
            // hlExecutePath
            // 
            this.hlExecutePath.CommonHighlightStrs = "[软件运行目录]";
            this.hlExecutePath.DetectUrls = false;
            this.hlExecutePath.HighlightColor = System.Drawing.Color.Green;
            this.hlExecutePath.IsBold = true;
            this.hlExecutePath.Location = new System.Drawing.Point(92, 11);
            this.hlExecutePath.Name = "hlExecutePath";
            this.hlExecutePath.RegexStrs = "{-var\\..+?\\-}%|%{-UserVar\\..+?\\-}%|%{-sys\\..+?\\-}";
            this.hlExecutePath.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.hlExecutePath.Size = new System.Drawing.Size(364, 20);
            this.hlExecutePath.TabIndex = 43;
            this.hlExecutePath.Text = "";
            this.hlExecutePath.TransferedStrs = "";
            this.hlExecutePath.WordWrap = false;
            this.hlExecutePath.DoubleClick += new System.EventHandler(this.hlExecutePath_DoubleClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 44;
            this.label2.Text = "启动参数:";
            // 
            // hlParameters
            // 
            this.hlParameters.CommonHighlightStrs = "";
            this.hlParameters.DetectUrls = false;
            this.hlParameters.HighlightColor = System.Drawing.Color.Green;
            this.hlParameters.IsBold = true;
            this.hlParameters.Location = new System.Drawing.Point(93, 56);
            this.hlParameters.Name = "hlParameters";
            this.hlParameters.RegexStrs = "{-var\\..+?\\-}%|%{-UserVar\\..+?\\-}%|%{-sys\\..+?\\-}";
            this.hlParameters.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.hlParameters.Size = new System.Drawing.Size(364, 20);
            this.hlParameters.TabIndex = 45;
            this.hlParameters.Text = "";
            this.hlParameters.TransferedStrs = "";
            this.hlParameters.WordWrap = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(367, 36);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(89, 12);
            this.linkLabel1.TabIndex = 75;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "[软件运行目录]";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // chbWaitComplete
            // 
            this.chbWaitComplete.AutoSize = true;
            this.chbWaitComplete.Checked = true;
            this.chbWaitComplete.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbWaitComplete.Location = new System.Drawing.Point(92, 80);
            this.chbWaitComplete.Name = "chbWaitComplete";
            this.chbWaitComplete.Size = new System.Drawing.Size(120, 16);
            this.chbWaitComplete.TabIndex = 88;
            this.chbWaitComplete.Text = "等待进程执行完成";
            this.chbWaitComplete.UseVisualStyleBackColor = true;
            this.chbWaitComplete.CheckedChanged += new System.EventHandler(this.chbWaitComplete_CheckedChanged);
            // 
            // plWait
            // 
            this.plWait.Controls.Add(this.chbCloseKill);
            this.plWait.Controls.Add(this.label4);
            this.plWait.Controls.Add(this.nupOutTime);
            this.plWait.Controls.Add(this.label3);
            this.plWait.Location = new System.Drawing.Point(9, 102);
            this.plWait.Name = "plWait";
            this.plWait.Size = new System.Drawing.Size(475, 27);
            this.plWait.TabIndex = 89;
            // 
            // chbCloseKill
            // 
            this.chbCloseKill.AutoSize = true;
            this.chbCloseKill.Location = new System.Drawing.Point(240, 6);
            this.chbCloseKill.Name = "chbCloseKill";
            this.chbCloseKill.Size = new System.Drawing.Size(120, 16);
            this.chbCloseKill.TabIndex = 91;
            this.chbCloseKill.Text = "强制关闭外部程序";
            this.chbCloseKill.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(210, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 90;
            this.label4.Text = "分";
            // 
            // nupOutTime
            // 
            this.nupOutTime.Location = new System.Drawing.Point(83, 3);
            this.nupOutTime.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.nupOutTime.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nupOutTime.Name = "nupOutTime";
            this.nupOutTime.Size = new System.Drawing.Size(120, 21);
            this.nupOutTime.TabIndex = 89;
            this.nupOutTime.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 88;
            this.label3.Text = "超时时间:";
            // 
            // chbIsOutput
            // 
            this.chbIsOutput.AutoSize = true;
            this.chbIsOutput.Enabled = false;
            this.chbIsOutput.Location = new System.Drawing.Point(249, 80);
            this.chbIsOutput.Name = "chbIsOutput";
            this.chbIsOutput.Size = new System.Drawing.Size(144, 16);
            this.chbIsOutput.TabIndex = 90;
            this.chbIsOutput.Text = "保存外部程序的返回值";
            this.chbIsOutput.UseVisualStyleBackColor = true;
            this.chbIsOutput.CheckedChanged += new System.EventHandler(this.chbIsOutput_CheckedChanged);
            // 
            // plSave
            // 
            this.plSave.Controls.Add(this.selectSaveOutputVar);
            this.plSave.Controls.Add(this.label5);
            this.plSave.Location = new System.Drawing.Point(9, 130);
            this.plSave.Name = "plSave";
            this.plSave.Size = new System.Drawing.Size(475, 31);
            this.plSave.TabIndex = 91;
            this.plSave.Visible = false;
            // 
            // selectSaveOutputVar
            // 
            this.selectSaveOutputVar.Location = new System.Drawing.Point(83, 3);
            this.selectSaveOutputVar.Name = "selectSaveOutputVar";
            this.selectSaveOutputVar.Size = new System.Drawing.Size(258, 23);
            this.selectSaveOutputVar.TabIndex = 96;
            this.selectSaveOutputVar.VarName = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 12);
            this.label5.TabIndex = 94;
            this.label5.Text = "保存至变量:";
            // 
            // insertVarExecutePath
            // 
            this.insertVarExecutePath.Location = new System.Drawing.Point(463, 14);
            this.insertVarExecutePath.Name = "insertVarExecutePath";
            this.insertVarExecutePath.Size = new System.Drawing.Size(10, 11);
            this.insertVarExecutePath.TabIndex = 43;
            // 
            // insertVarParameters
            // 
            this.insertVarParameters.Location = new System.Drawing.Point(464, 60);
            this.insertVarParameters.Name = "insertVarParameters";
            this.insertVarParameters.Size = new System.Drawing.Size(10, 11);
            this.insertVarParameters.TabIndex = 44;
            // 
            // ExecuteProgramUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.plSave);
            this.Controls.Add(this.chbIsOutput);
            this.Controls.Add(this.plWait);
            this.Controls.Add(this.chbWaitComplete);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.hlParameters);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.hlExecutePath);
            this.Name = "ExecuteProgramUI";
            this.Controls.SetChildIndex(this.scPipeUI, 0);
            this.Controls.SetChildIndex(this.hlExecutePath, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.hlParameters, 0);
            this.Controls.SetChildIndex(this.linkLabel1, 0);
            this.Controls.SetChildIndex(this.chbWaitComplete, 0);
            this.Controls.SetChildIndex(this.plWait, 0);
            this.Controls.SetChildIndex(this.chbIsOutput, 0);
            this.Controls.SetChildIndex(this.plSave, 0);
            this.scPipeUI.Panel1.ResumeLayout(false);
            this.scPipeUI.Panel1.PerformLayout();
            this.scPipeUI.Panel2.ResumeLayout(false);
            this.scPipeUI.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).EndInit();
            this.scPipeUI.ResumeLayout(false);
            this.plWait.ResumeLayout(false);
            this.plWait.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupOutTime)).EndInit();
            this.plSave.ResumeLayout(false);
            this.plSave.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
