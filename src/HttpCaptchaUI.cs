/*
 * Edits an HTTP request action in a Windows Forms panel and can send it once as a test. The
 * LpAction setter loads an HttpRequestAction into the controls and stores it in the base property.
 * The getter reads that object back and overwrites its fields from the controls, and the save
 * handler passes it on after checking the URL and encoding. The test button, or Enter in the URL
 * box, builds the body by expanding <@INCLUDE *path*@> tags into file bytes. It sends the request
 * through one shared HttpProc and shows the reply or the error text. The upload link writes such
 * tags into a multipart body, taking each part's content type from the Windows registry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using Lv.Http;
using Lv.UI;
using LpSdk;
using System.Windows.Forms;
using LpAction;

namespace LpActionUI
{
    public class HttpCaptchaUI : LpSdk.ILpActionUI
    {
        /// <summary>
        /// One HttpProc instance serves every test request sent from this editor.
        /// </summary>
        private readonly HttpProc _hp = new HttpProc();
        private Panel panel3;
        private Select select1;
        private HightLight hlVariableName;
        private Label label1;
        private ComboBox cbxBuilderMethod;
        private Label label2;
        private Button btnBuilderExecute;
        private ComboBox cbEncoding;
        private HightLight hlBuilderRequestHeaders;
        private HightLight hlBuilderRequestBody;
        private Label lbuploadfile;
        private CheckBox cbAutoRedrict;
        private NumericUpDown nudTimeOut;
        private Label label9;
        private HightLight hlBuilderURL;
        private CheckBox cbIsHeadInfo;
        private CheckBox chkSSL3;
        private ToolTip toolTip1;
        private IContainer components = null;
        private NumericUpDown numericUpDown1;
        private Label label4;
        private CheckBox checkBox3;
        private CheckBox checkBox2;
        /// <summary>
        /// In the action, checkBox1 carries IsHeadInfo, checkBox2 HttpsSsl3 and checkBox3
        /// AllowAutoRedirect.
        /// </summary>
        private CheckBox checkBox1;
        private Label label3;
        private SelectVar selectVar1;
        private InsertVar insertVar1;
        private InsertVar insertVar2;

        public HttpCaptchaUI()
        {
            InitializeComponent();
        }

        public override ILpAction LpAction
        {
            get
            {
                // The cast needs base.LpAction to hold an HttpRequestAction, which the setter
                // stores; reading this property fills that object from the current controls.
                var act = (HttpRequestAction)base.LpAction;
                act.RequestType = cbxBuilderMethod.Text;
                act.Address = hlBuilderURL.Text;
                act.Encodings = cbEncoding.Text;
                act.RequestHeaders = hlBuilderRequestHeaders.Text;
                act.AllowAutoRedirect = checkBox3.Checked;
                // The spinner limits the value to 0–100, so the conversion to int cannot
                // overflow.
                act.TimeOut = Convert.ToInt32(this.numericUpDown1.Value);
                // PostData takes the body box whatever the method is. For a non-POST action loaded
                // through the setter, the box was not filled, so this stores whatever it holds at
                // that moment.
                act.PostData = hlBuilderRequestBody.Text;
				act.SaveVariableName = selectVar1.VarName;
                act.HttpsSsl3 = checkBox2.Checked;
                act.IsHeadInfo = checkBox1.Checked;
                return act;
            }
            set
            {
                var act = (HttpRequestAction)value;
                cbxBuilderMethod.Text = act.RequestType;
                hlBuilderURL.ReplaceSelected(act.Address);
                // The list is rebound to Static.EncodingsArr on every load, replacing the
                // designer's UTF-8 and GBK items.
                cbEncoding.DataSource = Static.EncodingsArr;
                var index = cbEncoding.FindString(act.Encodings);
                // FindString matches a case-insensitive prefix and gives -1 when nothing matches.
                // Both -1 and 0 end up as 0, so an unknown encoding selects the list's first
                // entry.
                if (index < 1) index = 0;
                cbEncoding.SelectedIndex = index;
                hlBuilderRequestHeaders.ReplaceSelected(act.RequestHeaders);
                if (hlBuilderRequestHeaders.Text.IsNullOrEmpty())
                {
                    // An action with no headers gets a default user agent plus a cookie
                    // placeholder in the {-sys.…-} form that the box highlights.
                    hlBuilderRequestHeaders.Text = "User-Agent: RendatorBrowser\r\ncookie: {-sys.cookie-}";
                }

                // The stored body is shown only for POST; other methods leave the body box as it
                // was.
                if (cbxBuilderMethod.Text.ToUpper() == "POST")
                {
                    hlBuilderRequestBody.ReplaceSelected(act.PostData);
                }
                selectVar1.VarName = act.SaveVariableName;
                checkBox2.Checked = act.HttpsSsl3;
                checkBox3.Checked = act.AllowAutoRedirect;
                numericUpDown1.Value = act.TimeOut;
                checkBox1.Checked = act.IsHeadInfo;
                // Stored last, so the getter's cast finds the action that was just loaded.
                base.LpAction = value;
            }
        }

        /// <summary>
        /// Wired to the body box's TextChanged, not to the method box. It paints the body white for
        /// POST; for other methods it paints it red when it holds text that will not be sent, and
        /// grey when it is empty.
        /// </summary>
        private void cbxBuilderMethod_TextChanged(object sender, EventArgs e)
        {
            if (cbxBuilderMethod.Text.Trim().ToUpperInvariant() == "POST")
            {
                hlBuilderRequestBody.BackColor = SystemColors.Window;
            }
            else
                hlBuilderRequestBody.BackColor = hlBuilderRequestBody.Text.Length > 0
                    ? Color.Red
                    : SystemColors.Control;
        }

        private void hlBuilderURL_TextChanged(object sender, EventArgs e)
        {
            // An empty URL, or one holding a space or tab, turns the box red; this only signals
            // and blocks nothing.
            if (hlBuilderURL.Text.Length < 1)
            {
                hlBuilderURL.BackColor = Color.Red;
            }
            else if (hlBuilderURL.Text.IndexOfAny(new[] { ' ', '\t' }) > -1)
            {
                hlBuilderURL.BackColor = Color.Red;
            }
            else
                hlBuilderURL.BackColor = SystemColors.Window;
        }

        private void hlBuilderURL_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData must equal Ctrl+A exactly, so Ctrl+Shift+A does not match. SuppressKeyPress
            // keeps the key from reaching KeyPress.
            if (e.KeyData == (Keys.A | Keys.Control))
            {
                hlBuilderURL.SelectAll();
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        private void HandleSelectAllKeydown(object sender, KeyEventArgs e)
        {
            // Shared by the headers and body boxes; the key is swallowed even when the sender is
            // not a HightLight.
            if (e.KeyData == (Keys.A | Keys.Control))
            {
                HightLight textBox = sender as HightLight;
                if (textBox != null)
                    textBox.SelectAll();
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        private void hlBuilderURL_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter sends the test request instead of entering a line break into the URL box; the
            // click handler ignores its arguments, so null is passed.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                btnBuilderExecute_Click(this, null);
            }
        }

        private void btnBuilderExecute_Click(object sender, EventArgs e)
        {
            // The request runs on the UI thread, and the button stays disabled until it returns.
            // Because every exception is caught, it is always enabled again.
            btnBuilderExecute.Enabled = false;
            string result;
            try
            {
                // The body goes for POST only, with the include tags turned into the files' bytes.
                Encoding encoding = Encoding.GetEncoding(cbEncoding.Text);
                byte[] body = cbxBuilderMethod.Text.ToUpper() == "POST"
                    ? GetComposedUpload(hlBuilderRequestBody.Text, encoding)
                    : null;
                // Spinner seconds become milliseconds, e.g. 30 → 30000. checkBox3 gives
                // auto-redirect and checkBox1 the return-headers flag, the same mapping the getter
                // uses.
                result = _hp.Request(cbxBuilderMethod.Text, hlBuilderURL.Text, hlBuilderRequestHeaders.Text, body,
                    Convert.ToInt32(numericUpDown1.Value) * 1000, checkBox3.Checked, checkBox1.Checked, encoding);
            }
            catch (Exception ex)
            {
                // An unknown encoding name, a missing include file, a malformed include tag or a
                // failed request all end up here, and its message is shown instead of a reply.
                result = ex.Message;
            }
            btnBuilderExecute.Enabled = true;
            MessageBox.Show(result);
        }

        public string GetCookie(string domain)
        {
            try
            {
            }
            catch { }
            return "";
        }

        public override void btnSaveAction_Click(object sender, EventArgs e)
        {
            // Save stops at the first failed check: first an empty URL, then an encoding name not
            // found exactly, case-sensitively, in Static.EncodingsArr.
            if (hlBuilderURL.Text.IsNullOrEmpty())
            {
                MessageBox.Show("Url地址不能为空");
                return;
            }
            if (!Static.EncodingsArr.Contains(cbEncoding.Text))
            {
                MessageBox.Show("编码格式错误");
                return;
            }
            // The step name is trimmed, and the action comes from the LpAction getter, so it
            // carries the current control values.
            this.SaveAction(tbStepName.Text.Trim(), LpAction);
        }

        /// <summary>
        /// Builds the request body bytes from the body text, inlining uploaded files; a read or
        /// parse error is passed on to the caller.
        /// </summary>
        private byte[] GetComposedUpload(string sUpload, Encoding oEncForText)
        {
            // Text runs are encoded with the given encoding and file contents are copied raw. For
            // example, "a=1<@INCLUDE *C:\f.bin*@>b" gives the bytes of "a=1", then the file, then
            // "b".
            MemoryStream result = new MemoryStream();
            int nTextStart = 0;
            // Each pass finds the next marker at or after nTextStart, ignoring case, so nTextStart
            // must move past every expanded tag for the loop to advance.
            for (int nIndex = sUpload.IndexOf(
                "<@INCLUDE", nTextStart, StringComparison.OrdinalIgnoreCase);
                nIndex > -1; nIndex = sUpload.IndexOf("<@INCLUDE", nTextStart, StringComparison.OrdinalIgnoreCase))
            {
                if (nIndex > nTextStart)
                {
                    byte[] aText = oEncForText.GetBytes(
                        sUpload.Substring(nTextStart, nIndex - nTextStart));
                    result.Write(aText, 0, aText.Length);
                    // Same as nTextStart = nIndex: the text before the marker is written and the
                    // marker becomes the new start.
                    nTextStart += nIndex - nTextStart;
                }
                // The file name starts after the first '*' following the marker; with no '*'
                // left, nIndex reaches the end and the scan stops.
                while (nIndex < sUpload.Length && '*' != sUpload[nIndex])
                {
                    ++nIndex;
                }
                if (nIndex < sUpload.Length)
                {
                    ++nIndex;
                    // Characters between the marker and the first '*' are skipped, so "<@INCLUDE
                    // *x*@>" and "<@include  *x*@>" read the same file.
                    int nFNEnd = sUpload.IndexOf('*', nIndex);
                    // If no closing '*' follows, nFNEnd is -1 and Substring throws to the
                    // caller.
                    string fn = sUpload.Substring(nIndex, nFNEnd - nIndex);

                    byte[] aFile = File.ReadAllBytes(fn);
                    result.Write(aFile, 0, aFile.Length);
                    // Whatever lies between the closing '*' and "@>" is dropped. In the example,
                    // nTextStart lands just past "@>", on "b".
                    nTextStart = sUpload.IndexOf("@>",
                        nFNEnd, StringComparison.Ordinal);
                    if (nTextStart < 0)
                    {
                        // Without a closing "@>", everything after the file name is dropped.
                        nTextStart = sUpload.Length;
                    }
                    else
                    {
                        nTextStart += 2;
                    }
                }
                else
                {
                    // With no '*' left the rest, marker included, is written as text below.
                    break;
                }
            }
            // Writes the tail after the last tag, or the whole text when there were no tags.
            if (nTextStart < sUpload.Length)
            {
                byte[] aText = oEncForText.GetBytes(
                    sUpload.Substring(nTextStart, sUpload.Length - nTextStart));
                result.Write(aText, 0, aText.Length);
            }
            return result.ToArray();
        }

        private void cbxBuilderMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The body box is editable only for POST, matching the send and load paths, which use
            // the body only then.
            if (cbxBuilderMethod.Text.ToUpper() == "POST")
            {
                hlBuilderRequestBody.Enabled = true;
            }
            else
            {
                hlBuilderRequestBody.Enabled = false;
            }
        }

        private void lbuploadfile_Click(object sender, EventArgs e)
        {
            if (cbxBuilderMethod.Text.ToUpper() == "POST")
            {
                string[] filenames = ObtainFilenames("Select file for upload",
                    "All files (*.*)|*.*", null, true);
                if (filenames == null)
                {
                    return;
                }
                // The header line carries its own CRLFs and is appended only when that exact text
                // is missing, so repeated uploads add it once.
                string sHeaderErgaenzung = string.Format(
                    "\r\nContent-Type: multipart/form-data; boundary={0}\r\n", HttpRequestUI.MultipartBoundaryMarker);
                if (
                    !hlBuilderRequestHeaders.Text.Contains(sHeaderErgaenzung))
                {
                    hlBuilderRequestHeaders.Text =
                        string.Format("{0}{1}",
                            hlBuilderRequestHeaders.Text, sHeaderErgaenzung);
                }
                StringBuilder sbUploadText = new StringBuilder();
                // Each chosen file becomes one part named "upload", with its file name in filename
                // and its full path inside an include tag that sending replaces with the file's
                // bytes.
                foreach (var fn in filenames)
                {
                    string ct = ContentTypeForFileExtension(
                        Path.GetExtension(fn));
                    if (string.IsNullOrEmpty(ct))
                    {
                        ct = "application/octet-stream";
                    }
                    string fni = Path.GetFileName(fn);
                    sbUploadText.AppendFormat(
                        "--{0}\r\n" +
                        "Content-Disposition: form-data; name=\"upload\"; filename=\"{1}\"\r\n" +
                        "Content-Type: {2}\r\n\r\n<@INCLUDE *{3}*@>\r\n",
                        HttpRequestUI.MultipartBoundaryMarker, fni, ct, fn);
                }
                sbUploadText.AppendFormat("--{0}--\r\n", HttpRequestUI.MultipartBoundaryMarker);

                // The whole body is replaced, so earlier body text is lost.
                hlBuilderRequestBody.Text = sbUploadText.ToString();
            }
            else
            {
                MessageBox.Show("请选择POST发布方式！");
            }
        }

        private string[] ObtainFilenames(string sDialogTitle, string sFilter,
            string sInitialDirectory, bool bAllowMultiple)
        {
            // Returns the chosen paths, or null unless the dialog ends with OK; RestoreDirectory
            // is set only along with an initial directory.
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = sDialogTitle;
            ofd.Multiselect = bAllowMultiple;
            ofd.Filter = sFilter;
            if (!string.IsNullOrEmpty(sInitialDirectory))
            {
                ofd.InitialDirectory = sInitialDirectory;
                ofd.RestoreDirectory = true;
            }
            string[] result = null;
            if (DialogResult.OK == ofd.ShowDialog())
            {
                result = ofd.FileNames;
            }
            ofd.Dispose();
            return result;
        }

        private string ContentTypeForFileExtension(string sExtension)
        {
            // Null tells the caller to use application/octet-stream. .js and .css are answered
            // without the registry; the comparison is case-sensitive, so ".JS" goes to the
            // registry.
            if (string.IsNullOrEmpty(sExtension))
            {
                return null;
            }
            else if (sExtension == ".js")
            {
                return "text/javascript";
            }
            else if (sExtension == ".css")
            {
                return "text/css";
            }

            string result = null;
            try
            {
                // Reads the "Content Type" value of HKEY_CLASSES_ROOT\<extension>. If it is
                // absent, the key's default value names a class key, which is checked for "Content
                // Type" instead.
                Microsoft.Win32.RegistryKey rkey =
                    Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(
                    sExtension, false);
                if (rkey != null)
                {
                    result = (string)rkey.GetValue("Content Type");
                    if (string.IsNullOrEmpty(result))
                    {
                        string sClassType = (string)rkey.GetValue("");
                        if (!string.IsNullOrEmpty(sClassType))
                        {
                            Microsoft.Win32.RegistryKey rkey2 =
                                Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(
                                sClassType, false);
                            if (rkey2 != null)
                            {
                                result = (string)rkey2.GetValue("Content Type");
                                rkey2.Close();
                            }
                        }
                    }
                    rkey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
            }

            // Null when a key or value is missing, or when a SecurityException is swallowed before
            // result was set.
            return result;
        }

        protected override void Dispose(bool disposing)
        {
            // components holds toolTip1, so disposing it releases the tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Creates and lays out the controls and wires the handlers above, placing most of them
        /// into the inherited scPipeUI.Panel1. The action getter and setter read only checkBox1–3,
        /// numericUpDown1 and selectVar1 from the option row. cbEncoding's two items here are
        /// replaced by Static.EncodingsArr when an action is loaded. The body box starts disabled
        /// to match the initial GET method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HttpRequestUI));
            this.panel3 = new System.Windows.Forms.Panel();
            this.chkSSL3 = new System.Windows.Forms.CheckBox();
            this.cbIsHeadInfo = new System.Windows.Forms.CheckBox();
            this.nudTimeOut = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.cbAutoRedrict = new System.Windows.Forms.CheckBox();
            this.select1 = new Lv.UI.Select();
            this.hlVariableName = new Lv.UI.HightLight();
            this.label1 = new System.Windows.Forms.Label();
            this.hlBuilderURL = new Lv.UI.HightLight();
            this.hlBuilderRequestBody = new Lv.UI.HightLight();
            this.hlBuilderRequestHeaders = new Lv.UI.HightLight();
            this.cbEncoding = new System.Windows.Forms.ComboBox();
            this.btnBuilderExecute = new System.Windows.Forms.Button();
            this.cbxBuilderMethod = new System.Windows.Forms.ComboBox();
            this.lbuploadfile = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.insertVar1 = new LpSdk.InsertVar();
            this.selectVar1 = new LpSdk.SelectVar();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.insertVar2 = new LpSdk.InsertVar();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).BeginInit();
            this.scPipeUI.Panel1.SuspendLayout();
            this.scPipeUI.Panel2.SuspendLayout();
            this.scPipeUI.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // scPipeUI.Panel1
            // 
            this.scPipeUI.Panel1.Controls.Add(this.insertVar2);
            this.scPipeUI.Panel1.Controls.Add(this.numericUpDown1);
            this.scPipeUI.Panel1.Controls.Add(this.label4);
            this.scPipeUI.Panel1.Controls.Add(this.checkBox3);
            this.scPipeUI.Panel1.Controls.Add(this.checkBox2);
            this.scPipeUI.Panel1.Controls.Add(this.checkBox1);
            this.scPipeUI.Panel1.Controls.Add(this.label3);
            this.scPipeUI.Panel1.Controls.Add(this.selectVar1);
            this.scPipeUI.Panel1.Controls.Add(this.insertVar1);
            this.scPipeUI.Panel1.Controls.Add(this.hlBuilderURL);
            this.scPipeUI.Panel1.Controls.Add(this.cbxBuilderMethod);
            this.scPipeUI.Panel1.Controls.Add(this.label2);
            this.scPipeUI.Panel1.Controls.Add(this.hlBuilderRequestBody);
            this.scPipeUI.Panel1.Controls.Add(this.lbuploadfile);
            this.scPipeUI.Panel1.Controls.Add(this.hlBuilderRequestHeaders);
            this.scPipeUI.Panel1.Controls.Add(this.btnBuilderExecute);
            this.scPipeUI.Panel1.Controls.Add(this.cbEncoding);
            this.panel3.Controls.Add(this.chkSSL3);
            this.panel3.Controls.Add(this.cbIsHeadInfo);
            this.panel3.Controls.Add(this.nudTimeOut);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.cbAutoRedrict);
            this.panel3.Controls.Add(this.select1);
            this.panel3.Controls.Add(this.hlVariableName);
            this.panel3.Location = new System.Drawing.Point(9, 314);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(862, 28);
            this.panel3.TabIndex = 57;
            // 
            // chkSSL3
            // 
            this.chkSSL3.AutoSize = true;
            this.chkSSL3.BackColor = System.Drawing.Color.Transparent;
            this.chkSSL3.Location = new System.Drawing.Point(686, 8);
            this.chkSSL3.Name = "chkSSL3";
            this.chkSSL3.Size = new System.Drawing.Size(72, 16);
            this.chkSSL3.TabIndex = 78;
            this.chkSSL3.Text = "使用Ssl3";
            this.toolTip1.SetToolTip(this.chkSSL3, "一些https网站使用Ssl3协议，需要勾选此项才能访问。");
            this.chkSSL3.UseVisualStyleBackColor = false;
            // 
            // cbIsHeadInfo
            // 
            this.cbIsHeadInfo.AutoSize = true;
            this.cbIsHeadInfo.Location = new System.Drawing.Point(355, 6);
            this.cbIsHeadInfo.Name = "cbIsHeadInfo";
            this.cbIsHeadInfo.Size = new System.Drawing.Size(108, 16);
            this.cbIsHeadInfo.TabIndex = 77;
            this.cbIsHeadInfo.Text = "返回请求头信息";
            this.cbIsHeadInfo.UseVisualStyleBackColor = true;
            // 
            // nudTimeOut
            // 
            this.nudTimeOut.Location = new System.Drawing.Point(621, 3);
            this.nudTimeOut.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.nudTimeOut.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTimeOut.Name = "nudTimeOut";
            this.nudTimeOut.Size = new System.Drawing.Size(59, 21);
            this.nudTimeOut.TabIndex = 76;
            this.nudTimeOut.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(536, 7);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 12);
            this.label9.TabIndex = 75;
            this.label9.Text = "请求超时(秒)";
            // 
            // cbAutoRedrict
            // 
            this.cbAutoRedrict.AutoSize = true;
            this.cbAutoRedrict.Location = new System.Drawing.Point(764, 8);
            this.cbAutoRedrict.Name = "cbAutoRedrict";
            this.cbAutoRedrict.Size = new System.Drawing.Size(90, 16);
            this.cbAutoRedrict.TabIndex = 74;
            this.cbAutoRedrict.Text = "302自动跳转";
            this.cbAutoRedrict.UseVisualStyleBackColor = true;
            // 
            // select1
            // 
            this.select1.BackColor = System.Drawing.SystemColors.Window;
            this.select1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("select1.BackgroundImage")));
            this.select1.Location = new System.Drawing.Point(339, 9);
            this.select1.Name = "select1";
            this.select1.Size = new System.Drawing.Size(10, 11);
            this.select1.TabIndex = 73;
            // 
            // hlVariableName
            // 
            this.hlVariableName.CommonHighlightStrs = "";
            this.hlVariableName.DetectUrls = false;
            this.hlVariableName.Enabled = false;
            this.hlVariableName.HighlightColor = System.Drawing.Color.Green;
            this.hlVariableName.IsBold = true;
            this.hlVariableName.Location = new System.Drawing.Point(83, 3);
            this.hlVariableName.Name = "hlVariableName";
            this.hlVariableName.RegexStrs = "{-Variable\\..+?\\-}%|%{-UserVar\\..+?\\-}%|%{-SysVar\\..+?\\-}";
            this.hlVariableName.Size = new System.Drawing.Size(251, 22);
            this.hlVariableName.TabIndex = 64;
            this.hlVariableName.Text = "";
            this.hlVariableName.TransferedStrs = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 60;
            this.label1.Text = "保存至变量:";
            // 
            // hlBuilderURL
            // 
            this.hlBuilderURL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hlBuilderURL.CommonHighlightStrs = "";
            this.hlBuilderURL.DetectUrls = false;
            this.hlBuilderURL.HighlightColor = System.Drawing.Color.Green;
            this.hlBuilderURL.IsBold = true;
            this.hlBuilderURL.Location = new System.Drawing.Point(101, 10);
            this.hlBuilderURL.Name = "hlBuilderURL";
            this.hlBuilderURL.RegexStrs = "{-var\\..+?\\-}%|%{-UserVar\\..+?\\-}%|%{-sys\\..+?\\-}";
            this.hlBuilderURL.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.hlBuilderURL.Size = new System.Drawing.Size(334, 22);
            this.hlBuilderURL.TabIndex = 182;
            this.hlBuilderURL.Text = "";
            this.hlBuilderURL.TransferedStrs = "";
            this.hlBuilderURL.TextChanged += new System.EventHandler(this.hlBuilderURL_TextChanged);
            this.hlBuilderURL.KeyDown += new System.Windows.Forms.KeyEventHandler(this.hlBuilderURL_KeyDown);
            this.hlBuilderURL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.hlBuilderURL_KeyPress);
            // 
            // hlBuilderRequestBody
            // 
            this.hlBuilderRequestBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hlBuilderRequestBody.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.hlBuilderRequestBody.CommonHighlightStrs = "";
            this.hlBuilderRequestBody.DetectUrls = false;
            this.hlBuilderRequestBody.Enabled = false;
            this.hlBuilderRequestBody.HighlightColor = System.Drawing.Color.Green;
            this.hlBuilderRequestBody.IsBold = true;
            this.hlBuilderRequestBody.Location = new System.Drawing.Point(10, 188);
            this.hlBuilderRequestBody.MaxLength = 16777216;
            this.hlBuilderRequestBody.Name = "hlBuilderRequestBody";
            this.hlBuilderRequestBody.RegexStrs = "{-var\\..+?\\-}%|%{-UserVar\\..+?\\-}%|%{-sys\\..+?\\-}";
            this.hlBuilderRequestBody.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.hlBuilderRequestBody.Size = new System.Drawing.Size(625, 68);
            this.hlBuilderRequestBody.TabIndex = 18;
            this.hlBuilderRequestBody.Text = "";
            this.hlBuilderRequestBody.TransferedStrs = "";
            this.hlBuilderRequestBody.WordWrap = false;
            this.hlBuilderRequestBody.TextChanged += new System.EventHandler(this.cbxBuilderMethod_TextChanged);
            this.hlBuilderRequestBody.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleSelectAllKeydown);
            // 
            // hlBuilderRequestHeaders
            // 
            this.hlBuilderRequestHeaders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hlBuilderRequestHeaders.CommonHighlightStrs = "";
            this.hlBuilderRequestHeaders.DetectUrls = false;
            this.hlBuilderRequestHeaders.HighlightColor = System.Drawing.Color.Green;
            this.hlBuilderRequestHeaders.IsBold = true;
            this.hlBuilderRequestHeaders.Location = new System.Drawing.Point(9, 42);
            this.hlBuilderRequestHeaders.Name = "hlBuilderRequestHeaders";
            this.hlBuilderRequestHeaders.RegexStrs = "{-var\\..+?\\-}%|%{-UserVar\\..+?\\-}%|%{-sys\\..+?\\-}";
            this.hlBuilderRequestHeaders.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.hlBuilderRequestHeaders.Size = new System.Drawing.Size(626, 128);
            this.hlBuilderRequestHeaders.TabIndex = 17;
            this.hlBuilderRequestHeaders.Text = "";
            this.hlBuilderRequestHeaders.TransferedStrs = "";
            this.hlBuilderRequestHeaders.WordWrap = false;
            this.hlBuilderRequestHeaders.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleSelectAllKeydown);
            // 
            // cbEncoding
            // 
            this.cbEncoding.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbEncoding.FormattingEnabled = true;
            this.cbEncoding.Items.AddRange(new object[] {
            "UTF-8",
            "GBK"});
            this.cbEncoding.Location = new System.Drawing.Point(457, 11);
            this.cbEncoding.Name = "cbEncoding";
            this.cbEncoding.Size = new System.Drawing.Size(95, 20);
            this.cbEncoding.TabIndex = 16;
            this.cbEncoding.Text = "UTF-8";
            // 
            // btnBuilderExecute
            // 
            this.btnBuilderExecute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuilderExecute.Location = new System.Drawing.Point(558, 9);
            this.btnBuilderExecute.Name = "btnBuilderExecute";
            this.btnBuilderExecute.Size = new System.Drawing.Size(77, 24);
            this.btnBuilderExecute.TabIndex = 15;
            this.btnBuilderExecute.Text = "测试提交";
            this.btnBuilderExecute.Click += new System.EventHandler(this.btnBuilderExecute_Click);
            // 
            // cbxBuilderMethod
            // 
            this.cbxBuilderMethod.Items.AddRange(new object[] {
            "GET",
            "POST"});
            this.cbxBuilderMethod.Location = new System.Drawing.Point(9, 11);
            this.cbxBuilderMethod.Name = "cbxBuilderMethod";
            this.cbxBuilderMethod.Size = new System.Drawing.Size(86, 20);
            this.cbxBuilderMethod.TabIndex = 0;
            this.cbxBuilderMethod.Text = "GET";
            this.cbxBuilderMethod.SelectedIndexChanged += new System.EventHandler(this.cbxBuilderMethod_SelectedIndexChanged);
            // 
            // lbuploadfile
            // 
            this.lbuploadfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbuploadfile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbuploadfile.ForeColor = System.Drawing.Color.Blue;
            this.lbuploadfile.Location = new System.Drawing.Point(568, 172);
            this.lbuploadfile.Name = "lbuploadfile";
            this.lbuploadfile.Size = new System.Drawing.Size(67, 13);
            this.lbuploadfile.TabIndex = 5;
            this.lbuploadfile.Text = "[上传文件]";
            this.lbuploadfile.Click += new System.EventHandler(this.lbuploadfile_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(9, 173);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Post Data";
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipTitle = "https安全协议";
            // 
            // insertVar1
            // 
            this.insertVar1.Location = new System.Drawing.Point(69, 175);
            this.insertVar1.Name = "insertVar1";
            this.insertVar1.Size = new System.Drawing.Size(10, 11);
            this.insertVar1.TabIndex = 183;
            // 
            // selectVar1
            // 
            this.selectVar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.selectVar1.Location = new System.Drawing.Point(78, 263);
            this.selectVar1.Name = "selectVar1";
            this.selectVar1.Size = new System.Drawing.Size(125, 23);
            this.selectVar1.TabIndex = 184;
            this.selectVar1.VarName = "";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 269);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 185;
            this.label3.Text = "保存至变量";
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(210, 268);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(108, 16);
            this.checkBox1.TabIndex = 186;
            this.checkBox1.Text = "返回请求头信息";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(325, 268);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 187;
            this.label4.Text = "请求超时(秒)";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.numericUpDown1.Location = new System.Drawing.Point(409, 264);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(47, 21);
            this.numericUpDown1.TabIndex = 188;
            // 
            // checkBox2
            // 
            this.checkBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(497, 268);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(48, 16);
            this.checkBox2.TabIndex = 186;
            this.checkBox2.Text = "Ssl3";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(551, 267);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(72, 16);
            this.checkBox3.TabIndex = 186;
            this.checkBox3.Text = "自动跳转";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // insertVar2
            // 
            this.insertVar2.Location = new System.Drawing.Point(442, 14);
            this.insertVar2.Name = "insertVar2";
            this.insertVar2.Size = new System.Drawing.Size(10, 11);
            this.insertVar2.TabIndex = 189;
            // 
            // HttpRequestUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "HttpRequestUI";
            this.scPipeUI.Panel1.ResumeLayout(false);
            this.scPipeUI.Panel1.PerformLayout();
            this.scPipeUI.Panel2.ResumeLayout(false);
            this.scPipeUI.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scPipeUI)).EndInit();
            this.scPipeUI.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
