/*
 * Edits one FindElement rule in one of three modes: Xpath, attribute matching (element location),
 * or regex over the page source. The three radio buttons choose the mode and switch the hidden-tab
 * tcDataMethod. SetConfig loads a rule into the widgets and remembers its tag and type. GetConfig
 * reads the widgets back, validates them and returns false with a message on bad input. While the
 * control lives it listens to two GeckoFxHelper events; a pick in the browser fills the grid or
 * text box of the checked mode, updates _tagName for the next GetConfig, and is passed on through
 * this control's own events.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using LpBrowser;
using Lv.UI;
using LpSdk;
using System.Collections.Generic;
using LpSdk.Enum;
using DataTable = System.Data.DataTable;
using Image = System.Drawing.Image;
using Label = System.Windows.Forms.Label;
using LpSdk.Struct;

namespace LpActionUI
{
    public partial class ucSetElement : UserControl
    {
        /// <summary>
        /// Backing delegate for OnSetSelectOutHtmlEvent; the explicit add/remove accessors keep it
        /// as a field, so the raise helper below can null-check and invoke it directly.
        /// </summary>
        private GetSelectOutHtml _selectOutHtmlHandler;
        public event GetSelectOutHtml OnSetSelectOutHtmlEvent
        {
            add => _selectOutHtmlHandler += value;
            remove => _selectOutHtmlHandler -= value;
        }

        private GetSelectHtmlElement _selectHtmlElementHandler;
        public event GetSelectHtmlElement OnGetSelectHtmlElementEvent
        {
            add => _selectHtmlElementHandler += value;
            remove => _selectHtmlElementHandler -= value;
        }

        /// <summary>
        /// Raised only from the GetHtmlElement handler, and only when the picked element's TagName
        /// is "select" in any letter case; it passes that element's OuterHtml row, or an empty
        /// string if the table had none.
        /// </summary>
        protected virtual void OnGetSelectOutHtml(string html)
        {
            if (_selectOutHtmlHandler != null)
                _selectOutHtmlHandler(html);
        }

        /// <summary>
        /// Called at the end of every handled pick, after _tagName has been rewritten, so a
        /// subscriber that calls GetConfig from here gets the new tag and type.
        /// </summary>
        private void OnGetSelectHtmlElement(IHtmlElement htmlElement)
        {
            if (_selectHtmlElementHandler != null)
                _selectHtmlElementHandler(htmlElement);
        }

        private HideSetAttribute _hideSetAttributeHandler;
        public event HideSetAttribute OnHideSetAttribute
        {
            add => _hideSetAttributeHandler += value;
            remove => _hideSetAttributeHandler -= value;
        }

        /// <summary>
        /// Raised with true when the source-HTML mode is chosen and with false for the Xpath and
        /// element modes.
        /// </summary>
        protected virtual void OnOnHideSetAttribute(bool flag)
        {
            if (_hideSetAttributeHandler != null)
                _hideSetAttributeHandler(flag);
        }

        private List<VariableInfo> _variableList;
        private Random random;

        public ucSetElement()
        {
            InitializeComponent();
            random = new Random();
            // The browser reports picked elements while this editor lives.
            GeckoFxHelper.OnSelectHtmlEmentDelegate += GeckoFxHelper_OnSelectHtmlEmentDelegate;
            GeckoFxHelper.OnGetHtmlElementDelegate += _mGeckoFxHelper_OnGetHtmlElementDelegate;
            // The helper events are reached through the type rather than an instance, so these
            // subscriptions outlive the control unless removed; without this the helper would keep
            // calling handlers that touch disposed widgets.
            this.Disposed += (s, e) =>
            {
                GeckoFxHelper.OnSelectHtmlEmentDelegate -= GeckoFxHelper_OnSelectHtmlEmentDelegate;
                GeckoFxHelper.OnGetHtmlElementDelegate -= _mGeckoFxHelper_OnGetHtmlElementDelegate;
            };
        }

        /// <summary>
        /// Read only by SetConfig, to show or hide the source-HTML and element radio buttons, so
        /// set them before calling SetConfig.
        /// </summary>
        [Browsable(false)] public bool HtmlSourceEnabled = false;
        [Browsable(false)] public bool ElementEnabled = true;

        /// <summary>
        /// Fills the index combo with 0 through ControlIndex, so the item position equals the
        /// index; for example, ControlIndex 3 gives items 0, 1, 2, 3 with 3 selected. A null rule
        /// is replaced by a new FindElement, and a negative index is clamped to 0 first.
        /// </summary>
        public void SetConfig(LpSdk.FindElement findElement, List<VariableInfo> variableList)
        {
            comboBox2.Items.Clear();
            comboBox2.Items.Add(0);
            // 0 列表默认
            if (findElement == null) findElement = new FindElement();
            if (findElement.ControlIndex < 0) findElement.ControlIndex = 0;
            for (var i = 1; i <= findElement.ControlIndex; i++)
            {
                comboBox2.Items.Add(i);
            }

            comboBox2.SelectedIndex = findElement.ControlIndex;

            // With RandomIndex set, the combo is enabled and the checkbox shown and ticked; with
            // ControlIndex 0 or 1 both are turned off. For an index of 2 or more without
            // RandomIndex, neither branch runs and the earlier Enabled and Visible states stay.
            if (findElement.RandomIndex)
            {
                comboBox2.Enabled = true;
                checkBox2.Visible = true;
                checkBox2.Checked = findElement.RandomIndex;
            }
            else if (findElement.ControlIndex <= 1)
            {
                comboBox2.Enabled = false;
                checkBox2.Visible = false;
                checkBox2.Checked = false;
            }

            rbHtmlSouce.Visible = this.HtmlSourceEnabled;
            rbElement.Visible = this.ElementEnabled;

            // The designer columns are replaced by rebuilt ones. GetConfig reads cells by
            // position, so the order Attribute, Value, match-type combo, regex index must stay as
            // added here.
            if (findElement.FindType == FindType.FindElement)
            {
                
                //元素定位
                dataGridView2.Rows.Clear();
                dataGridView2.Columns.Clear();
                dataGridView2.Columns.Add("Attribute", "Attribute");
                dataGridView2.Columns.Add("Value", "Value");
                var typeColumn = new DataGridViewComboBoxColumn();
                typeColumn.HeaderText = "匹配方式";
                typeColumn.Items.AddRange("相等", "不包含", "正则");
                dataGridView2.Columns.Add(typeColumn);
                dataGridView2.Columns.Add("正则索引", "正则索引");
                if (findElement.SearchElementList == null)
                {
                    findElement.SearchElementList = new List<SearchElement>();
                }

                for (var i = 0; i < findElement.SearchElementList.Count; i++)
                {
                    var searchElement = findElement.SearchElementList[i];
                    var s = "";
                    // Maps the stored SeachType to the combo text that GetConfig maps back. Any
                    // other type leaves the cell empty, which GetConfig then reads as 等于.
                    switch (searchElement.SeachType)
                    {
                        case SeachType.等于:
                            s = "相等";
                            break;
                        case SeachType.某值封闭:
                            s = "不包含";
                            break;
                        case SeachType.正则:
                            s = "正则";
                            break;
                        default:
                            break;
                    }

                    dataGridView2.Rows.Add(searchElement.Attribute, searchElement.Value, s, searchElement.Match);
                }

                dataGridView2.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dataGridView2.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dataGridView2.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dataGridView2.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dataGridView2.Columns[2].Width = 84;
                // Checking the button raises rbElement_CheckedChanged, which switches the tab; if
                // it was already checked no event fires and the current tab stays.
                rbElement.Checked = true;
            }
            else if (findElement.FindType == FindType.Xpath)
            {
                //Xpath提取分类                   
                hlXpath.Text = "";
                hlSpare.Text = "";
                // Only Xpath is defaulted to empty here; SpareXpath is passed to ReplaceSelected
                // as stored.
                if (findElement.Xpath == null) findElement.Xpath = "";
                Lv.UI.Text.ReplaceSelected(hlXpath, findElement.Xpath);
                Lv.UI.Text.ReplaceSelected(hlSpare, findElement.SpareXpath);
                rbXpath.Checked = true;
            }
            else if (findElement.FindType == FindType.RegexContent)
            {
                // 正则提取分类   
                txtRegexContent.Text = "";
                txtRegexCombine.Text = "";
                Lv.UI.Text.ReplaceSelected(txtRegexCombine, findElement.RegexCombine);
                Lv.UI.Text.ReplaceSelected(txtRegexContent, findElement.RegexContent);
                // Each branch ends by checking its radio button, so the visible page and the
                // buttons below follow the loaded FindType.
                rbHtmlSouce.Checked = true;
            }

            // Stored as "tag;type" for GetConfig to split: TagName "input" with Type "text" gives
            // "input;text". If both are null the result is ";", which splits back into two empty
            // strings.
            _tagName = findElement.TagName + ";" + findElement.Type;
            _variableList = variableList;
        }

        /// <summary>
        /// 获取提取规则
        /// </summary>
        /// <param name="findElement"></param>
        /// <param name="debug"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public bool GetConfig(out FindElement findElement, bool debug, out string msg)
        {
            // The checked radio button picks the branch: Xpath, element, or otherwise regex. On
            // failure it returns false with msg set, and findElement is left partly filled.
            msg = "";
            findElement = new FindElement();
 
            if (rbXpath.Checked)
            {
                //Xpath提取分类  

                findElement.Xpath = hlXpath.Text.Trim().Replace("x:", "");
                findElement.SpareXpath = "";
                // Before the check the text is trimmed and every "x:" is removed. It must then be
                // non-empty and either start with "/" or contain "{-var."; "//div[1]" and
                // "{-var.p-}" pass, and "div" fails.
                if (findElement.Xpath.IsNullOrEmpty())
                {
                    msg = "Xpath规则不能为空";
                    return false;
                }
                else if (!findElement.Xpath.StartsWith("/") && !findElement.Xpath.Contains("{-var."))
                {
                    msg = "Xpath规则错误";
                    return false;
                }

                // The spare rule is optional and gets the same check only when non-empty. It is
                // checked as one string, so only its first line has to start with "/" when no
                // "{-var." appears.
                findElement.SpareXpath = hlSpare.Text.Trim().Replace("x:", "");
                if (!findElement.SpareXpath.IsNullOrEmpty())
                {
                    if (!findElement.SpareXpath.StartsWith("/") && !findElement.SpareXpath.Contains("{-var."))
                    {
                        msg = "备选的Xpath规则错误";
                        return false;
                    }
                }

                findElement.FindType = FindType.Xpath;
            }
            else if (rbElement.Checked)
            {
                //元素定位
                findElement.FindType = FindType.FindElement;
                findElement.SearchElementList = new List<SearchElement>();
                // The first pass writes "" into null Value cells, so the ToString call in the
                // second pass cannot throw on them.
                for (var i = 0; i < dataGridView2.Rows.Count; i++)
                {
                    if (dataGridView2.Rows[i].Cells[1].Value == null)
                    {
                        dataGridView2.Rows[i].Cells[1].Value = "";
                    }
                }

                for (var i = 0; i < dataGridView2.Rows.Count; i++)
                {
                    // Rows whose Attribute is null, empty or only whitespace are skipped without a
                    // message.
                    if (
                        (dataGridView2.Rows[i].Cells[0].Value != null &&
                         !string.IsNullOrEmpty(dataGridView2.Rows[i].Cells[0].Value.ToString()) &&
                         dataGridView2.Rows[i].Cells[0].Value.ToString().Trim() != "")
                    )
                    {
                        var searchElement = new SearchElement();
                        searchElement.Attribute = dataGridView2.Rows[i].Cells[0].Value.ToString();
                        searchElement.Value = dataGridView2.Rows[i].Cells[1].Value.ToString();
                        var value = "";
                        // A null match-type cell makes ToString throw. The catch writes "相等" back
                        // into the grid, but value stays "", which the chain below also maps to
                        // 等于.
                        try
                        {
                            value = dataGridView2.Rows[i].Cells[2].Value.ToString();
                        }
                        catch (Exception)
                        {
                            dataGridView2.Rows[i].Cells[2].Value = "相等";
                        }

                        if (value == "相等")
                        {
                            searchElement.SeachType = LpSdk.Enum.SeachType.等于;
                        }
                        else if (value == "不包含")
                        {
                            searchElement.SeachType = LpSdk.Enum.SeachType.某值封闭;
                        }
                        else
                        {
                            if (value == "正则")
                                searchElement.SeachType = LpSdk.Enum.SeachType.正则;
                            else
                                searchElement.SeachType = LpSdk.Enum.SeachType.等于;
                        }

                        // The regex index must parse as Int32. A null cell or text such as "a" or
                        // "1.5" makes it 0 and also resets the cell to 0.
                        try
                        {
                            var val = dataGridView2.Rows[i].Cells[3].Value.ToString();
                            searchElement.Match = Convert.ToInt32(val);
                        }
                        catch
                        {
                            searchElement.Match = 0;
                            dataGridView2.Rows[i].Cells[3].Value = 0;
                        }

                        findElement.SearchElementList.Add(searchElement);
                    }
                }

                // Fails when no row had a usable Attribute, including when the grid is empty.
                if (findElement.SearchElementList.Count == 0)
                {
                    msg = "元素定位 规则不能为空";
                    return false;
                }
            }
            else
            {
                // The regex texts are not trimmed, so text made only of spaces passes both
                // emptiness checks.
                findElement.FindType = FindType.RegexContent;
                findElement.RegexCombine = txtRegexCombine.Text;
                findElement.RegexContent = txtRegexContent.Text;
                if (findElement.RegexContent.IsNullOrEmpty())
                {
                    msg = "脚本规则不能为空";
                    return false;
                }

                if (findElement.RegexCombine.IsNullOrEmpty())
                {
                    msg = "组合结果的规则不能为空";
                    return false;
                }
            }

            #region Tagname以及type

            // TagName comes from the loaded or picked element as "tag;type"; a value like
            // "input;text" is split into TagName "input" and Type "text". With no ';' nothing is
            // split, and an empty Type falls back to TagName.
            findElement.TagName = _tagName;
            if (findElement.TagName.Contains(";"))
            {
                // With more than one ';' only the first two parts are used: "a;b;c" gives TagName
                // "a" and Type "b".
                string[] tags = findElement.TagName.Split(new char[] {';'});
                findElement.TagName = tags[0];
                findElement.Type = tags[1];
            }

            if (string.IsNullOrEmpty(findElement.Type))
                findElement.Type = findElement.TagName;

            #endregion

            #region 控件索引

            // Without the random flag, ControlIndex is the selected combo position; with it, it is
            // the last item, i.e. the highest listed index (3 for items 0 to 3). No selection (-1)
            // becomes 0.
            var index = comboBox2.SelectedIndex;

            findElement.RandomIndex = checkBox2.Checked;
            if (findElement.RandomIndex)
                index = comboBox2.Items.Count - 1;
            findElement.ControlIndex = index;
            if (findElement.ControlIndex == -1) findElement.ControlIndex = 0;

            #endregion

            return true;
        }

        /// <summary>
        /// When true, both browser handlers return at once and the pick changes nothing here.
        /// </summary>
        private bool _isText = false;
        private string _tagName = "";

        /// <summary>
        /// In element mode the picked element's attributes are listed in dataGridView1 as
        /// candidates for the "&gt;&gt;&gt;" button; in source mode its outer HTML goes into the
        /// regex content box. In Xpath mode this handler does nothing.
        /// </summary>
        private void GeckoFxHelper_OnSelectHtmlEmentDelegate(IHtmlElement htmlElement)
        {
            if (_isText)
                return;
            if (rbElement.Checked)
            {
                string outerHtml = htmlElement.OuterHtml;

                Dictionary<string, int> attributeDic = new Dictionary<string, int>();
                // Matches name=value pairs. The value's opening quote (or nothing) is captured as
                // group 2 and required again by \2, and the pair must be followed by whitespace,
                // the end or '>'. In <input type="text" name="q"> it matches type="text" and
                // name="q".
                Regex regex =
                    new Regex(
                        @"([^\s=]+)=(['""\s]?)([^'""]+)\2(?=\s|$|>)",
                        RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Singleline |
                        RegexOptions.CultureInvariant);

                #region 解析html里面的属性

                dataGridView1.Rows.Clear();
                dataGridView1.Columns.Clear();
                dataGridView1.Columns.Add("Attribute", "Attribute");
                // Each match's whole text, such as name="q", becomes one row; the same text seen
                // twice gives two rows.
                foreach (Match match in regex.Matches(outerHtml))
                {
                    dataGridView1.Rows.Add(match.Value);
                    if (!attributeDic.ContainsKey(match.Value))
                    {
                        attributeDic.Add(match.Value, 0);
                    }
                    else
                    {
                        attributeDic[match.Value]++;
                    }
                }

                dataGridView1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                #endregion
            }
            else if (rbHtmlSouce.Checked)
            {
                string outerHtml = htmlElement.OuterHtml;
                txtRegexContent.Text = outerHtml;
            }
        }

        /// <summary>
        /// Candidate Xpaths from the last pick in Xpath mode, handed to MoreXpathFrm by add1_Click;
        /// while isSpareXpath is true, incoming Xpath rows are ignored.
        /// </summary>
        private List<string> moreXpath = new List<string>();
        private bool isSpareXpath = false;

        /// <summary>
        /// Receives the pick as a table of key (column 0) and value (column 1) rows. In Xpath mode
        /// it keeps the Xpath candidates and the tag, type and outer HTML. In the other two modes
        /// it rebuilds dataGridView2 from the attributes, which replaces any rows the user typed.
        /// </summary>
        private void _mGeckoFxHelper_OnGetHtmlElementDelegate(DataTable dt, IHtmlElement htmlElement)
        {
            if (_isText)
                return;
            string Typevalue = string.Empty;
            string TagName = string.Empty;
            string OuterHtml = string.Empty;
            if (rbXpath.Checked)
            {
                foreach (DataRow dataRow in dt.Rows)
                {
                    var Value = dataRow[1].ToString();
                    var key = dataRow[0].ToString();
                    if (key == "Xpath")
                    {
                        if (isSpareXpath)
                        {
                        }
                        else
                        {
                            moreXpath.Clear();
                            // Candidates arrive joined by "$^&": "/html/body/div$^&//div[@id='a']"
                            // gives two entries, and the box shows the first one.
                            string[] all = Value.Split("$^&");
                            if (all.Length > 0)
                            {
                                moreXpath = all.ToList();
                                hlXpath.Text = all[0];
                            }
                        }
                    }
                    else if (key == "TagName")
                    {
                        TagName = Value;
                    }
                    else if (key == "Type")
                    {
                        Typevalue = Value;
                    }
                    else if (key == "OuterHtml")
                    {
                        OuterHtml = Value;
                    }
                    else
                    {
                    }
                }
            }
            else
            {
                // This also runs in source-HTML mode, where the grid sits on a hidden page,
                // because only the Xpath mode is tested.
                dataGridView2.Rows.Clear();
                dataGridView2.Columns.Clear();
                dataGridView2.Columns.Add("Attribute", "属性名");
                dataGridView2.Columns.Add("Value", "属性值");
                var typeColumn = new DataGridViewComboBoxColumn();
                typeColumn.HeaderText = "匹配方式";
                typeColumn.Items.AddRange("相等", "不包含", "正则");
                dataGridView2.Columns.Add(typeColumn);

                dataGridView2.Columns.Add("正则索引", "正则索引");

                foreach (DataRow dataRow in dt.Rows)
                {
                    var Value = dataRow[1].ToString();
                    var key = dataRow[0].ToString();

                    // Rows with empty values are dropped. So are the content and Xpath keys and
                    // IframeIndex, and OuterHtml, TagName and Type are kept aside instead of
                    // listed.
                    if (string.IsNullOrEmpty(Value))
                        continue;
                    if (key == "innerHtml" || key == "innerText" || key == "TextContent" || key == "Xpath")
                        continue;
                    if (key == "OuterHtml")
                    {
                        OuterHtml = Value;
                    }
                    else if (key == "TagName")
                    {
                        TagName = Value;
                    }
                    else if (key == "Type")
                    {
                        Typevalue = Value;
                    }
                    else
                    {
                        if (key == "IframeIndex")
                            continue;
                        // Each remaining key becomes an exact-match row with index 0; key "id"
                        // with value "kw" gives id, kw, 相等, 0.
                        dataGridView2.Rows.Add(key, Value, "相等", 0);
                    }
                }

                dataGridView2.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dataGridView2.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dataGridView2.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dataGridView2.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            }

            // Overwrites whatever SetConfig stored; if the table had no TagName or Type rows this
            // becomes ";", which GetConfig turns into empty TagName and Type.
            _tagName = TagName + ";" + Typevalue;
            if (TagName.ToLower() == "select")
            {
                this.OnGetSelectOutHtml(OuterHtml);
            }

            this.OnGetSelectHtmlElement(htmlElement);
        }

        /// <summary>
        /// Copies the text of the first selected candidate row into the element grid as a regex
        /// test on outerHtml with index 0; type="text" becomes ("outerHtml", "type=\"text\"", "正则",
        /// 0).
        /// </summary>
        private void btnRightMove_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                var AttributeName = dataGridView1.SelectedRows[0].Cells["Attribute"].Value.ToString();
                bool st = false;
                foreach (DataGridViewRow row1 in dataGridView2.Rows)
                {
                    // A row already holding this value in its Value column is not added twice; a
                    // loaded test without a value leaves its cell null.
                    if (row1.Cells[1].Value?.ToString() == AttributeName)
                    {
                        st = true;
                        break;
                    }
                }

                if (!st)
                {
                    dataGridView2.Rows.Add("outerHtml", AttributeName, "正则", 0);
                }
            }
        }

        /// <summary>
        /// Turns the selected cells into distinct row indexes and removes them from the highest
        /// down. With rows 1 and 3 selected, 3 goes first; removing 1 first would shift the old row
        /// 3 to index 2 and delete the wrong row.
        /// </summary>
        private void btnLeftMove_Click(object sender, EventArgs e)
        {
            if (dataGridView2.SelectedCells.Count > 0)
            {
                var delIndex = new List<int>();
                for (int rowsIndex = 0; rowsIndex < dataGridView2.SelectedCells.Count; rowsIndex++)
                {
                    if (!delIndex.Contains(dataGridView2.SelectedCells[rowsIndex].RowIndex))
                    {
                        delIndex.Add(dataGridView2.SelectedCells[rowsIndex].RowIndex);
                    }
                }

                delIndex.Sort((a, b) => b.CompareTo(a));
                int totalCount = delIndex.Count;
                for (int i = 0; i < totalCount; i++)
                {
                    try
                    {
                        dataGridView2.Rows.RemoveAt(delIndex[i]);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Tab 0 holds the Xpath page, 1 the attribute grids and 2 the regex boxes. These handlers
        /// don't test Checked, so they also run when their button is unchecked, and the layout
        /// shown is set by whichever handler runs last.
        /// </summary>
        private void rbXpath_CheckedChanged(object sender, EventArgs e)
        {
            tcDataMethod.SelectedIndex = 0;

            btnTestFindElement.Visible = true;
            label6.Visible = true;
            comboBox2.Visible = true;
            this.OnOnHideSetAttribute(false);
        }

        private void rbElement_CheckedChanged(object sender, EventArgs e)
        {
            tcDataMethod.SelectedIndex = 1;
            btnTestFindElement.Visible = true;
            label6.Visible = true;
            comboBox2.Visible = true;
            this.OnOnHideSetAttribute(false);
        }

        private void rbHtmlSouce_CheckedChanged(object sender, EventArgs e)
        {
            tcDataMethod.SelectedIndex = 2;
            btnTestFindElement.Visible = false;
            label6.Visible = false;
            comboBox2.Visible = false;
            this.OnOnHideSetAttribute(true);
        }

        private void btnTestFindElement_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moves the tab control down by the header height minus one and shrinks it by the same
        /// amount, then sets a one-pixel header. With the designer's ItemSize height of 3, Y goes
        /// from 32 to 34 and the height from 87 to 85.
        /// </summary>
        private void ucSetElement_Load(object sender, EventArgs e)
        {
            tcDataMethod.Location = new Point(tcDataMethod.Location.X,
                tcDataMethod.Location.Y + tcDataMethod.ItemSize.Height - 1); //将TabPage标签显示所占用的高度裁剪
            tcDataMethod.Size = new Size(tcDataMethod.Size.Width,
                tcDataMethod.Size.Height - tcDataMethod.ItemSize.Height + 1); //将TabPage标签显示所占用的高度裁剪
            tcDataMethod.ItemSize = new Size(0, 1);
        }

        /// <summary>
        /// Shared by the "[参数]" and "(*)" links: inserts the clicked link's own text into the regex
        /// content box through ReplaceSelected, then moves focus to the link.
        /// </summary>
        private void llRegexContent_Click(object sender, EventArgs e)
        {
            LinkLabel ll = sender as LinkLabel;
            if (ll != null)
            {
                Lv.UI.Text.ReplaceSelected(txtRegexContent, ll.Text);
                ll.Focus();
            }
        }

        /// <summary>
        /// 从链接插入文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void llVars1_Click(object sender, EventArgs e)
        {
            // Shared by the three "[参数n]" links, so the inserted text is whichever link was
            // clicked; the combine box highlights text of that form.
            LinkLabel ll = sender as LinkLabel;
            if (ll != null)
            {
                Lv.UI.Text.ReplaceSelected(txtRegexCombine, ll.Text);
                ll.Focus();
            }
        }

        private void select1_Click(object sender, EventArgs e)
        {
        }

        private void select2_Click(object sender, EventArgs e)
        {
        }

        public void GetVariableNameByMacros(List<VariableInfo> variableList, ref string values)
        {
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
        }

        private void GeckoFxHelper_OnWbDomMouseUpDelegate()
        {
        }

        private void GeckoFxHelper_OnElementHighlightDelegate()
        {
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Opens MoreXpathFrm with the candidates from the last Xpath pick. On OK the Xpath box
        /// gets the form's moreXpath text and GotTextChanged is called on it; on any other result
        /// nothing changes.
        /// </summary>
        private void add1_Click(object sender, EventArgs e)
        {
            MoreXpathFrm moreXpathFrm = new MoreXpathFrm(moreXpath);
            if (moreXpathFrm.ShowDialog() == DialogResult.OK)
            {
                hlXpath.Text = moreXpathFrm.moreXpath;
                hlXpath.GotTextChanged();
            }
        }
    }
}
