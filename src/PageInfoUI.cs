/*
 * Lets a user choose which details of the current page to capture and the variable each one is
 * stored in. Six check boxes pair with six SelectVar pickers. A PageInfoAction carries the choices
 * as a dictionary that maps a variable name to a PageInfoType. Setting LpAction ticks the box and
 * fills the name for each dictionary entry. Reading it rebuilds the dictionary from the ticked
 * boxes that have names. The save handler validates first and only then reads LpAction, so a name
 * that would clash as a key is caught before the dictionary is built.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LpSdk;
using LpSdk.Enum;



namespace LpActionUI
{
    public class PageInfoUI : ILpActionUI
    {
        private System.Windows.Forms.CheckBox cbPageUrl;
        private CheckBox cbHtml;
        private CheckBox cbTitle;
        private CheckBox cbRefer;
        private CheckBox cbUserAgent;
        private CheckBox cbCookie;
        private SelectVar svHtml;
        private SelectVar svTitle;
        private SelectVar svUserAgent;
        private SelectVar svCookie;
        private SelectVar svRefer;
        private SelectVar svPageUrl;
        /// <summary>
        /// This is a scratch list used only by the save handler to find a variable name chosen
        /// twice. It is cleared at the start of each check, so it holds nothing between saves.
        /// </summary>
        List<String> _varList = new List<string>();


        private System.ComponentModel.IContainer components = null;

        public PageInfoUI()
        {
            InitializeComponent();
        }


        public override ILpAction LpAction
        {
            get
            {
                // The getter works on the action stored in the base and replaces its dictionary on
                // every read, so entries loaded earlier for boxes that are now unticked are
                // dropped.
                LpAction.PageInfoAction act = (LpAction.PageInfoAction)base.LpAction;
                act.PageExtractDic = new Dictionary<string, PageInfoType>();


                // Keys are variable names. Dictionary.Add throws ArgumentException if two ticked
                // items use the same variable, so save refuses a name used twice.
                if (cbPageUrl.Checked && !svPageUrl.VarName.IsNullOrEmpty())
                    act.PageExtractDic
                        .Add(svPageUrl.VarName, PageInfoType.PageUrl);

                if (cbRefer.Checked && !svRefer.VarName.IsNullOrEmpty())
                    act.PageExtractDic
                        .Add(svRefer.VarName, PageInfoType.Refer);

                if (cbTitle.Checked && !svTitle.VarName.IsNullOrEmpty())
                    act.PageExtractDic
                        .Add(svTitle.VarName, PageInfoType.Title);

                if (cbHtml.Checked && !svHtml.VarName.IsNullOrEmpty())
                    act.PageExtractDic
                        .Add(svHtml.VarName, PageInfoType.Html);

                if (cbCookie.Checked && !svCookie.VarName.IsNullOrEmpty())
                    act.PageExtractDic
                        .Add(svCookie.VarName, PageInfoType.Cookie);

                if (cbUserAgent.Checked && !svUserAgent.VarName.IsNullOrEmpty())
                    act.PageExtractDic
                        .Add(svUserAgent.VarName, PageInfoType.UserAgent);


                // A ticked box with an empty name is skipped, so a read outside the save handler
                // can return an empty dictionary.
                return act;
            }
            set
            {
                LpAction.PageInfoAction act = (LpAction.PageInfoAction)value;

                // A null dictionary is swapped for an empty one on the incoming action itself, and
                // then the loop sets no controls.
                if (act.PageExtractDic == null)
                    act.PageExtractDic = new Dictionary<string, PageInfoType>();

                // Each case overwrites the same picker, so when two entries share a PageInfoType,
                // the one enumerated last supplies the name.
                foreach (KeyValuePair<string, PageInfoType> item in act.PageExtractDic)
                {
                    switch (item.Value)
                    {
                        case PageInfoType.PageUrl:
                            cbPageUrl.Checked = true;
                            svPageUrl.VarName = item.Key;
                            break;
                        case PageInfoType.Refer:
                            cbRefer.Checked = true;
                            svRefer.VarName = item.Key;
                            break;
                        case PageInfoType.Title:
                            cbTitle.Checked = true;
                            svTitle.VarName = item.Key;
                            break;
                        case PageInfoType.Html:
                            cbHtml.Checked = true;
                            svHtml.VarName = item.Key;
                            break;
                        case PageInfoType.Cookie:
                            cbCookie.Checked = true;
                            svCookie.VarName = item.Key;
                            break;
                        case PageInfoType.UserAgent:
                            cbUserAgent.Checked = true;
                            svUserAgent.VarName = item.Key;
                            break;
                        // PageInfoType values without a matching box leave the controls unchanged.
                        default:
                            break;
                    }
                }

                // The base stores the action after the controls are set, and later getter reads
                // rebuild that object's dictionary.
                base.LpAction = value;
            }
        }


        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
        }

        #region save

        /// <summary>
        /// Checks run in order: at least one box must be ticked, then each ticked box needs a
        /// variable name of its own. The first failure shows an error and returns without saving.
        /// </summary>
        public override void btnSaveAction_Click(object sender, EventArgs e)
        {
            // For example, with all six boxes unticked the handler shows an error here and saves
            // nothing.
            if (!cbPageUrl.Checked && !cbRefer.Checked && !cbTitle.Checked
                && !cbHtml.Checked && !cbCookie.Checked && !cbUserAgent.Checked)
            {
                ExMessageBox.ShowError("请先设置需要保存的项");
                return;
            }

            if (cbPageUrl.Checked && svPageUrl.VarName.IsNullOrEmpty())
            {
                ExMessageBox.ShowError("保存的变量名不能为空");
                return;
            }

            if (cbRefer.Checked && svRefer.VarName.IsNullOrEmpty())
            {
                ExMessageBox.ShowError("保存的变量名不能为空");
                return;
            }

            if (cbTitle.Checked && svTitle.VarName.IsNullOrEmpty())
            {
                ExMessageBox.ShowError("保存的变量名不能为空");
                return;
            }

            if (cbHtml.Checked && svHtml.VarName.IsNullOrEmpty())
            {
                ExMessageBox.ShowError("保存的变量名不能为空");
                return;
            }

            if (cbCookie.Checked && svCookie.VarName.IsNullOrEmpty())
            {
                ExMessageBox.ShowError("保存的变量名不能为空");
                return;
            }

            if (cbUserAgent.Checked && svUserAgent.VarName.IsNullOrEmpty())
            {
                ExMessageBox.ShowError("保存的变量名不能为空");
                return;
            }

            // The names are the dictionary's keys, so two ticked boxes may not share one.
            _varList.Clear();
            // The two arrays are parallel, so boxes[i] pairs with names[i]. The order matches the
            // order in which the getter adds entries.
            CheckBox[] boxes = { cbPageUrl, cbRefer, cbTitle, cbHtml, cbCookie, cbUserAgent };
            SelectVar[] names = { svPageUrl, svRefer, svTitle, svHtml, svCookie, svUserAgent };
            for (int i = 0; i < boxes.Length; i++)
            {
                if (!boxes[i].Checked)
                    continue;
                // For example, if Title and Html both name v1, Title adds v1, Html finds it, and
                // the save stops. The comparison is case-sensitive like the dictionary's keys, so
                // v1 and V1 both pass.
                if (_varList.Contains(names[i].VarName))
                {
                    ExMessageBox.ShowError("保存的变量名不能重复");
                    return;
                }
                _varList.Add(names[i].VarName);
            }

            // Reading LpAction here builds the dictionary. By now every ticked name is non-empty
            // and distinct, so none of the getter's Add calls throws.
            SaveAction(tbStepName.Text.Trim(), LpAction);
        }


        #endregion



        #region Windows Forms UI Component

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires every check box's CheckedChanged to one shared handler.
        /// Each picker starts with an empty VarName, so ticking a box without choosing a name fails
        /// the save's name check.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbUserAgent = new System.Windows.Forms.CheckBox();
            this.cbCookie = new System.Windows.Forms.CheckBox();
            this.cbHtml = new System.Windows.Forms.CheckBox();
            this.cbTitle = new System.Windows.Forms.CheckBox();
            this.cbRefer = new System.Windows.Forms.CheckBox();
            this.cbPageUrl = new System.Windows.Forms.CheckBox();
            this.svPageUrl = new LpSdk.SelectVar();
            this.svRefer = new LpSdk.SelectVar();
            this.svUserAgent = new LpSdk.SelectVar();
            this.svCookie = new LpSdk.SelectVar();
            this.svHtml = new LpSdk.SelectVar();
            this.svTitle = new LpSdk.SelectVar();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).BeginInit();
            this.scPipeUI.Panel1.SuspendLayout();
            this.scPipeUI.Panel2.SuspendLayout();
            this.scPipeUI.SuspendLayout();
            this.SuspendLayout();
            // 
            // scPipeUI.Panel1
            // 
            this.scPipeUI.Panel1.Controls.Add(this.svHtml);
            this.scPipeUI.Panel1.Controls.Add(this.svTitle);
            this.scPipeUI.Panel1.Controls.Add(this.svUserAgent);
            this.scPipeUI.Panel1.Controls.Add(this.svCookie);
            this.scPipeUI.Panel1.Controls.Add(this.svRefer);
            this.scPipeUI.Panel1.Controls.Add(this.svPageUrl);
            this.scPipeUI.Panel1.Controls.Add(this.cbPageUrl);
            this.scPipeUI.Panel1.Controls.Add(this.cbUserAgent);
            this.scPipeUI.Panel1.Controls.Add(this.cbRefer);
            this.scPipeUI.Panel1.Controls.Add(this.cbCookie);
            this.scPipeUI.Panel1.Controls.Add(this.cbTitle);
            this.scPipeUI.Panel1.Controls.Add(this.cbHtml);
            // 
            // cbUserAgent
            // 
            this.cbUserAgent.AutoSize = true;
            this.cbUserAgent.Location = new System.Drawing.Point(22, 150);
            this.cbUserAgent.Name = "cbUserAgent";
            this.cbUserAgent.Size = new System.Drawing.Size(198, 16);
            this.cbUserAgent.TabIndex = 87;
            this.cbUserAgent.Text = "提取当前页Useragent保存至变量";
            this.cbUserAgent.UseVisualStyleBackColor = true;
            this.cbUserAgent.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // cbCookie
            // 
            this.cbCookie.AutoSize = true;
            this.cbCookie.Location = new System.Drawing.Point(22, 124);
            this.cbCookie.Name = "cbCookie";
            this.cbCookie.Size = new System.Drawing.Size(180, 16);
            this.cbCookie.TabIndex = 84;
            this.cbCookie.Text = "提取当前页Cookie保存至变量";
            this.cbCookie.UseVisualStyleBackColor = true;
            this.cbCookie.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // cbHtml
            // 
            this.cbHtml.AutoSize = true;
            this.cbHtml.Location = new System.Drawing.Point(22, 96);
            this.cbHtml.Name = "cbHtml";
            this.cbHtml.Size = new System.Drawing.Size(168, 16);
            this.cbHtml.TabIndex = 81;
            this.cbHtml.Text = "提取当前页Html保存至变量";
            this.cbHtml.UseVisualStyleBackColor = true;
            this.cbHtml.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // cbTitle
            // 
            this.cbTitle.AutoSize = true;
            this.cbTitle.Location = new System.Drawing.Point(22, 71);
            this.cbTitle.Name = "cbTitle";
            this.cbTitle.Size = new System.Drawing.Size(168, 16);
            this.cbTitle.TabIndex = 78;
            this.cbTitle.Text = "提取当前页标题保存至变量";
            this.cbTitle.UseVisualStyleBackColor = true;
            this.cbTitle.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // cbRefer
            // 
            this.cbRefer.AutoSize = true;
            this.cbRefer.Location = new System.Drawing.Point(22, 45);
            this.cbRefer.Name = "cbRefer";
            this.cbRefer.Size = new System.Drawing.Size(168, 16);
            this.cbRefer.TabIndex = 75;
            this.cbRefer.Text = "提取当前页来源保存至变量";
            this.cbRefer.UseVisualStyleBackColor = true;
            this.cbRefer.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // cbPageUrl
            // 
            this.cbPageUrl.AutoSize = true;
            this.cbPageUrl.Location = new System.Drawing.Point(22, 17);
            this.cbPageUrl.Name = "cbPageUrl";
            this.cbPageUrl.Size = new System.Drawing.Size(168, 16);
            this.cbPageUrl.TabIndex = 0;
            this.cbPageUrl.Text = "提取当前页地址保存至变量";
            this.cbPageUrl.UseVisualStyleBackColor = true;
            this.cbPageUrl.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // svPageUrl
            // 
            this.svPageUrl.Location = new System.Drawing.Point(224, 16);
            this.svPageUrl.Name = "svPageUrl";
            this.svPageUrl.Size = new System.Drawing.Size(162, 23);
            this.svPageUrl.TabIndex = 88;
            this.svPageUrl.VarName = "";
            // 
            // svRefer
            // 
            this.svRefer.Location = new System.Drawing.Point(224, 42);
            this.svRefer.Name = "svRefer";
            this.svRefer.Size = new System.Drawing.Size(162, 23);
            this.svRefer.TabIndex = 89;
            this.svRefer.VarName = "";
            // 
            // svUserAgent
            // 
            this.svUserAgent.Location = new System.Drawing.Point(225, 146);
            this.svUserAgent.Name = "svUserAgent";
            this.svUserAgent.Size = new System.Drawing.Size(162, 23);
            this.svUserAgent.TabIndex = 91;
            this.svUserAgent.VarName = "";
            // 
            // svCookie
            // 
            this.svCookie.Location = new System.Drawing.Point(225, 120);
            this.svCookie.Name = "svCookie";
            this.svCookie.Size = new System.Drawing.Size(162, 23);
            this.svCookie.TabIndex = 90;
            this.svCookie.VarName = "";
            // 
            // svHtml
            // 
            this.svHtml.Location = new System.Drawing.Point(225, 93);
            this.svHtml.Name = "svHtml";
            this.svHtml.Size = new System.Drawing.Size(162, 23);
            this.svHtml.TabIndex = 93;
            this.svHtml.VarName = "";
            // 
            // svTitle
            // 
            this.svTitle.Location = new System.Drawing.Point(225, 67);
            this.svTitle.Name = "svTitle";
            this.svTitle.Size = new System.Drawing.Size(162, 23);
            this.svTitle.TabIndex = 92;
            this.svTitle.VarName = "";
            // 
            // ucPageInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ucPageInfo";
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
