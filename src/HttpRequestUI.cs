/*
 * Edits one HTTP request step. The LpAction setter loads a HttpRequestAction into the method, URL,
 * encoding, header, body and option controls, and the getter writes the control values back onto
 * that same object before returning it. The test button sends the current settings through the
 * shared HttpProc and shows the response or error text in a message box. The save button checks
 * the URL and encoding, then passes the getter's result to SaveAction. For POST, the upload link
 * writes a multipart body whose file parts are include tags, and GetComposedUpload swaps each tag
 * for that file's bytes only when a test request is sent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using LpSdk;
using Lv.Http;
using Lv.UI;

namespace LpActionUI
{
    
    public class HttpRequestUI : ILpActionUI
    {

#region 控件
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
        private NumericUpDown numericUpDown1;
        private Label label4;
        private CheckBox checkBox3;
        private CheckBox checkBox2;
        private CheckBox checkBox1;
        private Label label3;
        private SelectVar selectVar1;
        private InsertVar insertVar1;
        private InsertVar insertVar2;
#endregion

        /// <summary>
        /// A single HttpProc instance is reused for every test request made from this editor.
        /// </summary>
        private readonly HttpProc _hp = new HttpProc();

        /// <summary>
        /// Holds toolTip1, which is created with this container, so Dispose releases it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// The same marker goes into the Content-Type header and into every part line, as
        /// "--marker" before each part and "--marker--" at the end, so the two must stay identical.
        /// </summary>
        internal const string MultipartBoundaryMarker = "---------------------------7dlocoyspider";

        /// <summary>
        /// 构造函数
        /// </summary>
        public HttpRequestUI()
        {
            // The controls start empty apart from their designer defaults; an action is shown only
            // once the LpAction setter runs.
            InitializeComponent();
        }



        #region ILpActionUI 成员
        /// <summary>
        /// 取得操作对象
        /// </summary>
        public override ILpAction LpAction
        {
            get
            {
                // The getter changes the stored action object itself, so reading this property
                // also commits the current control values to it.
                var action = (global::LpAction.HttpRequestAction)base.LpAction;
                action.RequestType = cbxBuilderMethod.Text;
                action.Address = hlBuilderURL.Text;
                action.Encodings = cbEncoding.Text;
                action.RequestHeaders = hlBuilderRequestHeaders.Text;
                action.AllowAutoRedirect = checkBox3.Checked;
                // The NumericUpDown is limited to 0..100 seconds, so this conversion cannot
                // overflow.
                action.TimeOut = Convert.ToInt32(numericUpDown1.Value);
                action.PostData = hlBuilderRequestBody.Text;
                action.SaveVariableName = selectVar1.VarName;
                action.HttpsSsl3 = checkBox2.Checked;
                action.IsHeadInfo = checkBox1.Checked;
                return action;
            }
            set
            {
                var action = (global::LpAction.HttpRequestAction)value;
                cbxBuilderMethod.Text = action.RequestType;
                Lv.UI.Text.ReplaceSelected(hlBuilderURL, action.Address);
                cbEncoding.DataSource = Static.EncodingsArr;
                // DataSource is bound before searching so FindString looks in the encoding list; a
                // name that is not found (-1) falls back to the first entry.
                var index = cbEncoding.FindString(action.Encodings);
                if (index < 1) index = 0;
                cbEncoding.SelectedIndex = index;
                Lv.UI.Text.ReplaceSelected(hlBuilderRequestHeaders, action.RequestHeaders);
                // An empty header box gets a default User-Agent line and a cookie line holding a
                // sys placeholder, which the box's highlight pattern marks.
                if (hlBuilderRequestHeaders.Text.IsNullOrEmpty())
                {
                    hlBuilderRequestHeaders.Text = @"User-Agent: RendatorBrowser
cookie: {-sys.cookie-}";
                }
                // For other methods the body box keeps its earlier text, and the getter writes
                // that text back as PostData.
                if (cbxBuilderMethod.Text.ToUpper() == "POST")
                {
                    Lv.UI.Text.ReplaceSelected(hlBuilderRequestBody, action.PostData);
                }
                selectVar1.VarName = action.SaveVariableName;
                checkBox2.Checked = action.HttpsSsl3;
                checkBox3.Checked = action.AllowAutoRedirect;
                // NumericUpDown throws ArgumentOutOfRangeException when a stored timeout is
                // outside the control's 0..100 range.
                numericUpDown1.Value = action.TimeOut;
                checkBox1.Checked = action.IsHeadInfo;
                // The base reference is set last, so later getter calls cast and update this same
                // object.
                base.LpAction = value;
            }
        }

        /// <summary>
        /// The designer wires this to the body box's TextChanged event, not to the combo box, so
        /// the colour is recalculated while the body is edited.
        /// </summary>
        private void cbxBuilderMethod_TextChanged(object sender, EventArgs e)
        {
            // POST gets a normal writable background. For any other method, the body box is shown
            // red when it has text, which is not sent, and grey when it is empty.
            if (cbxBuilderMethod.Text.Trim().ToUpperInvariant() == "POST")
                hlBuilderRequestBody.BackColor = Color.FromKnownColor(KnownColor.Window);
            else
                hlBuilderRequestBody.BackColor =
                    hlBuilderRequestBody.Text.Length > 0
                        ? Color.Red
                        : Color.FromKnownColor(KnownColor.Control);
        }
        private void hlBuilderURL_TextChanged(object sender, EventArgs e)
        {
            if (hlBuilderURL.Text.Length < 1)
                hlBuilderURL.BackColor = Color.Red;
            else
            {
                if (hlBuilderURL.Text.IndexOfAny(new char[] { ' ', '\t' }) > -1)
                    hlBuilderURL.BackColor = Color.Red;
                else
                    hlBuilderURL.BackColor = Color.FromKnownColor(KnownColor.Window);
            }
        }

        private void hlBuilderURL_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.A | Keys.Control))
            {
                hlBuilderURL.SelectAll();
                // SuppressKeyPress also stops the KeyPress event for this key, so
                // hlBuilderURL_KeyPress never sees Ctrl+A.
                e.Handled = e.SuppressKeyPress = true;
            }

        }

        /// <summary>
        /// 检查文本框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleSelectAllKeydown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.A | Keys.Control))
            {
                // The headers and body boxes share this handler; if the sender is not a
                // HightLight, nothing is selected but the key is still swallowed.
                var textbox = sender as HightLight;
                if (textbox != null) textbox.SelectAll();
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        private void hlBuilderURL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Marking Enter as handled keeps a line break out of the URL before the test
                // request runs with null event arguments.
                e.Handled = true;
                btnBuilderExecute_Click(this, null);
            }
        }

        /// <summary>
        /// HTTP请求操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBuilderExecute_Click(object sender, EventArgs e)
        {
            // The request runs on the UI thread, so the button stays disabled until Request
            // returns or throws.
            btnBuilderExecute.Enabled = false;
            string result;
            try
            {
                // The body goes for POST only, with the include tags turned into the files' bytes.
                Encoding encoding = Encoding.GetEncoding(cbEncoding.Text);
                byte[] body = cbxBuilderMethod.Text.ToUpper() == "POST"
                    ? GetComposedUpload(hlBuilderRequestBody.Text, encoding)
                    : null;
                // The timeout is entered in seconds and passed in milliseconds: 30 becomes 30000,
                // and 0 becomes 0.
                result = _hp.Request(cbxBuilderMethod.Text, hlBuilderURL.Text, hlBuilderRequestHeaders.Text, body,
                    Convert.ToInt32(numericUpDown1.Value) * 1000, checkBox3.Checked, checkBox1.Checked, encoding);
            }
            catch (Exception ex)
            {
                // Any failure, such as an unknown encoding name, an unreadable include file or a
                // request error, is shown as its message text instead of a response.
                result = ex.Message;
            }
            btnBuilderExecute.Enabled = true;
            MessageBox.Show(result);
        }

        /// <summary>
        /// 获取Cookie
        /// </summary>
        public string GetCookie(string domain)
        {
            try
            {
            }
            catch(Exception){}
            return ("");
        }

        /// <summary>
        /// 保存对象动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void btnSaveAction_Click(object sender, EventArgs e)
        {
            if (hlBuilderURL.Text.IsNullOrEmpty())
            {
                MessageBox.Show("Url地址不能为空");
                return;
            }
            // The encoding must exactly match an entry in Static.EncodingsArr; typing a name that
            // is not in that list blocks saving.
            if (!Static.EncodingsArr.Contains(cbEncoding.Text))
            {
                MessageBox.Show("编码格式错误");
                return;
            }
            // The getter copies the controls onto the action before SaveAction receives it.
            SaveAction(tbStepName.Text.Trim(), LpAction);
        }


        #region 构建文件表单
        /// <summary>
        /// 构建要上传的数据
        /// </summary>
        /// <param name="sUpload">含文件路径的文本</param>
        /// <param name="oEncForText">Encoding to use to convert text into bytes</param>
        /// <returns></returns>
        private byte[] GetComposedUpload(string sUpload, Encoding oEncForText)
        {
            // Scans for "<@INCLUDE *path*@>" tags, ignoring case in the tag name. For "a<@INCLUDE
            // *f.bin*@>b" it writes the encoded "a", the raw bytes of f.bin, then the encoded "b".
            MemoryStream m = new MemoryStream();
            int iLastWrittenIndex = 0;
            for (int iStartBinaryIncludeTag = sUpload.IndexOf("<@INCLUDE", iLastWrittenIndex, StringComparison.OrdinalIgnoreCase);
                iStartBinaryIncludeTag > -1;
                iStartBinaryIncludeTag = sUpload.IndexOf("<@INCLUDE", iLastWrittenIndex, StringComparison.OrdinalIgnoreCase))
            {
                if (iStartBinaryIncludeTag > iLastWrittenIndex)
                {
                    //write text into stream before binary tag
                    byte[] text = oEncForText.GetBytes(sUpload.Substring(iLastWrittenIndex, (iStartBinaryIncludeTag - iLastWrittenIndex)));
                    m.Write(text, 0, text.Length);
                    // This sets iLastWrittenIndex to the tag's start, so the next scan begins at
                    // the tag itself.
                    iLastWrittenIndex += (iStartBinaryIncludeTag - iLastWrittenIndex);
                }
                //skip spaces etc
                while (iStartBinaryIncludeTag < sUpload.Length && '*' != sUpload[iStartBinaryIncludeTag])
                {
                    iStartBinaryIncludeTag++;
                }
                if (iStartBinaryIncludeTag < sUpload.Length)
                {
                    //move on to the char after the *
                    iStartBinaryIncludeTag++;
                    //get the filename by reading until the next asterisk
                    int iAsterisk = sUpload.IndexOf('*', iStartBinaryIncludeTag);
                    // A tag with only one '*' leaves iAsterisk at -1, so Substring throws; the
                    // caller shows that message.
                    string sFilename = sUpload.Substring(iStartBinaryIncludeTag, (iAsterisk - iStartBinaryIncludeTag));
                    byte[] bytes = File.ReadAllBytes(sFilename);
                    m.Write(bytes, 0, bytes.Length);
                    // If "@>" is missing after the file name, the rest of the string counts as
                    // consumed and no trailing text is written.
                    iLastWrittenIndex = sUpload.IndexOf("@>", iAsterisk, StringComparison.Ordinal);
                    if (iLastWrittenIndex < 0)
                        iLastWrittenIndex = sUpload.Length;
                    else
                        iLastWrittenIndex += 2;//increment to the char after the tag
                }
                else
                    break; // no '*' follows: the rest, tag included, is written as text below
            }
            // Text after the last tag, or the whole string when there is no tag, is encoded here.
            if (iLastWrittenIndex < sUpload.Length)
            {
                //content still left to write
                var text = oEncForText.GetBytes(sUpload.Substring(iLastWrittenIndex, (sUpload.Length - iLastWrittenIndex)));
                m.Write(text, 0, text.Length);
            }
            return m.ToArray();
        }
        #endregion

        #region Post上传控制
        /// <summary>
        /// 上传文件POST
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbxBuilderMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only POST enables the body box; the designer starts it disabled to match the default
            // GET.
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

                string[] sFiles = ObtainFilenames("Select file for upload", "All files (*.*)|*.*", null, true);
                if (sFiles == null)
                    return;

                // The leading CRLF places the header on its own line, and the Contains check adds
                // it only once across repeated uploads.
                string sContentType = string.Format("\r\nContent-Type: multipart/form-data; boundary={0}\r\n", MultipartBoundaryMarker);
                if (!hlBuilderRequestHeaders.Text.Contains(sContentType))
                    hlBuilderRequestHeaders.Text = string.Format("{0}{1}", hlBuilderRequestHeaders.Text, sContentType);

                StringBuilder sb = new StringBuilder();
                // Each file becomes a form part named "upload", holding the file's short name and
                // an include tag with its full path; the bytes are read only when the request is
                // sent.
                foreach (var thisFile in sFiles)
                {
                    string sMimeContentType = ContentTypeForFileExtension(Path.GetExtension(thisFile));
                    if (string.IsNullOrEmpty(sMimeContentType))
                        sMimeContentType = "application/octet-stream";
                    string sFilename = Path.GetFileName(thisFile);
                    sb.AppendFormat("--{0}\r\n" +
                        "Content-Disposition: form-data; name=\"upload\"; filename=\"{1}\"\r\n" +
                        "Content-Type: {2}\r\n\r\n" +
                        "<@INCLUDE *{3}*@>\r\n", MultipartBoundaryMarker, sFilename, sMimeContentType, thisFile);
                }
                sb.AppendFormat("--{0}--\r\n", MultipartBoundaryMarker);
                // The generated body replaces whatever text was in the box.
                hlBuilderRequestBody.Text = sb.ToString();
            }
            else
            {
                MessageBox.Show("请选择POST发布方式！");
            }
        }
        /// <summary>
        /// Returns the full paths of the chosen files, or null if the dialog is cancelled.
        /// </summary>
        private string[] ObtainFilenames(string sDialogTitle, string sFilter, string sInitialDirectory, bool bAllowMultiple)
        {
            var fd = new OpenFileDialog();
            fd.Title = sDialogTitle;
            fd.Multiselect = bAllowMultiple;
            fd.Filter = sFilter;
            if (!string.IsNullOrEmpty(sInitialDirectory))
            {
                fd.InitialDirectory = sInitialDirectory;
                fd.RestoreDirectory = true;
            }
            string[] sFiles = null;
            if (DialogResult.OK == fd.ShowDialog())
            {
                sFiles = fd.FileNames;
            }
            fd.Dispose();
            return sFiles;
        }
        /// <summary>
        /// Returns null when no type is found; the upload code then uses application/octet-stream.
        /// Only the lower-case ".js" and ".css" skip the registry.
        /// </summary>
        private string ContentTypeForFileExtension(string sExtension)
        {
            if (string.IsNullOrEmpty(sExtension))
                return null;
            if (sExtension == ".js")
                return "text/javascript";
            if (sExtension == ".css")
                return "text/css";
            string sContentType = null;
            try
            {
                // Looks up the extension key in HKEY_CLASSES_ROOT and reads its "Content Type"
                // value. If that is empty, it follows the key's default value to a class key and
                // reads "Content Type" there.
                Microsoft.Win32.RegistryKey hk = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(sExtension, false);
                if (hk != null)
                {
                    sContentType = (string)hk.GetValue("Content Type");
                    if (string.IsNullOrEmpty(sContentType))
                    {
                        string sClassType = (string)hk.GetValue("");
                        if (!string.IsNullOrEmpty(sClassType))
                        {
                            Microsoft.Win32.RegistryKey hk2 = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(sClassType, false);
                            if (hk2 != null)
                            {
                                sContentType = (string)hk2.GetValue("Content Type");
                                hk2.Close();
                            }
                        }
                    }
                    hk.Close();
                }
            }
            catch (System.Security.SecurityException) { }
            return sContentType;
        }
        #endregion


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout and wires these events: URL text, key-down and key-press handlers; the
        /// body's text-change and select-all handlers; select-all on the headers; the method's
        /// selection change; and the execute and upload clicks. The UTF-8/GBK items in cbEncoding
        /// apply until the setter binds Static.EncodingsArr as the list's data source.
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
            // 
            // panel3
            // 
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
