/*
 * A WinForms editor panel for a step that runs JavaScript. The LpAction getter copies the control
 * values into the ExecuteJsAction returned by the base class. The setter fills the controls from
 * an action and then hands it to the base. So the setter must run before the getter, which casts
 * base.LpAction. btnSaveAction_Click checks the script and, when checkBox1 is ticked, the JS file
 * address, before passing the step name and the getter's result to SaveAction.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LpSdk;
using Cylatra;
using Cylatra.UI;
using LpAction;
namespace LpActionUI
{
    /// <summary>
    /// Inherits base.LpAction, tbStepName, scPipeUI and SaveAction, none of which is declared here.
    /// </summary>
    public class ExecuteJsUI : ILpActionUI
    {
        /// <summary>
        /// 系统组件
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label label4;
        private HightLight hlScriptStr;
        private CheckBox checkBox1;
        private Button button1;
        private Label label2;
        private ComboBox comboBox1;
        private Label label1;
        private SelectVar selectVar1;
        private InsertVar insertVar2;
        private CheckBox checkBox2;
        private Label label3;

        /// <summary>
        /// ui界面展示
        /// </summary>
        public ExecuteJsUI()
        {
            InitializeComponent();
        }
        public override ILpAction LpAction
        {
            get
            {
               
                // The cast throws InvalidCastException if the base holds another action type.
                ExecuteJsAction action = (ExecuteJsAction)base.LpAction;
                action.InjectionUrl = checkBox1.Checked;
                // Unticking checkBox1 writes an empty JsUrl, so any address typed earlier is
                // dropped from the saved action.
                if(action.InjectionUrl)
                {
                    action.JsUrl = comboBox1.Text;
                }
                else
                {
                    action.JsUrl = string.Empty;
                }
                action.ScriptStr = hlScriptStr.Text;
                action.SaveResult = checkBox2.Checked;
                // The variable name is copied whether or not checkBox2 is ticked.
                action.SaveResultVar = selectVar1.VarName;
                return action;
            }
            set
            {
                ExecuteJsAction action = (ExecuteJsAction)value;
                // When InjectionUrl is false, comboBox1 keeps whatever text it already had.
                if (action.InjectionUrl)
                {
                    comboBox1.Text = action.JsUrl;
                }
                checkBox1.Checked = action.InjectionUrl;
                Cylatra.UI.Text.ReplaceSelected(hlScriptStr, action.ScriptStr);
                checkBox2.Checked = action.SaveResult;
                selectVar1.VarName = action.SaveResultVar;
                // The base is given the action only after every control is filled.
                base.LpAction = value;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string script = hlScriptStr.Text.Trim();
            if (script.IsNullOrEmpty())
            {
                ExMessageBox.ShowError("脚本不能为空");
                return;
            }
            // The lookbehind and lookahead capture the text between "{-var." or "{-sys." and the
            // next "-", e.g. "{-var.user-name-}" yields "user".
            var reg = new System.Text.RegularExpressions.Regex("(?<=\\{-(var|sys)\\.).*?(?=-)");
            var mc = reg.Matches(script);
          
        }
        public override void btnSaveAction_Click(object sender, EventArgs e)
        {
            if (hlScriptStr.Text.Trim().IsNullOrEmpty())
            {
                ExMessageBox.ShowError("脚本不能为空");
                return;
            }
            string jsUrl = comboBox1.Text;
            if(checkBox1.Checked)
            {
                if (jsUrl.Trim().IsNullOrEmpty() || !jsUrl.Trim().StartsWith("http"))
                {
                    ExMessageBox.ShowError("您勾选了添加js文件,请正确填写js文件的地址");
                    return;
                }
            }

            // Reading LpAction here runs the getter, which gathers the current control values into
            // the action.
            SaveAction(tbStepName.Text.Trim(),LpAction);
        }

        private void close1_Click(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 清理所用资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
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
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.hlScriptStr = new Cylatra.UI.HightLight();
            this.insertVar2 = new LpSdk.InsertVar();
            this.selectVar1 = new LpSdk.SelectVar();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).BeginInit();
            this.scPipeUI.Panel1.SuspendLayout();
            this.scPipeUI.Panel2.SuspendLayout();
            this.scPipeUI.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSaveAction
            // 
            this.btnSaveAction.Location = new System.Drawing.Point(551, 6);
            // 
            // scPipeUI.Panel1
            // 
            this.scPipeUI.Panel1.Controls.Add(this.checkBox2);
            this.scPipeUI.Panel1.Controls.Add(this.selectVar1);
            this.scPipeUI.Panel1.Controls.Add(this.insertVar2);
            this.scPipeUI.Panel1.Controls.Add(this.label4);
            this.scPipeUI.Panel1.Controls.Add(this.button1);
            this.scPipeUI.Panel1.Controls.Add(this.checkBox1);
            this.scPipeUI.Panel1.Controls.Add(this.hlScriptStr);
            this.scPipeUI.Panel1.Controls.Add(this.label3);            
            this.scPipeUI.Panel1.Controls.Add(this.label2);
            this.scPipeUI.Panel1.Controls.Add(this.comboBox1);
            this.scPipeUI.SplitterDistance = 292;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(352, 258);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(173, 12);
            this.label4.TabIndex = 98;
            this.label4.Text = "保存为变量需使用return返回值\r\n";
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(529, 19);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(84, 16);
            this.checkBox1.TabIndex = 191;
            this.checkBox1.Text = "添加js文件";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(548, 254);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 190;
            this.button1.Text = "测试脚本";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 12);
            this.label2.TabIndex = 189;
            this.label2.Text = "JS脚本:";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "http://libs.useso.com/js/jquery/2.1.1-rc2/jquery.min.js"});
            this.comboBox1.Location = new System.Drawing.Point(69, 17);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(436, 20);
            this.comboBox1.TabIndex = 188;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 187;
            this.label1.Text = "JS地址:";
            // 
            // hlScriptStr
            // 
            this.hlScriptStr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hlScriptStr.CommonHighlightStrs = "";
            this.hlScriptStr.DetectUrls = false;
            this.hlScriptStr.HighlightColor = System.Drawing.Color.Green;
            this.hlScriptStr.IsBold = true;
            this.hlScriptStr.Location = new System.Drawing.Point(69, 49);
            this.hlScriptStr.Name = "hlScriptStr";
            this.hlScriptStr.RegexStrs = "{-var\\..+?\\-}%|%{-UserVar\\..+?\\-}%|%{-sys\\..+?\\-}";
            this.hlScriptStr.Size = new System.Drawing.Size(554, 195);
            this.hlScriptStr.TabIndex = 182;
            this.hlScriptStr.Text = "";
            this.hlScriptStr.TransferedStrs = "";
            // 
            // insertVar2
            // 
            this.insertVar2.Location = new System.Drawing.Point(511, 21);
            this.insertVar2.Name = "insertVar2";
            this.insertVar2.Size = new System.Drawing.Size(10, 11);
            this.insertVar2.TabIndex = 195;
            // 
            // selectVar1
            // 
            this.selectVar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.selectVar1.Location = new System.Drawing.Point(187, 254);
            this.selectVar1.Name = "selectVar1";
            this.selectVar1.Size = new System.Drawing.Size(159, 23);
            this.selectVar1.TabIndex = 196;
            this.selectVar1.VarName = "";
            // 
            // checkBox2
            // 
            this.checkBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(19, 257);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(162, 16);
            this.checkBox2.TabIndex = 197;
            this.checkBox2.Text = "将返回的结果保存至变量:";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 189;
            this.label3.Text = "JS代码:";
            // 
            // ExecuteJsUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ExecuteJsUI";
            this.scPipeUI.Panel1.ResumeLayout(false);
            this.scPipeUI.Panel1.PerformLayout();
            this.scPipeUI.Panel2.ResumeLayout(false);
            this.scPipeUI.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).EndInit();
            this.scPipeUI.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
