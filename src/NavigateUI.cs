/*
 * Edits a navigate step by copying values between the form's controls and a NavigateAction held by
 * the base class. Setting LpAction fills the URL, referer, cookie, credential, timeout and
 * load-check controls, then stores the action in the base. Reading LpAction writes the controls
 * back into that same stored object. The save handler requires a URL before it reads LpAction and
 * passes the result to SaveAction.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LpSdk;
using LpAction;
using System.Net;
using LpSdk.Enum;
using Cylatra.UI;


namespace LpActionUI
{
    public class NavigateUI : ILpActionUI
    {
        private HightLight textBoxUrl;
        private Select select1;
        private Label label2;
        private Label label1;
        private NumericUpDown nupOutTime;
        private Label label4;
        private Select select2;
        private HightLight txtReferer;
        private GroupBox groupBox1;
        private HightLight hlAuthPw;
        private Select select4;
        private HightLight hlAuthUser;
        private Select select3;
        private Label label5;
        private Label label6;
        private Label label7;
        private HightLight hlCookies;
        private Select select5;
        private CheckBox checkBox1;
        private Label label3;
        private System.ComponentModel.IContainer components = null;

        public NavigateUI()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The getter casts the base's stored action, so it throws InvalidCastException unless a
        /// NavigateAction was set earlier.
        /// </summary>
        public override ILpAction LpAction
        {
            get
            {
                // The getter writes into the object the base already holds rather than a new one,
                // so every read overwrites that action's fields with the current control values.
                NavigateAction ca = (NavigateAction)base.LpAction;

                ca.Url = textBoxUrl.Text;
                ca.Referer = txtReferer.Text;
                // The designer sets the spinner's minimum to 1 and its start value to 30, and the
                // label beside it reads seconds. Convert.ToInt32 turns the decimal Value into the
                // int TimeOut.
                ca.TimeOut = Convert.ToInt32(nupOutTime.Value);
                ca.Cookies = hlCookies.Text;
                ca.AuthUser = hlAuthUser.Text;
                ca.AuthPw = hlAuthPw.Text;
                ca.IsLoadedComplete = checkBox1.Checked;
                return ca;
            }
            set
            {
                NavigateAction ca = (NavigateAction)value;
                textBoxUrl.ReplaceSelected(ca.Url);
                txtReferer.ReplaceSelected(ca.Referer);
                hlAuthUser.ReplaceSelected(ca.AuthUser);
                hlAuthPw.ReplaceSelected(ca.AuthPw);
                hlCookies.ReplaceSelected(ca.Cookies);
                // NumericUpDown throws ArgumentOutOfRangeException for values outside Minimum and
                // Maximum. Here that range is 1 to the default 100, so a stored TimeOut of 0 or
                // 150 fails at this line.
                nupOutTime.Value = ca.TimeOut;
                checkBox1.Checked = ca.IsLoadedComplete;
                // The base is updated after the controls are filled, so later getter calls work on
                // this same object.
                base.LpAction = value;
            }
        }

        public override void btnSaveAction_Click(object sender, EventArgs e)
        {

            // Only the URL is required; an empty referer, cookie or credential field still saves.
            if (textBoxUrl.Text.IsNullOrEmpty())
            {
                MessageBox.Show("Url地址不能为空");
            }
            else
                SaveAction(tbStepName.Text.Trim(), LpAction);

        }

        private void select1_Click(object sender, EventArgs e)
        {

        }

        private void select2_Click(object sender, EventArgs e)
        {

        }

        private void select5_Click(object sender, EventArgs e)
        {

        }

        private void select3_Click(object sender, EventArgs e)
        {

        }

        private void select4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer container is released only when disposing is true, then the base releases
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigateUI));
            this.nupOutTime = new System.Windows.Forms.NumericUpDown();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.select5 = new Cylatra.UI.Select();
            this.hlCookies = new Cylatra.UI.HightLight();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.hlAuthPw = new Cylatra.UI.HightLight();
            this.select4 = new Cylatra.UI.Select();
            this.hlAuthUser = new Cylatra.UI.HightLight();
            this.select3 = new Cylatra.UI.Select();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtReferer = new Cylatra.UI.HightLight();
            this.select2 = new Cylatra.UI.Select();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxUrl = new Cylatra.UI.HightLight();
            this.select1 = new Cylatra.UI.Select();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).BeginInit();
            this.scPipeUI.Panel1.SuspendLayout();
            this.scPipeUI.Panel2.SuspendLayout();
            this.scPipeUI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupOutTime)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSaveAction
            // 
            this.btnSaveAction.Location = new System.Drawing.Point(391, 5);
            // 
            // scPipeUI.Panel1
            // 
            this.scPipeUI.Panel1.Controls.Add(this.nupOutTime);
            this.scPipeUI.Panel1.Controls.Add(this.checkBox1);
            this.scPipeUI.Panel1.Controls.Add(this.textBoxUrl);
            this.scPipeUI.Panel1.Controls.Add(this.select5);
            this.scPipeUI.Panel1.Controls.Add(this.label3);
            this.scPipeUI.Panel1.Controls.Add(this.label2);
            this.scPipeUI.Panel1.Controls.Add(this.hlCookies);
            this.scPipeUI.Panel1.Controls.Add(this.select1);
            this.scPipeUI.Panel1.Controls.Add(this.label7);
            this.scPipeUI.Panel1.Controls.Add(this.label4);
            this.scPipeUI.Panel1.Controls.Add(this.groupBox1);
            this.scPipeUI.Panel1.Controls.Add(this.select2);
            this.scPipeUI.Panel1.Controls.Add(this.txtReferer);
            this.scPipeUI.Size = new System.Drawing.Size(671, 357);
            this.scPipeUI.SplitterDistance = 314;
            // 
            // nupOutTime
            // 
            this.nupOutTime.Location = new System.Drawing.Point(312, 157);
            this.nupOutTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupOutTime.Name = "nupOutTime";
            this.nupOutTime.Size = new System.Drawing.Size(120, 21);
            this.nupOutTime.TabIndex = 26;
            this.nupOutTime.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(78, 160);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(234, 16);
            this.checkBox1.TabIndex = 34;
            this.checkBox1.Text = "智能判断网页是否加载完成   超时时间";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // select5
            // 
            this.select5.BackColor = System.Drawing.SystemColors.Window;
            this.select5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("select5.BackgroundImage")));
            this.select5.Location = new System.Drawing.Point(438, 69);
            this.select5.Name = "select5";
            this.select5.Size = new System.Drawing.Size(10, 11);
            this.select5.TabIndex = 33;
            this.select5.Click += new System.EventHandler(this.select5_Click);
            // 
            // hlCookies
            // 
            this.hlCookies.CommonHighlightStrs = "";
            this.hlCookies.DetectUrls = false;
            this.hlCookies.HighlightColor = System.Drawing.Color.Green;
            this.hlCookies.IsBold = true;
            this.hlCookies.Location = new System.Drawing.Point(78, 68);
            this.hlCookies.Name = "hlCookies";
            this.hlCookies.RegexStrs = "{-var\\..+?\\-}%|%{-dic\\..+?\\-}%|%{-sys\\..+?\\-}";
            this.hlCookies.Size = new System.Drawing.Size(354, 86);
            this.hlCookies.TabIndex = 32;
            this.hlCookies.Text = "";
            this.hlCookies.TransferedStrs = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(25, 69);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 12);
            this.label7.TabIndex = 31;
            this.label7.Text = "Cookie:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.hlAuthPw);
            this.groupBox1.Controls.Add(this.select4);
            this.groupBox1.Controls.Add(this.hlAuthUser);
            this.groupBox1.Controls.Add(this.select3);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new System.Drawing.Point(72, 197);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(472, 64);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Windows认证";
            // 
            // hlAuthPw
            // 
            this.hlAuthPw.CommonHighlightStrs = "\\{\\-Variable\\.xx\\-\\}";
            this.hlAuthPw.DetectUrls = false;
            this.hlAuthPw.HighlightColor = System.Drawing.Color.Green;
            this.hlAuthPw.IsBold = true;
            this.hlAuthPw.Location = new System.Drawing.Point(291, 20);
            this.hlAuthPw.Name = "hlAuthPw";
            this.hlAuthPw.RegexStrs = "{-var\\..+?\\-}%|%{-dic\\..+?\\-}%|%{-sys\\..+?\\-}";
            this.hlAuthPw.Size = new System.Drawing.Size(122, 21);
            this.hlAuthPw.TabIndex = 28;
            this.hlAuthPw.Text = "";
            this.hlAuthPw.TransferedStrs = "";
            // 
            // select4
            // 
            this.select4.BackColor = System.Drawing.SystemColors.Window;
            this.select4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("select4.BackgroundImage")));
            this.select4.Location = new System.Drawing.Point(419, 25);
            this.select4.Name = "select4";
            this.select4.Size = new System.Drawing.Size(10, 11);
            this.select4.TabIndex = 27;
            this.select4.Click += new System.EventHandler(this.select4_Click);
            // 
            // hlAuthUser
            // 
            this.hlAuthUser.CommonHighlightStrs = "\\{\\-Variable\\.xx\\-\\}";
            this.hlAuthUser.DetectUrls = false;
            this.hlAuthUser.HighlightColor = System.Drawing.Color.Green;
            this.hlAuthUser.IsBold = true;
            this.hlAuthUser.Location = new System.Drawing.Point(63, 20);
            this.hlAuthUser.Name = "hlAuthUser";
            this.hlAuthUser.RegexStrs = "{-var\\..+?\\-}%|%{-dic\\..+?\\-}%|%{-sys\\..+?\\-}";
            this.hlAuthUser.Size = new System.Drawing.Size(122, 21);
            this.hlAuthUser.TabIndex = 26;
            this.hlAuthUser.Text = "";
            this.hlAuthUser.TransferedStrs = "";
            // 
            // select3
            // 
            this.select3.BackColor = System.Drawing.SystemColors.Window;
            this.select3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("select3.BackgroundImage")));
            this.select3.Location = new System.Drawing.Point(191, 24);
            this.select3.Name = "select3";
            this.select3.Size = new System.Drawing.Size(10, 11);
            this.select3.TabIndex = 25;
            this.select3.Click += new System.EventHandler(this.select3_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(241, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "密码:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "用户名:";
            // 
            // txtReferer
            // 
            this.txtReferer.CommonHighlightStrs = "";
            this.txtReferer.DetectUrls = false;
            this.txtReferer.HighlightColor = System.Drawing.Color.Green;
            this.txtReferer.IsBold = true;
            this.txtReferer.Location = new System.Drawing.Point(78, 41);
            this.txtReferer.Name = "txtReferer";
            this.txtReferer.RegexStrs = "{-var\\..+?\\-}%|%{-dic\\..+?\\-}%|%{-sys\\..+?\\-}";
            this.txtReferer.Size = new System.Drawing.Size(354, 21);
            this.txtReferer.TabIndex = 29;
            this.txtReferer.Text = "";
            this.txtReferer.TransferedStrs = "";
            // 
            // select2
            // 
            this.select2.BackColor = System.Drawing.SystemColors.Window;
            this.select2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("select2.BackgroundImage")));
            this.select2.Location = new System.Drawing.Point(438, 46);
            this.select2.Name = "select2";
            this.select2.Size = new System.Drawing.Size(10, 11);
            this.select2.TabIndex = 28;
            this.select2.Click += new System.EventHandler(this.select2_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(435, 162);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 27;
            this.label4.Text = "秒";
            // 
            // textBoxUrl
            // 
            this.textBoxUrl.CommonHighlightStrs = "\\{\\-Variable\\.xx\\-\\}";
            this.textBoxUrl.DetectUrls = false;
            this.textBoxUrl.HighlightColor = System.Drawing.Color.Green;
            this.textBoxUrl.IsBold = true;
            this.textBoxUrl.Location = new System.Drawing.Point(78, 13);
            this.textBoxUrl.Name = "textBoxUrl";
            this.textBoxUrl.RegexStrs = "{-var\\..+?\\-}%|%{-dic\\..+?\\-}%|%{-sys\\..+?\\-}";
            this.textBoxUrl.Size = new System.Drawing.Size(354, 21);
            this.textBoxUrl.TabIndex = 24;
            this.textBoxUrl.Text = "";
            this.textBoxUrl.TransferedStrs = "";
            // 
            // select1
            // 
            this.select1.BackColor = System.Drawing.SystemColors.Window;
            this.select1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("select1.BackgroundImage")));
            this.select1.Location = new System.Drawing.Point(438, 17);
            this.select1.Name = "select1";
            this.select1.Size = new System.Drawing.Size(10, 11);
            this.select1.TabIndex = 23;
            this.select1.Click += new System.EventHandler(this.select1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 20;
            this.label2.Text = "来源地址:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 19;
            this.label1.Text = "访问地址:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 20;
            this.label3.Text = "打开网址:";
            // 
            // NavigateUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "NavigateUI";
            this.Size = new System.Drawing.Size(671, 357);
            this.scPipeUI.Panel1.ResumeLayout(false);
            this.scPipeUI.Panel1.PerformLayout();
            this.scPipeUI.Panel2.ResumeLayout(false);
            this.scPipeUI.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).EndInit();
            this.scPipeUI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nupOutTime)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }

}
