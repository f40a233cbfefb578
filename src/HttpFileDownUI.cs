/*
 * Provides the editor panel for an HTTP file download step, with a variable picker for the
 * download address, a required URL fragment, a file name format, a save folder, a timeout in
 * minutes and Windows credentials. The LpAction setter fills the controls from an
 * HttpFileDownAction and then stores that object on the base. The getter writes the controls back
 * onto the stored object, so the setter has to run first. Saving checks two fields before handing
 * the step name and action to SaveAction, while link labels, a context menu and a folder dialog
 * pass tokens to Cylatra.UI.Text.ReplaceSelected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LpActionUI;
using LpSdk;
using Cylatra;
using LpAction;
using Cylatra.UI;

namespace LpActionUI
{
    public class HttpFileDownUI : ILpActionUI
    {
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.LinkLabel llFileNameOr;
        private System.Windows.Forms.LinkLabel llFileNameMust;
        private Cylatra.UI.HightLight hlFileUrlMust;
        private System.Windows.Forms.Label label24;
        private Cylatra.UI.HightLight hlFileSaveFormat;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ContextMenu cmFileSaveName;
        private System.Windows.Forms.MenuItem miPreFileName;
        private System.Windows.Forms.MenuItem miRadom;
        private System.Windows.Forms.MenuItem miExt;
        private System.Windows.Forms.MenuItem miRodomFormatyyyy;
        private System.Windows.Forms.MenuItem miRodomFormatMM;
        private System.Windows.Forms.MenuItem miRodomFormatdd;
        private System.Windows.Forms.MenuItem miRodomFormatHH;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.MenuItem menuItem8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nupOutTime;
        private System.Windows.Forms.Label label3;
        private Cylatra.UI.HightLight hlBaseDir;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.GroupBox groupBox1;
        private Cylatra.UI.HightLight hlAuthPw;
        private Cylatra.UI.HightLight hlAuthUser;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private LpSdk.SelectVar selectVar1;
        private LpSdk.InsertVar insertVar4;
        private LpSdk.InsertVar insertVar3;
        private LpSdk.InsertVar insertVar2;
        private LpSdk.InsertVar insertVar1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.ComponentModel.IContainer components = null;
        
        #region 构造函数
        
        /// <summary>
        /// 构造函数
        /// </summary>
        public HttpFileDownUI() :
            base()
        {
            // selectVar1 is created inside InitializeComponent, so the ShowVar call must come
            // after it or it would hit a null field.
            InitializeComponent();
            this.selectVar1.ShowVar(true, true, false);
        }

        #endregion

        #region 属性

        /// <summary>
        /// LpAction的属性传入及传出
        /// </summary>
        public override ILpAction LpAction
        {
            get
            {
                // The getter copies the controls onto the base action and hands it back.
                HttpFileDownAction action = (LpAction.HttpFileDownAction)base.LpAction;
                // The cast fails with InvalidCastException if the stored action is not an
                // HttpFileDownAction.
                action.FileUrlVarName = this.selectVar1.VarName;
                action.FileUrlMust = this.hlFileUrlMust.Text;
                action.FileSaveFormat = this.hlFileSaveFormat.Text;
                action.BaseDir = this.hlBaseDir.Text;
                // nupOutTime is limited to whole values from 1 to 11520, so the decimal always
                // fits in an int; the default of 30 becomes OutTime = 30.
                action.OutTime = Convert.ToInt32(this.nupOutTime.Value);
                action.AuthUser = this.hlAuthUser.Text;
                action.AuthPw = this.hlAuthPw.Text;

                return action;
            }
            set
            {
                LpAction.HttpFileDownAction action = (LpAction.HttpFileDownAction)value;

                // action.OutTime must lie between 1 and 11520, or NumericUpDown throws
                // ArgumentOutOfRangeException.
                this.nupOutTime.Value = action.OutTime;
                this.selectVar1.VarName = action.FileUrlVarName;
                Cylatra.UI.Text.ReplaceSelected(this.hlFileUrlMust, action.FileUrlMust);
                Cylatra.UI.Text.ReplaceSelected(this.hlFileSaveFormat, action.FileSaveFormat);
                Cylatra.UI.Text.ReplaceSelected(this.hlBaseDir, action.BaseDir);
                Cylatra.UI.Text.ReplaceSelected(this.hlAuthUser, action.AuthUser);
                Cylatra.UI.Text.ReplaceSelected(this.hlAuthPw, action.AuthPw);
                // The action is stored only after the controls are filled, and the getter later
                // writes into this same object.
                base.LpAction = value;
            }
        }

        #endregion

        #region 公共方法

        public override void btnSaveAction_Click(object sender, EventArgs e)
        {
            // An empty address variable stops the save with an error, and nothing is written.
            if (this.selectVar1.VarName.IsNullOrEmpty())
            {
                ExMessageBox.ShowError("下载地址变量不能为空");
                return;
            }
            // The folder is trimmed first, so a value of only spaces is also rejected; the URL
            // fragment and name format are not checked.
            if (this.hlBaseDir.Text.Trim().IsNullOrEmpty())
            {
                ExMessageBox.ShowError("文件保存文件夹不能为空");
                return;
            }
            // Reading this.LpAction runs the getter, so the controls are copied onto the action at
            // the moment of saving.
            this.SaveAction(this.tbStepName.Text.Trim(), this.LpAction);
        }

        #endregion

        #region 保存下载地址

        private void llFileNameMust_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // "(*)" is one of hlFileUrlMust's CommonHighlightStrs, so the inserted token is
            // highlighted; Focus puts the cursor back into the box.
            hlFileUrlMust = Cylatra.UI.Text.ReplaceSelected(hlFileUrlMust, "(*)");
            hlFileUrlMust.Focus();
        }

        private void llFileNameOr_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            hlFileUrlMust = Cylatra.UI.Text.ReplaceSelected(hlFileUrlMust, "|");
            hlFileUrlMust.Focus();
        }

        #endregion

        #region 右键菜单
        private void mi_Click_Dir(object sender, EventArgs e)
        {
            // The menu item's Tag holds the text to insert, and its Text is only the label; for
            // example, "年-yyyy" inserts "yyyy". The items without a Tag are not wired to this
            // handler.
            hlFileSaveFormat = Cylatra.UI.Text.ReplaceSelected(hlFileSaveFormat, (string)((MenuItem)sender).Tag);
        }
        #endregion

        #region 双击插入路径

        private void hlBaseDir_DoubleClick(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fd = new FolderBrowserDialog())
            {
                // Cancelling the dialog leaves hlBaseDir unchanged.
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    Cylatra.UI.Text.ReplaceSelected(hlBaseDir, fd.SelectedPath);
                }
            }
        }
        #endregion

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The token matches hlBaseDir's CommonHighlightStrs, so it is shown highlighted.
            Cylatra.UI.Text.ReplaceSelected(hlBaseDir, "[软件运行目录]");
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, with layout suspended until the end so the property changes do not
        /// trigger repeated layouts. The timeout box is set to a range of 1 to 11520 with a default
        /// of 30. cmFileSaveName is attached only to hlFileSaveFormat, so its tokens can be
        /// inserted only there by right-clicking.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.insertVar4 = new LpSdk.InsertVar();
            this.insertVar3 = new LpSdk.InsertVar();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.hlBaseDir = new Cylatra.UI.HightLight();
            this.label25 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nupOutTime = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.llFileNameOr = new System.Windows.Forms.LinkLabel();
            this.llFileNameMust = new System.Windows.Forms.LinkLabel();
            this.hlFileUrlMust = new Cylatra.UI.HightLight();
            this.label24 = new System.Windows.Forms.Label();
            this.hlFileSaveFormat = new Cylatra.UI.HightLight();
            this.label35 = new System.Windows.Forms.Label();
            this.cmFileSaveName = new System.Windows.Forms.ContextMenu();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.miPreFileName = new System.Windows.Forms.MenuItem();
            this.miRadom = new System.Windows.Forms.MenuItem();
            this.miExt = new System.Windows.Forms.MenuItem();
            this.miRodomFormatyyyy = new System.Windows.Forms.MenuItem();
            this.miRodomFormatMM = new System.Windows.Forms.MenuItem();
            this.miRodomFormatdd = new System.Windows.Forms.MenuItem();
            this.miRodomFormatHH = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.insertVar2 = new LpSdk.InsertVar();
            this.insertVar1 = new LpSdk.InsertVar();
            this.hlAuthPw = new Cylatra.UI.HightLight();
            this.hlAuthUser = new Cylatra.UI.HightLight();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.selectVar1 = new LpSdk.SelectVar();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).BeginInit();
            this.scPipeUI.Panel1.SuspendLayout();
            this.scPipeUI.Panel2.SuspendLayout();
            this.scPipeUI.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupOutTime)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // scPipeUI.Panel1
            // 
            this.scPipeUI.Panel1.Controls.Add(this.label7);
            this.scPipeUI.Panel1.Controls.Add(this.label2);
            this.scPipeUI.Panel1.Controls.Add(this.selectVar1);
            this.scPipeUI.Panel1.Controls.Add(this.groupBox2);
            this.scPipeUI.Panel1.Controls.Add(this.groupBox1);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "取下载地址的变量:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.insertVar4);
            this.groupBox2.Controls.Add(this.insertVar3);
            this.groupBox2.Controls.Add(this.linkLabel1);
            this.groupBox2.Controls.Add(this.hlBaseDir);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.nupOutTime);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.llFileNameOr);
            this.groupBox2.Controls.Add(this.llFileNameMust);
            this.groupBox2.Controls.Add(this.hlFileUrlMust);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.hlFileSaveFormat);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Location = new System.Drawing.Point(30, 53);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(458, 150);
            this.groupBox2.TabIndex = 123;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "文件下载保存路径";
            // 
            // insertVar4
            // 
            this.insertVar4.Location = new System.Drawing.Point(311, 91);
            this.insertVar4.Name = "insertVar4";
            this.insertVar4.Size = new System.Drawing.Size(10, 11);
            this.insertVar4.TabIndex = 148;
            // 
            // insertVar3
            // 
            this.insertVar3.Location = new System.Drawing.Point(312, 59);
            this.insertVar3.Name = "insertVar3";
            this.insertVar3.Size = new System.Drawing.Size(10, 11);
            this.insertVar3.TabIndex = 148;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(340, 59);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(89, 12);
            this.linkLabel1.TabIndex = 147;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "[软件运行目录]";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // hlBaseDir
            // 
            this.hlBaseDir.CommonHighlightStrs = "[软件运行目录]";
            this.hlBaseDir.DetectUrls = false;
            this.hlBaseDir.HighlightColor = System.Drawing.Color.Green;
            this.hlBaseDir.IsBold = true;
            this.hlBaseDir.Location = new System.Drawing.Point(97, 54);
            this.hlBaseDir.Name = "hlBaseDir";
            this.hlBaseDir.RegexStrs = "{-var\\..+?\\-}%|%{-dic\\..+?\\-}%|%{-sys\\..+?\\-}";
            this.hlBaseDir.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.hlBaseDir.Size = new System.Drawing.Size(208, 21);
            this.hlBaseDir.TabIndex = 136;
            this.hlBaseDir.Text = "";
            this.hlBaseDir.TransferedStrs = "";
            this.hlBaseDir.WordWrap = false;
            this.hlBaseDir.DoubleClick += new System.EventHandler(this.hlBaseDir_DoubleClick);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("宋体", 9F);
            this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label25.Location = new System.Drawing.Point(6, 57);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(89, 12);
            this.label25.TabIndex = 133;
            this.label25.Text = "文件保存文件夹";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(224, 122);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 132;
            this.label4.Text = "分";
            // 
            // nupOutTime
            // 
            this.nupOutTime.Location = new System.Drawing.Point(97, 117);
            this.nupOutTime.Maximum = new decimal(new int[] {
            11520,
            0,
            0,
            0});
            this.nupOutTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupOutTime.Name = "nupOutTime";
            this.nupOutTime.Size = new System.Drawing.Size(120, 21);
            this.nupOutTime.TabIndex = 131;
            this.nupOutTime.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 121);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 12);
            this.label3.TabIndex = 130;
            this.label3.Text = "下载超时时间:";
            // 
            // llFileNameOr
            // 
            this.llFileNameOr.AutoSize = true;
            this.llFileNameOr.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.llFileNameOr.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llFileNameOr.Location = new System.Drawing.Point(339, 32);
            this.llFileNameOr.Name = "llFileNameOr";
            this.llFileNameOr.Size = new System.Drawing.Size(11, 12);
            this.llFileNameOr.TabIndex = 67;
            this.llFileNameOr.TabStop = true;
            this.llFileNameOr.Text = "|";
            this.llFileNameOr.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llFileNameOr_LinkClicked);
            // 
            // llFileNameMust
            // 
            this.llFileNameMust.AutoSize = true;
            this.llFileNameMust.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.llFileNameMust.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llFileNameMust.Location = new System.Drawing.Point(317, 32);
            this.llFileNameMust.Name = "llFileNameMust";
            this.llFileNameMust.Size = new System.Drawing.Size(23, 12);
            this.llFileNameMust.TabIndex = 66;
            this.llFileNameMust.TabStop = true;
            this.llFileNameMust.Text = "(*)";
            this.llFileNameMust.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llFileNameMust_LinkClicked);
            // 
            // hlFileUrlMust
            // 
            this.hlFileUrlMust.CommonHighlightStrs = "(*)%|%|[软件运行目录]%|%|";
            this.hlFileUrlMust.DetectUrls = false;
            this.hlFileUrlMust.HighlightColor = System.Drawing.Color.Green;
            this.hlFileUrlMust.IsBold = true;
            this.hlFileUrlMust.Location = new System.Drawing.Point(97, 27);
            this.hlFileUrlMust.Name = "hlFileUrlMust";
            this.hlFileUrlMust.RegexStrs = "";
            this.hlFileUrlMust.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.hlFileUrlMust.Size = new System.Drawing.Size(208, 21);
            this.hlFileUrlMust.TabIndex = 65;
            this.hlFileUrlMust.Text = "";
            this.hlFileUrlMust.TransferedStrs = "";
            this.hlFileUrlMust.WordWrap = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(11, 29);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(79, 13);
            this.label24.TabIndex = 53;
            this.label24.Text = "文件地址必含";
            // 
            // hlFileSaveFormat
            // 
            this.hlFileSaveFormat.CommonHighlightStrs = "[随机文件名]%|%[原文件名]%|%[任务名]%|%d%|%M%|%y%|%g%|%h%|%H%|%s%|%m%|%f%|%t%|%z%|%F%|%K%|%[文件扩展名]";
            this.hlFileSaveFormat.DetectUrls = false;
            this.hlFileSaveFormat.HighlightColor = System.Drawing.Color.Green;
            this.hlFileSaveFormat.IsBold = true;
            this.hlFileSaveFormat.Location = new System.Drawing.Point(97, 85);
            this.hlFileSaveFormat.Name = "hlFileSaveFormat";
            this.hlFileSaveFormat.RegexStrs = "{-var\\..+?\\-}%|%{-dic\\..+?\\-}%|%{-sys\\..+?\\-}";
            this.hlFileSaveFormat.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.hlFileSaveFormat.Size = new System.Drawing.Size(208, 21);
            this.hlFileSaveFormat.TabIndex = 70;
            this.hlFileSaveFormat.Text = "";
            this.hlFileSaveFormat.TransferedStrs = "d%|%M%|%y%|%g%|%h%|%H%|%s%|%m%|%f%|%t%|%z%|%F%|%K";
            this.hlFileSaveFormat.WordWrap = false;
            this.hlFileSaveFormat.ContextMenu = this.cmFileSaveName;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(7, 90);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(89, 12);
            this.label35.TabIndex = 69;
            this.label35.Text = "文件名保存格式";
            // 
            // cmFileSaveName
            // 
            this.cmFileSaveName.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem3,
            this.miPreFileName,
            this.miRadom,
            this.miExt,
            this.miRodomFormatyyyy,
            this.miRodomFormatMM,
            this.miRodomFormatdd,
            this.miRodomFormatHH,
            this.menuItem2,
            this.menuItem1,
            this.menuItem6,
            this.menuItem7,
            this.menuItem8});
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 0;
            this.menuItem3.Tag = "[脚本变量]";
            this.menuItem3.Text = "[脚本变量]";
            this.menuItem3.Click += new System.EventHandler(this.mi_Click_Dir);
            // 
            // miPreFileName
            // 
            this.miPreFileName.Index = 1;
            this.miPreFileName.Tag = "[原文件名]";
            this.miPreFileName.Text = "[原文件名]";
            this.miPreFileName.Click += new System.EventHandler(this.mi_Click_Dir);
            // 
            // miRadom
            // 
            this.miRadom.Index = 2;
            this.miRadom.Tag = "[随机文件名]";
            this.miRadom.Text = "[随机文件名]";
            this.miRadom.Click += new System.EventHandler(this.mi_Click_Dir);
            // 
            // miExt
            // 
            this.miExt.Index = 3;
            this.miExt.Tag = "[文件扩展名]";
            this.miExt.Text = "[文件扩展名]";
            this.miExt.Click += new System.EventHandler(this.mi_Click_Dir);
            // 
            // miRodomFormatyyyy
            // 
            this.miRodomFormatyyyy.Index = 4;
            this.miRodomFormatyyyy.Tag = "yyyy";
            this.miRodomFormatyyyy.Text = "年-yyyy";
            this.miRodomFormatyyyy.Click += new System.EventHandler(this.mi_Click_Dir);
            // 
            // miRodomFormatMM
            // 
            this.miRodomFormatMM.Index = 5;
            this.miRodomFormatMM.Tag = "MM";
            this.miRodomFormatMM.Text = "月-MM";
            this.miRodomFormatMM.Click += new System.EventHandler(this.mi_Click_Dir);
            // 
            // miRodomFormatdd
            // 
            this.miRodomFormatdd.Index = 6;
            this.miRodomFormatdd.Tag = "dd";
            this.miRodomFormatdd.Text = "日-dd";
            this.miRodomFormatdd.Click += new System.EventHandler(this.mi_Click_Dir);
            // 
            // miRodomFormatHH
            // 
            this.miRodomFormatHH.Index = 7;
            this.miRodomFormatHH.Tag = "HH";
            this.miRodomFormatHH.Text = "时-HH";
            this.miRodomFormatHH.Click += new System.EventHandler(this.mi_Click_Dir);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 8;
            this.menuItem2.Tag = "mm";
            this.menuItem2.Text = "分-mm";
            this.menuItem2.Click += new System.EventHandler(this.mi_Click_Dir);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 9;
            this.menuItem1.Tag = "ss";
            this.menuItem1.Text = "秒-ss";
            this.menuItem1.Click += new System.EventHandler(this.mi_Click_Dir);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 10;
            this.menuItem6.Text = "-";
            // 
            // menuItem7
            // 
            this.menuItem7.Enabled = false;
            this.menuItem7.Index = 11;
            this.menuItem7.Text = "说明：以上为下载文件重命名的格式，可以组合使用";
            // 
            // menuItem8
            // 
            this.menuItem8.Enabled = false;
            this.menuItem8.Index = 12;
            this.menuItem8.Text = "字符d,M,y,g,h,H,m,s,f,t,z,F,K需使用反斜杠\\转义";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.insertVar2);
            this.groupBox1.Controls.Add(this.insertVar1);
            this.groupBox1.Controls.Add(this.hlAuthPw);
            this.groupBox1.Controls.Add(this.hlAuthUser);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new System.Drawing.Point(30, 218);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(458, 59);
            this.groupBox1.TabIndex = 124;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Windows认证";
            // 
            // insertVar2
            // 
            this.insertVar2.Location = new System.Drawing.Point(402, 27);
            this.insertVar2.Name = "insertVar2";
            this.insertVar2.Size = new System.Drawing.Size(10, 11);
            this.insertVar2.TabIndex = 30;
            // 
            // insertVar1
            // 
            this.insertVar1.Location = new System.Drawing.Point(184, 26);
            this.insertVar1.Name = "insertVar1";
            this.insertVar1.Size = new System.Drawing.Size(10, 11);
            this.insertVar1.TabIndex = 29;
            // 
            // hlAuthPw
            // 
            this.hlAuthPw.CommonHighlightStrs = "\\{\\-Variable\\.xx\\-\\}";
            this.hlAuthPw.DetectUrls = false;
            this.hlAuthPw.HighlightColor = System.Drawing.Color.Green;
            this.hlAuthPw.IsBold = true;
            this.hlAuthPw.Location = new System.Drawing.Point(280, 21);
            this.hlAuthPw.Name = "hlAuthPw";
            this.hlAuthPw.RegexStrs = "{-var\\..+?\\-}%|%{-dic\\..+?\\-}%|%{-sys\\..+?\\-}";
            this.hlAuthPw.Size = new System.Drawing.Size(116, 21);
            this.hlAuthPw.TabIndex = 28;
            this.hlAuthPw.Text = "";
            this.hlAuthPw.TransferedStrs = "";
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
            this.hlAuthUser.Size = new System.Drawing.Size(112, 21);
            this.hlAuthUser.TabIndex = 26;
            this.hlAuthUser.Text = "";
            this.hlAuthUser.TransferedStrs = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(230, 25);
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
            // selectVar1
            // 
            this.selectVar1.Location = new System.Drawing.Point(121, 17);
            this.selectVar1.Name = "selectVar1";
            this.selectVar1.Size = new System.Drawing.Size(223, 23);
            this.selectVar1.TabIndex = 185;
            this.selectVar1.VarName = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(36, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 186;
            this.label2.Text = "下载地址变量";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Green;
            this.label7.Location = new System.Drawing.Point(350, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(233, 12);
            this.label7.TabIndex = 187;
            this.label7.Text = "字符变量为单个下载，列表变量为批量下载";
            // 
            // HttpFileDownUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "HttpFileDownUI";
            this.scPipeUI.Panel1.ResumeLayout(false);
            this.scPipeUI.Panel1.PerformLayout();
            this.scPipeUI.Panel2.ResumeLayout(false);
            this.scPipeUI.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).EndInit();
            this.scPipeUI.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupOutTime)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
