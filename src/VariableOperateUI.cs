/*
 * Edits a list of variable-processing entries. Each entry names a source variable, an optional
 * target variable and an ordered chain of text filters. Selecting an entry in lbVarList loads its
 * chain into lbOperates and opens the editing panel, and btnVarAdd_Click builds a fresh entry from
 * the panel and puts it back into the list. Inside the chain, one tabbed panel edits whichever
 * filter row is selected. SwitchFilterPanel copies values between that filter and the panel in
 * either direction, and the lbOperates selection handler uses lastSelect and _currentFilter to
 * save the old row before it loads the new one. The LpAction property turns the list into the
 * action's ProcessList when read and fills the list from it when set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LpAction;
using Lv.UI;
using LpSdk;
using LpSdk.Struct;
using LpSdk.LabelFilter;

namespace LpActionUI
{
    public partial class VariableOperateUI : ILpActionUI
    {
        /// <summary>
        /// The entry being edited, taken from the selected variable-list row. A null SaveVarName
        /// marks that no existing row is being edited, so saving appends a new row instead of
        /// replacing one.
        /// </summary>
        private VarOperateType _varProcess;

        /// <summary>
        /// The filter whose values the tabbed panel currently shows. The OK buttons write into it
        /// when it is set and create a new filter when it is null.
        /// </summary>
        private IFilter _currentFilter = null;
        /// <summary>
        /// Collects filters as they are loaded or created; the empty button and btnVarCancel clear
        /// it.
        /// </summary>
        private readonly List<IFilter> _steps = new List<IFilter>();
        /// <summary>
        /// Row of lbOperates whose values the panel shows, or -1 when none. The selection handler
        /// writes the panel back into this row before it loads another one.
        /// </summary>
        int lastSelect = -1;
        /// <summary>
        /// Records the variable list's most recently selected row index.
        /// </summary>
        int lbVarList_SelectedIndex=0;
        public VariableOperateUI()
        {
            // The two selectors pick the source and target variable. Each InsertVar is bound to
            // one highlighted box (replace old/new, pure regex old/new, substring start/end), so
            // the variable it inserts lands in that box.
            InitializeComponent();
            selectVar1.ShowVar(showvar: true, showInFileName: true, showReadonly: false);
            selectVar2.ShowVar(showvar: true, showInFileName: true, showReadonly: false);

            insertVar1.ShowVar(showvar:true, showInFileName:false, showReadonly:false, rtb: tbReplaceOld);
            insertVar2.ShowVar(showvar: true, showInFileName: false ,showReadonly: false, rtb: tbRelaceNew);
            insertVar3.ShowVar(showvar: true, showInFileName: false, showReadonly: false, rtb: tbPureRegexOld);
            insertVar4.ShowVar(showvar: true, showInFileName: false ,showReadonly: false, rtb: tbPureRegexNew);

            insertVar5.ShowVar(showvar: true, showInFileName: false, showReadonly: false, rtb: hlSubStartFilter);
            insertVar6.ShowVar(showvar: true, showInFileName: false ,showReadonly: false, rtb: hlSubEndFilter);
        }

        private void VariableOperateUI_Load(object sender, EventArgs e)
        {
            // Hides the tab headers. The control moves down by ItemSize.Height - 1 and shrinks by
            // the same amount, then fixed 0×1 tabs take almost no room, so pages change only
            // through SelectedTab in code. With the designer's height of 10 this is a 9 pixel
            // shift.
            tbFilter.Location = new Point(tbFilter.Location.X, tbFilter.Location.Y + tbFilter.ItemSize.Height - 1);
            tbFilter.Size = new Size(tbFilter.Size.Width, tbFilter.Size.Height - tbFilter.ItemSize.Height + 1);
            tbFilter.SizeMode = TabSizeMode.Fixed;
            tbFilter.ItemSize = new Size(0, 1);

            // Fills the URL encoding list. Index 0 is selected next, so EncodingsArr must hold at
            // least one name.
            foreach (string o in Lv.Http.Static.EncodingsArr)
            {
                cbEncoding.Items.Add(o);
            }
            cbEncoding.SelectedIndex = 0;
        }

        #region 变量处理

        public override ILpAction LpAction
        {
            get
            {
                // Rebuilds ProcessList from the list rows in their shown order on every read,
                // skipping null rows, so the returned action matches what the list shows.
                VariableOperateAction action = (VariableOperateAction)base.LpAction;
                if (lbVarList.Items.Count > -1 )
                {
                    action.ProcessList .Clear ();
                    foreach (var item in this.lbVarList.Items)
                    {
                        if (item != null)
                        {
                            action.ProcessList.Add((VarOperateType)item);
                        }
                    }
                }
                return action;
            }

            set
            {
                VariableOperateAction action = (VariableOperateAction)value;
                // DisplayMember "VarName" makes each row show its variable's name.
                lbVarList.DisplayMember = "VarName";
                // Entries are appended to whatever the list already holds; a null ProcessList adds
                // nothing.
                if (action.ProcessList != null)
                {
                    foreach (VarOperateType varProcess in action.ProcessList)
                    {
                        this.lbVarList.Items.Add(varProcess);
                    }
                }
                // Both random-insert text boxes are forced to a single line before the base action
                // is stored.
                txtRandomInsertFilterSrcFile.Multiline = false;
                tbRandomInsertFilterBeHind.Multiline = false;
                base.LpAction = value;
            }
        }
        #endregion 变量处理

        #region 保存脚本
        public override void btnSaveAction_Click(object sender, EventArgs e)
        {
            // An action with no processing entries is refused with an error box. Otherwise the
            // LpAction getter syncs ProcessList before SaveAction receives it along with the
            // trimmed step name.
            if (lbVarList.Items.Count == 0)
            {
                ExMessageBox.ShowError("不能添加空的处理脚本");
                return;
            }
            this.SaveAction(tbStepName.Text.Trim(), this.LpAction);
        }
        #endregion 保存脚本

        #region 数据处理

       

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Opens the same filter menu that the variable-list add button carries, at the right
            // edge of btnAdd and half its height down.
            cmDataFormat.Show(this.btnAdd,this.btnAdd.Width, this.btnAdd.Height / 2); 
        }

      

       
        //1 编辑原有filter  2显示filter的值
        void SwitchFilterPanel(string cmd, IFilter filter)
        {
            // Each case first selects the page for the filter's type. A write-back therefore reads
            // the controls that belong to that filter, and a load shows the page it fills.
            switch (filter.FilterType)
            {
                #region 截取
                case FilterType.SubstringFilter:

                   
                    tbFilter.SelectedTab = tpSubstring;
                    if (filter != null)
                    {
                        if (cmd == "1")
                        {
                            //save to filter
                            SubstringFilter f = filter as SubstringFilter;
                            f.Start = hlSubStartFilter.Text;
                            f.End = hlSubEndFilter.Text;
                        }
                        else
                        {
                            //set date to controls
                            SubstringFilter f = filter as SubstringFilter;
                            hlSubStartFilter.Text = f.Start;
                            hlSubEndFilter.Text = f.End;
                        }
                    }
                    else
                    {
                        hlSubStartFilter.Text = "";
                        hlSubEndFilter.Text = "";
                    }

                    break;

                #endregion 截取

                #region 替换
                case FilterType.ReplaceFilter:
                   
                    tbFilter.SelectedTab = tpReplace;
                    if (filter != null)
                    {
                        if (cmd == "1")
                        {
                            //save to filter
                            ReplaceFilter f = filter as ReplaceFilter;
                            f.Old = tbReplaceOld.Text;
                            f.New = tbRelaceNew.Text;
                        }
                        else
                        {
                            ReplaceFilter f = filter as ReplaceFilter;
                            this.tbReplaceOld.Text = f.Old;
                            this.tbRelaceNew.Text = f.New;
                        }
                    }
                    else
                    {
                        this.tbReplaceOld.Text = "";
                        this.tbRelaceNew.Text = "";
                    }
                    break;
                #endregion 替换

                #region Html标签过滤
                case FilterType.RemoveHtmlFilter:
                   
                    tbFilter.SelectedTab = tpRemoveHtml;
                    if (filter != null)
                    {
                        if (cmd == "1")
                        {
                            //save to filter
                            RemoveHtmlFilter f = filter as RemoveHtmlFilter;
                            // Stores the positions of the checked tags, not their text, so the
                            // meaning depends on the designer's item order. For example, ticking
                            // the first and third items stores 0 and 2.
                            f.RemoveIndexs.Clear();
                            for (int i = 0; i < this.clbHtmlLabelTrim.Items.Count; i++)
                            {
                                if (this.clbHtmlLabelTrim.GetItemChecked(i))
                                    f.RemoveIndexs.Add(i);
                            }
                        }
                        else
                        {
                            // Unchecks every item first so ticks left from the previously shown
                            // filter do not remain.
                            for (int i = 0; i < this.clbHtmlLabelTrim.Items.Count; i++)
                            {
                                this.clbHtmlLabelTrim.SetItemChecked(i, false);
                            }

                            RemoveHtmlFilter f = filter as RemoveHtmlFilter; 
                            foreach (int index in f.RemoveIndexs)
                            {
                                this.clbHtmlLabelTrim.SetItemChecked(index, true);
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < this.clbHtmlLabelTrim.Items.Count; i++)
                        {
                            this.clbHtmlLabelTrim.SetItemChecked(i, false);
                        }
                    }

                    break;
                #endregion Html标签过滤

                #region 拼音
                case FilterType.ToPinyinFilter :


                    tbFilter.SelectedTab = tpPinyin;
                    if (filter != null)
                    {
                        if (cmd == "1")
                        {
                            //save to filter
                            ToPinyinFilter f = filter as ToPinyinFilter;

                            f.Sep = this.txtPinYinSep.Text;
                            int maxlen = 0;
                            // A non-numeric max length leaves maxlen at 0.
                            int.TryParse(tbMaxLengh.Text, out maxlen);
                            f.MaxLengh = maxlen;
                            f.OnlyFirst = this.cbOnlyGetFirst.Checked;
                            // Case mode is stored as 0 for first letter upper, 1 for all upper and
                            // 2 for all lower.
                            if (rbFristUpper.Checked)
                            {
                                f.UpperLowerType = 0;
                            }
                            else if (rbAllUpper.Checked)
                            {
                                f.UpperLowerType = 1;
                            }
                            else
                            {
                                f.UpperLowerType = 2;
                            }

                        }
                        else
                        {
                            ToPinyinFilter f = filter as ToPinyinFilter;
                            this.txtPinYinSep.Text = f.Sep;
                            this.tbMaxLengh.Text = f.MaxLengh.ToString();
                            this.cbOnlyGetFirst.Checked = f.OnlyFirst;
                            // Any stored value other than 0 or 1 is shown as all lower.
                            if (f.UpperLowerType == 0)
                            {
                                rbFristUpper.Checked = true;
                            }
                            else if (f.UpperLowerType == 1)
                            {
                                rbAllUpper.Checked = true;
                            }
                            else
                            {
                                rbAlllower.Checked = true;
                            }
                        }
                    }
                    else
                    {
                        // With no filter, only the separator is reset, to "-".
                        txtPinYinSep.Text = "-";
                    }


                    break;
                #endregion 拼音

                #region 纯正则替换
                case FilterType.PureRegexFilter :
                
                    tbFilter.SelectedTab = tpPureRegex;
                    if (filter != null)
                    {
                        //save to filter
                        if (cmd == "1")
                        {
                            PureRegexFilter f = filter as PureRegexFilter;
                            f.Old = this.tbPureRegexOld.Text;
                            f.New = this.tbPureRegexNew.Text;
                        }
                        else
                        {
                            PureRegexFilter f = filter as PureRegexFilter;
                            // Each box is cleared, and the stored text is placed through
                            // ReplaceSelected instead of being assigned to Text.
                            this.tbPureRegexOld.Text = "";
                            Lv.UI.Text.ReplaceSelected(  this.tbPureRegexOld, f.Old);
                            this.tbPureRegexNew.Text = "";
                            Lv.UI.Text.ReplaceSelected(  this.tbPureRegexNew,  f.New);
                        }

                    }
                    else
                    {
                        tbPureRegexNew.Text = tbPureRegexOld.Text = "";
                    }

                    break;
                #endregion 纯正则替换

                #region 字符串编码/解码
                case FilterType.TextEncodeFilter :


                    tbFilter.SelectedTab = tpTextEncodeFilter;

                    if (filter != null)
                    {
                        //save to filter
                        if (cmd == "1")
                        {
                            TextEncodeFilter f = filter as TextEncodeFilter;
                            // The first checked button in this order decides CodeType; when none
                            // of these eight is checked, CodeType keeps its previous value. The
                            // encoding name is always taken from the combo text.
                            if (rdURLEncode.Checked)
                            {
                                f.CodeType = Encode_Decode_Type.URLEncode;
                            }
                            else if (rdURLDecode.Checked)
                            {
                                f.CodeType = Encode_Decode_Type.URLDecode;
                            }
                            else if (rdHtmlEncode.Checked)
                            {
                                f.CodeType = Encode_Decode_Type.HtmlEncode;
                            }
                            else if (rdHtmlDecode.Checked)
                            {
                                f.CodeType = Encode_Decode_Type.HtmlDecode;
                            }
                            else if (rdToBase64.Checked)
                            {
                                f.CodeType = Encode_Decode_Type.ToBase64;
                            }
                            else if (rdFromBase64.Checked)
                            {
                                f.CodeType = Encode_Decode_Type.FromBase64;
                            }
                            else if (rdToJsString.Checked)
                            {
                                f.CodeType = Encode_Decode_Type.ToJsString;
                            }
                            else if (rdFromJsString.Checked)
                            {
                                f.CodeType = Encode_Decode_Type.FromJsString;
                            }
                            f.Encoding = cbEncoding.Text;
                        }
                        else
                        {
                            TextEncodeFilter f = filter as TextEncodeFilter;
                            // A code type without a case here leaves the radio buttons as they
                            // were.
                            switch (f.CodeType)
                            {
                                case Encode_Decode_Type.URLEncode:
                                    rdURLEncode.Checked = true;
                                    break;
                                case Encode_Decode_Type.URLDecode:
                                    rdURLDecode.Checked = true;
                                    break;
                                case Encode_Decode_Type.HtmlEncode:
                                    rdHtmlEncode.Checked = true;
                                    break;
                                case Encode_Decode_Type.HtmlDecode:
                                    rdHtmlDecode.Checked = true;
                                    break;
                                case Encode_Decode_Type.ToBase64:
                                    rdToBase64.Checked = true;
                                    break;
                                case Encode_Decode_Type.FromBase64:
                                    rdFromBase64.Checked = true;
                                    break;
                                case Encode_Decode_Type.ToJsString:
                                    rdToJsString.Checked = true;
                                    break;
                                case Encode_Decode_Type.FromJsString:
                                    rdFromJsString.Checked = true;
                                    break;
                            }
                            cbEncoding.Text = f.Encoding;
                        }
                    }
                    else
                    {
                        // With no filter, URLDecode is preselected, the same as the designer
                        // default.
                        rdURLDecode.Checked = true;
                    }
                    break;

                #endregion 字符串编码/解码

                #region 提取缩略图
                case FilterType.GetThumPicFilter :

                  

                    // Filters that have no settings share the NO page, which only shows a title
                    // and a description; saving stores nothing for them.
                    tbFilter.SelectedTab = tpNoUI;
                    gbOperates.Text = "提取缩略图";
                    lblInfo.Text = "提取当前内容中的第一张图片";

                    if (filter != null)
                    {
                        //save to filter
                        if (cmd == "1")
                        {
                            GetThumPicFilter f = filter as GetThumPicFilter;

                        }
                    }
                    break;
                #endregion 提取缩略图

                #region 时间修正
                case FilterType.TimeFormatFilter :

                   
                    tbFilter.SelectedTab = tpNoUI;
                    gbOperates.Text = "时间修正";

                    if (filter != null)
                    {
                        // Shown: the page describes the filter with sample times.
                        if (cmd != "1")
                        {
                            // The description shows sample relative times next to their absolute
                            // form, computed from the current time. Day offsets use yyyy-MM-dd,
                            // while the hour, minute and second samples use yyyy-MM-dd HH:mm:ss.
                            TimeFormatFilter f = filter as TimeFormatFilter;
                            DateTime now = DateTime.Now;
                            string a = string.Format("\r\n大前天:{0}  前天:{1}  昨天:{2}  今天:{3}\r\n",
                                now.AddDays(-3).ToString("yyyy-MM-dd"), now.AddDays(-2).ToString("yyyy-MM-dd"), now.AddDays(-1).ToString("yyyy-MM-dd"), now.ToString("yyyy-MM-dd"));
                            string b = string.Format("\r\n5天前:{0}  3小时前:{1}\r\n8分钟前:{2}  40秒钟前:{3}",
                                now.AddDays(-5).ToString("yyyy-MM-dd"), now.AddHours(-3).ToString("yyyy-MM-dd HH:mm:ss"), now.AddMinutes(-8).ToString("yyyy-MM-dd HH:mm:ss"), now.AddSeconds(-40).ToString("yyyy-MM-dd HH:mm:ss"));
                            lblInfo.Text = "\r\n将采集结果修正成标准时间格式。示例如下\r\n" + a + b;
                        }
                    }
                    break;
                #endregion 时间修正

                #region 随机插入
                case FilterType.RandomInsertFilter :

                  
                    tbFilter.SelectedTab = tpRandomInsertFilter;
                    gbOperates.Text = "随机插入字符";
                    if (filter != null)
                    {
                        //save to filter
                        if (cmd == "1")
                        {
                            RandomInsertFilter f = filter as RandomInsertFilter;
                            // Saving copies all five settings; the row count comes from the
                            // NumericUpDown, so it is at least 1.
                            f.SrcFile = this.txtRandomInsertFilterSrcFile.Text;
                            f.SelectRowNum = (int)this.numRandInsertRowNum.Value;
                            f.NextTo = this.chkRandomInsertFilterAllowNextTo.Checked;
                            f.NotInHtmlTag = this.chkRandomInsertFilterNotInHtmlTag.Checked;
                            f.Behind = this.tbRandomInsertFilterBeHind.Text;
                        }
                        else
                        {
                            this.txtRandomInsertFilterSrcFile.Text = "";
                            RandomInsertFilter f = filter as RandomInsertFilter;
                            Lv.UI.Text.ReplaceSelected(  txtRandomInsertFilterSrcFile, f.SrcFile);

                            // numRandInsertRowNum has a Minimum of 1, and a NumericUpDown throws
                            // when Value is set below Minimum. A stored count under 1 is therefore
                            // raised to 1 in the filter itself before it is shown.
                            if (f.SelectRowNum < 1)
                            {
                                f.SelectRowNum = 1;
                            }
                            this.numRandInsertRowNum.Value = f.SelectRowNum;
                            this.chkRandomInsertFilterAllowNextTo.Checked = f.NextTo;
                            this.chkRandomInsertFilterNotInHtmlTag.Checked = f.NotInHtmlTag;
                            this.tbRandomInsertFilterBeHind.Text = f.Behind;
                        }
                    }
                    break;

                #endregion 随机插入

                #region 提取邮箱
                case FilterType.GetEmailFilter :

                   
                    tbFilter.SelectedTab = tpNoUI;
                    gbOperates.Text = "智能提取Email";
                    lblInfo.Text = "智能提取当前内容中的邮箱";
                    if (filter != null)
                    {
                        //save to filter
                        if (cmd == "1")
                        {
                            GetEmailFilter f = filter as GetEmailFilter;

                        }
                    }
                    break;
                #endregion 提取邮箱

                #region 提取手机号码
                case FilterType.GetPhoneFilter:

                    tbFilter.SelectedTab = tpNoUI;
                    gbOperates.Text = "智能提取手机号码";
                    lblInfo.Text = "智能提取当前内容中的手机号码";
                    if (filter != null)
                    {
                        //save to filter
                        if (cmd == "1")
                        {
                            GetPhoneFilter f = filter as GetPhoneFilter;

                        }
                    }
                    break;
                #endregion 提取手机号码

                #region 提取电话号码
                case FilterType.GetTelPhoneFilter :

                   
                    tbFilter.SelectedTab = tpNoUI;
                    gbOperates.Text = "智能提取电话号码";
                    lblInfo.Text = "智能提取当前内容中的电话号码";
                    if (filter != null)
                    {
                        //save to filter
                        if (cmd == "1")
                        {
                            GetTelPhoneFilter f = filter as GetTelPhoneFilter;

                        }
                    }
                    break;
                #endregion 提取电话号码

                #region  智能摘要
                case FilterType.ToSummaryFilter :

                 
                    tbFilter.SelectedTab = tpSummary;
                    if (filter != null)
                    {
                        //save to filter
                        if (cmd == "1")
                        {
                            ToSummaryFilter f = filter as ToSummaryFilter;
                            int length = 1000;
                            // A length that does not parse falls back to 1000: "500" gives 500,
                            // "abc" gives 1000.
                            f.Length = int.TryParse(txtSummeryLength.Text, out int parsed) ? parsed : length;

                        }
                        else
                        {
                            ToSummaryFilter f = filter as ToSummaryFilter;
                            txtSummeryLength.Text = f.Length.ToString();
                        }
                    }
                    else
                    {
                        // With no filter, the box is reset to 1000, the designer default.
                        txtSummeryLength.Text = "1000";
                    }
                    break;
                #endregion  智能摘要

                default:

                    // Filter types without a case here show the empty NO page.
                    tbFilter.SelectedTab = tpNoUI;
                    break;
            }
        }

        private void SetError(Control owner, string info)
        {
            // Shows the warning tooltip just under the control (its height plus 2 pixels down) for
            // 5000 milliseconds, then moves focus to that control.
            toolTipError.Show(info, owner, 0, owner.Height + 2, 5000);
            owner.Focus();
        }


        #region Html标签过滤

        private void  ClearSelectFilter()
        {
            // Ends editing of the shown filter and returns to the NO page. If a filter was shown,
            // its row is removed and reinserted at the selected index so the list re-reads its
            // text after an OK button changed it. The handler is detached around this so the swap
            // does not start a write-back.
            tbFilter.SelectedTab = tpNoUI;
             
            if (_currentFilter != null)
            {
                int currentIndex = lbOperates.SelectedIndex;
                lbOperates.SelectedIndexChanged -= this.lbOperates_SelectedIndexChanged;
                lbOperates.Items.RemoveAt(currentIndex);
                lbOperates.Items.Insert(currentIndex, _currentFilter);
                lbOperates.SelectedIndexChanged += this.lbOperates_SelectedIndexChanged;
            }

            // The panel no longer shows a filter, so nothing is written back on the next change.
            _currentFilter = null;
            lastSelect = -1;
        }
        private void btnSelectAllHtmltag_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.clbHtmlLabelTrim.Items.Count; i++)
            {
                // Ticks every tag.
                this.clbHtmlLabelTrim.SetItemChecked(i, true);
            }
        }

        private void btnUnSelectAllHtmltag_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.clbHtmlLabelTrim.Items.Count; i++)
            {
                // Inverts each tick one item at a time.
                this.clbHtmlLabelTrim.SetItemChecked(i, !this.clbHtmlLabelTrim.GetItemChecked(i));
            }
        }
        #endregion Html标签过滤
         
        private void lbOperates_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps panel and rows in step: on a move from lastSelect to row i, the handler saves
            // the panel into the old filter, refreshes that row, then loads the new filter.
            // Example with rows A, B, C: A is shown (lastSelect 0) and the user clicks C (i 2). A
            // receives the panel values and is reinserted at 0, the selection returns to 2, C
            // fills the panel, lastSelect becomes 2 and _currentFilter becomes C.
            int i = lbOperates.SelectedIndex;

            if (i > -1)
            {
                IFilter newFilter = lbOperates.SelectedItem as IFilter;

                // Re-selecting the shown row from the list box does nothing; a null sender lets
                // the write-back run anyway.
                if (lastSelect == i && sender != null)
                {
                    return;
                }
                if (lastSelect > -1)
                {
                    IFilter oldFilter = lbOperates.Items[lastSelect] as IFilter;
                    SwitchFilterPanel("1", oldFilter);

                    // RemoveAt and Insert would raise this event again, so the handler is
                    // detached. Reinserting the same object makes the list re-read its display
                    // text.
                    lbOperates.SelectedIndexChanged -= this.lbOperates_SelectedIndexChanged;
                    lbOperates.Items.RemoveAt(lastSelect);
                    lbOperates.Items.Insert(lastSelect, oldFilter);
                    // Mono's list box moves the selection when a row above it is removed.
                    lbOperates.SelectedIndex = i;
                    lbOperates.SelectedIndexChanged += this.lbOperates_SelectedIndexChanged;
                }

                // 若选择了同一项，不进行 SwitchFilterPanel()
                if (lastSelect != i)
                    SwitchFilterPanel("", newFilter);

                // Recorded after the write-back so the next change knows which row to save.
                lastSelect = i;
                _currentFilter = newFilter;
            }
        }

        private void lbOperates_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // The Delete key acts the same as the delete button.
                case Keys.Delete :
                    btnDelete_Click(null, null);
                    break;
                default:
                    break;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.lbOperates.SelectedItem != null)
            {
                // Removing the row drops the panel's unsaved edits for it instead of writing them
                // back, then resets to no shown filter.
                this.lbOperates.Items.Remove(this.lbOperates.SelectedItem);
                lastSelect = -1;
                _currentFilter = null;
                tbFilter.SelectedTab = tpNoUI;
            }
        }

        private void btnEmpty_Click(object sender, EventArgs e)
        {
            // Clears the chain and the shown-filter state; nothing is written back.
            _steps.Clear();
            lbOperates.Items.Clear();
            lastSelect=-1;
            _currentFilter = null;
            tbFilter.SelectedTab = tpNoUI;
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            int i = this.lbOperates.SelectedIndex;
            // Row 0 cannot move up. For example, rows A, B, C with B selected become B, A, C with
            // B still selected.
            if (i > 0)
            {
                MoveStep(i, i - 1);
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            int i = this.lbOperates.SelectedIndex;

            // The last row cannot move down; with 3 rows only indexes 0 and 1 qualify.
            if (i >= 0 && i < this.lbOperates.Items.Count - 1)
            {
                MoveStep(i, i + 1);
            }
        }

        /// <summary>
        /// Moves the selected row i to row to. The moved row stays selected; when it is the one
        /// shown, its pending edits go with it.
        /// </summary>
        private void MoveStep(int i, int to)
        {
            object obj = this.lbOperates.SelectedItem;
            // Detaching the handler means neither the write-back nor a reload runs during the
            // move. The panel keeps its unsaved values, which later go to the row now at
            // lastSelect.
            lbOperates.SelectedIndexChanged -= this.lbOperates_SelectedIndexChanged;
            this.lbOperates.Items.RemoveAt(i);
            this.lbOperates.Items.Insert(to, obj);
            this.lbOperates.SelectedIndex = to;
            if (lastSelect == i) lastSelect = to;
            lbOperates.SelectedIndexChanged += this.lbOperates_SelectedIndexChanged;
        }

        #endregion 数据处理
        #region 变量处理 panel2 处理
        private void pbHelpDataOperate_Click(object sender, EventArgs e)
        {
            // The help text replaces the NO page description.
            lblInfo.Text = "将当前数据按照右侧列表框中的方式，从上到下依次进行处理，可通过列表款中的“上下按钮”进行处理顺序的调整";
            tbFilter.SelectedTab = tpNoUI;
        }
        #endregion 变量处理 panel2 处理

        #region 变量列表操作
        private void btnvarListAdd_Click(object sender, EventArgs e)
        {
            // Only one entry can be edited at a time, so adding is refused while the panel is
            // visible.
            if (gbfilter.Visible)
            {
                ExMessageBox.ShowWarning("编辑变量前请先取消对其他变量的编辑状态");
                return;
            }
            // Clears both variable pickers and the save-to-new box, then shows the editing
            // controls for a new entry.
            this.tbFilter.SelectedTab = tpNoUI;
            label2.Visible = true;
            this.selectVar1.VarName = "";
            this.selectVar1.Visible = true;
            this.selectVar2.VarName = "";
            this.selectVar2.Visible = true;
            this.checkBox1.Checked = false;
            this.checkBox1.Visible = true;
            this.btnVarAdd.Visible = true;

            this.gbfilter.Visible = true;
            
        }

        private void lbVarList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With the panel open, picking a row whose index is above 1 first closes the current
            // edit through btnVarCancel, which drops its chain.
            if (lbVarList.SelectedIndex > 1 && gbfilter.Visible)
            {
                btnVarCancel();
            }
            lbVarList_SelectedIndex = lbVarList.SelectedIndex;
            // With no row selected, the stored entry's SaveVarName becomes null, marking that no
            // existing entry is being edited.
            if (lbVarList.SelectedItem == null)
            {
                _varProcess.SaveVarName = null;
            }
            else
            {
                _varProcess = (VarOperateType)lbVarList.SelectedItem;
            }

            this.checkBox1.Checked = false;

            // The filter rows about to be replaced must not be written back.
            _currentFilter = null;
            lastSelect = -1;


            // Entries saved through btnVarAdd_Click always carry a non-null SaveVarName ("" or a
            // name), so they open the editor; an entry with a null one leaves the panel as it is.
            if (_varProcess.SaveVarName != null)
            {

                tbFilter.SelectedTab = tpNoUI;
                this.selectVar1.VarName = "";
                this.selectVar2.VarName = "";

                this.selectVar1.VarName = _varProcess.VarName;
                // A non-empty SaveVarName means results go to another variable, so the target
                // picker is filled and the box is ticked. An empty one means the source variable
                // is overwritten.
                if (!_varProcess.SaveVarName.IsNullOrEmpty())
                {
                    this.selectVar2.VarName = _varProcess.SaveVarName;
                    this.checkBox1.Checked = true;
                }
                lbOperates.Items.Clear();
                // The chain is rebuilt from the entry's LabelFilters in their stored order.
                foreach (IFilter filter in _varProcess.LabelFilters)
                {
                    lbOperates.Items.Add(filter);
                    _steps.Add(filter);
                }
                label2.Visible = true;
                this.selectVar1.Visible = true;
                this.selectVar2.Visible = true;
                this.checkBox1.Visible = true;
                this.btnVarAdd.Visible = true;

                this.gbfilter.Visible = true;
                _currentFilter = null;
                lastSelect = -1;
            }
        }

        private void btnVarListDelete_Click(object sender, EventArgs e)
        {
            if (lbVarList.SelectedIndex > -1)
            {
                // Closes any open edit first, then removes the selected entry.
                btnVarCancel();
                lbVarList.Items.RemoveAt(lbVarList.SelectedIndex);
            }
        }
        #endregion 变量列表操作

        #region 变量列表操作2 保存和取消按钮
        private void btnVarAdd_Click(object sender, EventArgs e)
        {
            int currentIndex = lbOperates.SelectedIndex;
            if (currentIndex > -1)
            {
                // Edits on the selected row are written back only when the selection moves. This
                // writes them back for the selected row before the chain is copied.
                if (currentIndex == lastSelect)
                {
                    IFilter oldFilter = lbOperates.Items[currentIndex] as IFilter;
                    SwitchFilterPanel("1", oldFilter);

                    lbOperates.SelectedIndexChanged -= this.lbOperates_SelectedIndexChanged;
                    lbOperates.Items.RemoveAt(currentIndex);
                    lbOperates.Items.Insert(currentIndex, oldFilter);
                    lbOperates.SelectedIndexChanged += this.lbOperates_SelectedIndexChanged;
                }
            }
            // A fresh entry object is built each time; any failed check returns with a warning and
            // leaves the panel open.
            VarOperateType varProcessObject = new VarOperateType();
            varProcessObject.VarName = this.selectVar1.VarName;

            if (varProcessObject.VarName.IsNullOrEmpty())
            {
                ExMessageBox.ShowWarning("请选择处理的变量");
                return;
            }
            //处理方式
            if (lbOperates.Items.Count < 1)
            {
                ExMessageBox.ShowWarning("数据处理方式不能为空");
                return ;
            }
            // Filters are taken in the list's top-to-bottom order, which is the order the hint on
            // the NO page says they are applied.
            varProcessObject.LabelFilters = new List<IFilter>();
            foreach (var obj in this.lbOperates.Items)
            {
                varProcessObject.LabelFilters.Add(obj as IFilter);
            }

            //保存到新的
            if (this.checkBox1.Checked)
            {
                varProcessObject.SaveVarName = this.selectVar2.VarName;
                if (varProcessObject.SaveVarName.IsNullOrEmpty())
                {
                    ExMessageBox.ShowWarning("保存至新变量的变量名不能为空");
                    return;
                }
            }
            else
            {
                // An empty SaveVarName marks in-place saving. The source variable must then exist
                // in VariableList by exact name and must not be read-only.
                varProcessObject.SaveVarName = "";
                //判断原来的内存中是否已经添加 ..
                var preInfo = VariableList.Where(x => x.VariableName == varProcessObject.VarName).FirstOrDefault();
                if (preInfo == null)
                {
                    ExMessageBox.ShowWarning("处理的变量不存在,请添加");
                    return;
                }
                if (preInfo.ReadOnly)
                {
                    ExMessageBox.ShowWarning("只读变量不能被保存,请重新选择");
                    return;
                }
            }
            lbVarList.DisplayMember = "VarName";
            // A non-null SaveVarName on the loaded entry means an existing row is being edited, so
            // the new object replaces the selected row at the same index; otherwise it is
            // appended.
            if (_varProcess.SaveVarName != null)
            {
                int index = lbVarList.SelectedIndex;
                this.lbVarList.Items.RemoveAt(index);
                this.lbVarList.Items.Insert(index, varProcessObject);
            }
            else
            {
                this.lbVarList.Items.Add(varProcessObject);
            }
            // Closing the panel also clears the chain shown in lbOperates.
            btnVarCancel();
        }

        private void btnVarCancel( ) 
        {
            // Hides the editing controls and drops the chain and the shown-filter state; nothing
            // is saved.
            label2.Visible = false;
            this.selectVar1.Visible = false;
            this.selectVar2.Visible = false;
            this.checkBox1.Visible = false;
            this.btnVarAdd.Visible = false;
            this.gbfilter.Visible = false;
            _currentFilter = null;
            _steps.Clear();
            lastSelect = -1;
            lbOperates.Items.Clear();
        }
        #endregion 变量列表操作2 保存和取消按钮

        private void llReplaceOld_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel ll = sender as LinkLabel;
            // Inserts the clicked link's text, "(*)" or "[参数]", at the caret of the original-text
            // box.
            if (ll != null) Lv.UI.Text.ReplaceSelected(this.tbReplaceOld,  ll.Text);
        }

        private void llRelaceNew_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
           LinkLabel ll = sender as LinkLabel;
           // Inserts "[参数1]", "[参数2]" or "[参数N]" at the caret of the replacement box.
           if (ll != null) Lv.UI.Text.ReplaceSelected(this.tbRelaceNew, ll.Text);
        }

        private void llbSubStartFilter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Inserts "(*)" at the caret of the start box.
            Lv.UI.Text.ReplaceSelected(this.hlSubStartFilter, this.llbSubStartFilter.Text);
        }

        private void llbSubEndFilter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Inserts "(*)" at the caret of the end box.
            Lv.UI.Text.ReplaceSelected(this.hlSubEndFilter, this.llbSubEndFilter.Text);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            
        }

        private void btnOKRandomInsertFilter_Click(object sender, EventArgs e)
        {

            // An empty path shows the tooltip error under the path box and stops.
            if (string.IsNullOrEmpty(this.txtRandomInsertFilterSrcFile.Text))
            {
                SetError (this.txtRandomInsertFilterSrcFile, "文件路径为空！");
                return;
            }
            // When a filter is shown, its settings are overwritten in place, and the cast expects
            // it to be a RandomInsertFilter. Otherwise a new filter is appended to both _steps and
            // the list.
            if (this._currentFilter != null)
            {
                RandomInsertFilter f = _currentFilter as RandomInsertFilter;
                f.SrcFile = this.txtRandomInsertFilterSrcFile.Text;
                f.SelectRowNum = (int)this.numRandInsertRowNum.Value;
                f.NotInHtmlTag = this.chkRandomInsertFilterNotInHtmlTag.Checked;
                f.Behind = this.tbRandomInsertFilterBeHind.Text;
                f.NextTo = this.chkRandomInsertFilterAllowNextTo.Checked;
            }
            else
            {
                RandomInsertFilter f = new RandomInsertFilter();
                f.SrcFile = this.txtRandomInsertFilterSrcFile.Text;
                f.SelectRowNum = (int)this.numRandInsertRowNum.Value;
                f.NotInHtmlTag = this.chkRandomInsertFilterNotInHtmlTag.Checked;
                f.Behind = this.tbRandomInsertFilterBeHind.Text;
                f.NextTo = this.chkRandomInsertFilterAllowNextTo.Checked;
                _steps.Add(f);
                 this.lbOperates.Items.Add(f);

            }
            // Clearing the path and calling ClearSelectFilter return the panel to the NO page and
            // refresh the edited row.
            this.txtRandomInsertFilterSrcFile.Text = "";
            ClearSelectFilter();
        }

        private void btnDlgOpenFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "txt|*.txt|任意文件|*.*";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // Replaces the application base directory in the chosen path with the folder
                    // token. For example, base "C:\App\" and file "C:\App\data\a.txt" give
                    // "[软件运行目录]data\a.txt", while files elsewhere keep their full path. The result
                    // is inserted at the caret.
                    Lv.UI.Text.ReplaceSelected(this.txtRandomInsertFilterSrcFile, ofd.FileName.Replace(AppDomain.CurrentDomain.BaseDirectory,"[软件运行目录]"));
                }
            }
        }

        private void chkRandomInsertFilterNotInHtmlTag_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the box empties and disables the "insert after" text, so the two placement
            // options are not set together.
            if (this.chkRandomInsertFilterNotInHtmlTag.Checked)
            {
                this.tbRandomInsertFilterBeHind.Enabled = false;
                this.tbRandomInsertFilterBeHind.Text = "";
            }
            else
            {
                this.tbRandomInsertFilterBeHind.Enabled = true;
            }
        }
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Inserts the application-folder token at the caret of the path box.
            Lv.UI.Text.ReplaceSelected(this.txtRandomInsertFilterSrcFile, "[软件运行目录]");
        }
         

        private void btnSummaryOk_Click(object sender, EventArgs e)
        {
            int length = 1000;
            // A non-numeric length warns and stops, so there is no fallback to 1000 here as there
            // is in the panel save.
            if (!int.TryParse(this.txtSummeryLength.Text,out length))
            {
                MessageBox.Show(this,"请输入数字","提示",MessageBoxButtons.OK ,MessageBoxIcon.Warning);
                return;
            }
            // Follows the random-insert pattern: update the shown filter in place, or append a new
            // one, then end editing.
            if (this._currentFilter != null)
            {
                ToSummaryFilter f = _currentFilter as ToSummaryFilter;
                f.Length = length;
            }
            else
            {
                ToSummaryFilter f = new ToSummaryFilter();
                f.Length = length;
                _steps.Add(f);
                this.lbOperates.Items.Add(f);
            }
            ClearSelectFilter();
        }

         
        #region meun

       


        private void addFilter(IFilter rf)
        {
            // Appends the filter and selects it. Setting SelectedIndex raises the selection
            // handler, which writes the previously shown row back and loads the new filter's page
            // with its default values.
            lbOperates.Items.Add(rf);
            lbOperates.SelectedIndex = lbOperates.Items.Count - 1;
        }
        private void tsmiGetInside_Click(object sender, EventArgs e)
        {
            // Each menu handler creates a filter with default settings and adds it through
            // addFilter.
            addFilter(new SubstringFilter());
        }

        private void tsmiReplace_Click(object sender, EventArgs e)
        {
            addFilter(new ReplaceFilter());
        }

        private void tsmiHtmlTrim_Click(object sender, EventArgs e)
        {
            addFilter(new RemoveHtmlFilter());
        }

        private void tsmiPureRegex_Click(object sender, EventArgs e)
        {
            addFilter(new PureRegexFilter());
        }

        private void tsmiGetEmail_Click(object sender, EventArgs e)
        {
            addFilter(new GetEmailFilter());
        }

        private void tsmiGetPhone_Click(object sender, EventArgs e)
        {
            addFilter(new GetPhoneFilter());
        }

        private void tsmiGetTelPhone_Click(object sender, EventArgs e)
        {
            addFilter(new GetTelPhoneFilter());
        }
        private void tsmiSummary_Click(object sender, EventArgs e)
        {
            addFilter(new ToSummaryFilter());
        }
        private void 随机插入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addFilter(new RandomInsertFilter());
        }
        #endregion


        private void tsmiPinyin_Click(object sender, EventArgs e)
        {
            // Pinyin, time format, encoding and thumbnail filters are added through the same
            // addFilter path as the menu items above.
            addFilter(new ToPinyinFilter());
        }

        private void tsmiTimeChang_Click(object sender, EventArgs e)
        {
            addFilter(new TimeFormatFilter());
        }

        private void tsmiEncode_Click(object sender, EventArgs e)
        {
            addFilter(new TextEncodeFilter());
        }

        private void tsmiGetThumPic_Click(object sender, EventArgs e)
        {
            addFilter(new GetThumPicFilter());
        }
        private void btnAddSynonym_Click(object sender, EventArgs e)
        {
        }

        private void llbEditSynonym_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }
    }
}
