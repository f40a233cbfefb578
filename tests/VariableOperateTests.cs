/*
 * Drives the variable processing panel through the Ui<VariableOperateUI> harness and checks the
 * VariableOperateAction it saves. Each test opens an entry with btnVarListAdd or by picking one in
 * lbVarList, adds filter steps from the menu, fills their pages, and commits the entry with
 * btnVarAdd before ui.Save. SaveEntry and Ui.Dismiss return a list that the tests expect to be
 * empty when the panel accepts and to hold one item when it refuses. The tests also cover
 * reordering, deleting and reselecting steps and entries, which edits survive those moves, and
 * which defaults apply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LpAction;
using LpSdk;
using LpSdk.LabelFilter;
using LpSdk.Struct;
using Xunit;

namespace LpActionUI.Tests
{
    /// <summary>The variable processing panel.</summary>
    public class VariableOperateTests
    {
        /// <summary>Clicks a button of the panel, or an item of the menu that 添加 opens.</summary>
        private static void Do(Ui<VariableOperateUI> ui, string name)
        {
            // Menu items are found as ToolStripItem fields of the panel and clicked with
            // PerformClick. Any other name is passed to Ui.Click.
            if (Ui.Field<object>(ui.Panel, name) is ToolStripItem item)
            {
                ui.Get<Button>("btnAdd");
                item.PerformClick();
            }
            else
                Ui.Click(ui.Panel, name);
        }

        /// <summary>
        /// Clicks btnVarAdd, which commits the open entry. The result is whatever Ui.Dismiss
        /// collects during that click.
        /// </summary>
        private static List<string> SaveEntry(Ui<VariableOperateUI> ui) => Ui.Dismiss(() => Do(ui, "btnVarAdd"));

        private static void Set(Ui<VariableOperateUI> ui, string box, string text) => ui.Get<Control>(box).Text = text;

        private static void Tick(Ui<VariableOperateUI> ui, string box) => ui.Get<CheckBox>(box).Checked = true;

        /// <summary>Opens a new entry on the variable with a replace filter.</summary>
        private static void NewEntry(Ui<VariableOperateUI> ui, string variable, string old)
        {
            // Each call runs the same steps: open an entry, pick the variable, then add a
            // ReplaceFilter with only its old text set.
            Do(ui, "btnVarListAdd");
            ui.Get<SelectVar>("selectVar1").VarName = variable;
            Do(ui, "tsmiReplace");
            Set(ui, "tbReplaceOld", old);
        }

        [Fact]
        public void EntryWithEveryFilterKindIsSavedReopenedAndEdited()
        {
            VariableOperateAction saved;
            using (var ui = new Ui<VariableOperateUI>(new VariableOperateAction()))
            {
                Do(ui, "btnVarListAdd");
                Assert.True(ui.Get<GroupBox>("gbfilter").Visible);
                ui.Get<SelectVar>("selectVar1").VarName = "标题";
                // The steps are added in the menu's order and end up at indexes 0 to 11:
                // GetInside, Replace, HtmlTrim, Pinyin, PureRegex, Encode, GetThumPic, TimeChang,
                // RandomInsert, Email, Phone, Summary. The later index checks depend on this
                // order.
                Do(ui, "tsmiGetInside"); Set(ui, "hlSubStartFilter", "<h1>"); Set(ui, "hlSubEndFilter", "</h1>");
                Do(ui, "tsmiReplace"); Set(ui, "tbReplaceOld", "a"); Set(ui, "tbRelaceNew", "b");
                // Ticks tag index 3, which the step's ToString shows as "Html标签过滤: 3".
                Do(ui, "tsmiHtmlTrim"); ui.Get<CheckedListBox>("clbHtmlLabelTrim").SetItemChecked(3, true);
                Do(ui, "tsmiPinyin"); Set(ui, "txtPinYinSep", "_"); Set(ui, "tbMaxLengh", "12"); Tick(ui, "cbOnlyGetFirst"); ui.Get<RadioButton>("rbAllUpper").Checked = true;
                Do(ui, "tsmiPureRegex"); Set(ui, "tbPureRegexOld", "\\d+"); Set(ui, "tbPureRegexNew", "#");
                Do(ui, "tsmiEncode"); ui.Get<RadioButton>("rdHtmlDecode").Checked = true; ui.Get<ComboBox>("cbEncoding").Text = "GBK";
                Do(ui, "tsmiGetThumPic");
                Do(ui, "tsmiTimeChang");
                Do(ui, "随机插入ToolStripMenuItem"); Set(ui, "txtRandomInsertFilterSrcFile", "[软件运行目录]words.txt");
                ui.Get<NumericUpDown>("numRandInsertRowNum").Value = 3; Tick(ui, "chkRandomInsertFilterAllowNextTo"); Set(ui, "tbRandomInsertFilterBeHind", "。");
                Do(ui, "tsmiGetEmail");
                Do(ui, "tsmiGetPhone");
                Do(ui, "tsmiSummary"); Set(ui, "txtSummeryLength", "200");
                // A successful entry save also hides the filter group box, and the action then
                // saves with code 0.
                Assert.Empty(SaveEntry(ui));
                Assert.False(Ui.Field<GroupBox>(ui.Panel, "gbfilter").Visible);
                Assert.Equal(0, ui.Save());
                saved = ui.Single<VariableOperateAction>();
            }
            var entry = Assert.Single(saved.ProcessList);
            Assert.Equal("标题", entry.VarName);
            // checkBox1 was never ticked, and the entry stores an empty SaveVarName.
            Assert.Equal("", entry.SaveVarName);
            // Every kind the menu shows (its 智能提取电话号码 item is hidden).
            Assert.Equal(Enum.GetValues(typeof(FilterType)).Cast<FilterType>().Where(t => t != FilterType.GetTelPhoneFilter).ToArray(),
                entry.LabelFilters.Select(f => f.FilterType).ToArray());
            var shown = entry.LabelFilters.Select(f => f.ToString()).ToList();
            Assert.Equal(new[] { "内容截取: <h1> ~ </h1>", "内容替换: a => b", "Html标签过滤: 3" }, shown.Take(3));
            Assert.Equal("纯正则替换: \\d+ => #", shown[4]);
            Assert.Equal("智能提取手机号码", shown[10]);
            var pinyin = (ToPinyinFilter)entry.LabelFilters[3];
            // Selecting rbAllUpper is stored as UpperLowerType 1, and ticking cbOnlyGetFirst as
            // OnlyFirst True.
            Assert.Equal("_|12|True|1", string.Join("|", pinyin.Sep, pinyin.MaxLengh, pinyin.OnlyFirst, pinyin.UpperLowerType));
            var encode = (TextEncodeFilter)entry.LabelFilters[5];
            Assert.Equal(Encode_Decode_Type.HtmlDecode, encode.CodeType);
            Assert.Equal("GBK", encode.Encoding);
            var insert = (RandomInsertFilter)entry.LabelFilters[8];
            Assert.Equal("[软件运行目录]words.txt|3|True|。", string.Join("|", insert.SrcFile, insert.SelectRowNum, insert.NextTo, insert.Behind));
            Assert.Equal(200, ((ToSummaryFilter)entry.LabelFilters[11]).Length);

            // Reopens the saved action. The steps only appear after the entry is picked in
            // lbVarList, and picking a step loads its page back into the controls.
            using (var ui = new Ui<VariableOperateUI>(saved))
            {
                var entries = ui.Get<ListBox>("lbVarList");
                entries.SelectedIndex = 0;
                var steps = ui.Get<ListBox>("lbOperates");
                Assert.Equal(12, steps.Items.Count);
                steps.SelectedIndex = 5;
                Assert.Equal("GBK", ui.Get<ComboBox>("cbEncoding").Text);
                Assert.True(ui.Get<RadioButton>("rdHtmlDecode").Checked);
                steps.SelectedIndex = 1;
                Assert.Equal("a", ui.Get<Lv.UI.HightLight>("tbReplaceOld").Text);
                // The edit to step 1 is not committed right away. It is kept when step 11 is
                // selected next, as the final check for "c" shows.
                Set(ui, "tbRelaceNew", "c");
                steps.SelectedIndex = 11;
                // Ticking checkBox1 together with a variable in selectVar2 sets SaveVarName.
                Tick(ui, "checkBox1");
                ui.Get<SelectVar>("selectVar2").VarName = "新标题";
                Assert.Empty(SaveEntry(ui));
                // Saving a reopened entry replaces it in place and does not add a second one.
                Assert.Single(entries.Items);
                ui.Save();
                var edited = Assert.Single(ui.Single<VariableOperateAction>().ProcessList);
                Assert.Equal("新标题", edited.SaveVarName);
                Assert.Equal("c", ((ReplaceFilter)edited.LabelFilters[1]).New);
            }
        }

        [Fact]
        public void EntryRefusalsLeaveTheListUnchanged()
        {
            using (var ui = new Ui<VariableOperateUI>(new VariableOperateAction()))
            {
                // An action with no entries returns 1 from Save, and the later check shows that
                // nothing was recorded.
                Assert.Equal(1, ui.Save());
                Do(ui, "btnVarListAdd");
                // The entry is refused, in order, with no variable, with a variable but no steps,
                // with checkBox1 ticked but no target variable, with the variable "未知", and with
                // "任务名". Each refusal returns one item and leaves lbVarList empty.
                Assert.Single(SaveEntry(ui));
                ui.Get<SelectVar>("selectVar1").VarName = "标题";
                Assert.Single(SaveEntry(ui));
                Do(ui, "tsmiGetEmail");
                Tick(ui, "checkBox1");
                Assert.Single(SaveEntry(ui));
                ui.Get<CheckBox>("checkBox1").Checked = false;
                ui.Get<SelectVar>("selectVar1").VarName = "未知";
                Assert.Single(SaveEntry(ui));
                ui.Get<SelectVar>("selectVar1").VarName = "任务名";
                Assert.Single(SaveEntry(ui));
                Assert.Empty(ui.Get<ListBox>("lbVarList").Items);
                // After the refusals the entry is still open. Asking for another entry while one
                // is open is refused as well.
                Assert.True(ui.Get<GroupBox>("gbfilter").Visible);
                Assert.Single(Ui.Dismiss(() => Do(ui, "btnVarListAdd")));
                Assert.Empty(ui.Saved);
            }
        }

        [Fact]
        public void StepsMoveDeleteAndUncheckedHtmlTagsAreDropped()
        {
            using (var ui = new Ui<VariableOperateUI>(new VariableOperateAction()))
            {
                Do(ui, "btnVarListAdd");
                ui.Get<SelectVar>("selectVar1").VarName = "标题";
                Do(ui, "tsmiHtmlTrim");
                var tags = ui.Get<CheckedListBox>("clbHtmlLabelTrim");
                tags.SetItemChecked(1, true);
                Do(ui, "tsmiGetEmail");
                Do(ui, "tsmiGetPhone");
                var steps = ui.Get<ListBox>("lbOperates");
                steps.SelectedIndex = 0;
                // Going back to the HtmlTrim step shows its earlier ticks. The change made here is
                // stored when step 1 is selected next.
                Assert.True(tags.GetItemChecked(1));
                tags.SetItemChecked(1, false);
                tags.SetItemChecked(2, true);
                steps.SelectedIndex = 1;
                // The step keeps only the indexes that are ticked. Tag 1 was unticked, so only 2
                // remains.
                Assert.Equal(new[] { 2 }, ((RemoveHtmlFilter)steps.Items[0]).RemoveIndexs);

                // Step 1 (email) moves up to index 0. The second btnUp follows while it is at the
                // top, and the order it leaves is checked below.
                Do(ui, "btnUp");
                Assert.Equal(FilterType.GetEmailFilter, ((IFilter)steps.Items[0]).FilterType);
                Do(ui, "btnUp");
                steps.SelectedIndex = 1;
                // Html moves from index 1 to 2. The second btnDown comes while it is last. The
                // final order is Email, Phone, Html.
                Do(ui, "btnDown");
                Do(ui, "btnDown");
                Assert.Equal(new[] { FilterType.GetEmailFilter, FilterType.GetPhoneFilter, FilterType.RemoveHtmlFilter },
                    steps.Items.Cast<IFilter>().Select(f => f.FilterType).ToArray());
                steps.SelectedIndex = 1;
                Do(ui, "btnDelete");
                Assert.Equal(new[] { FilterType.GetEmailFilter, FilterType.RemoveHtmlFilter },
                    steps.Items.Cast<IFilter>().Select(f => f.FilterType).ToArray());
            }
        }

        [Fact]
        public void PickingAnotherEntryClosesTheOpenEditAndDeletingAnEntryClosesIt()
        {
            using (var ui = new Ui<VariableOperateUI>(new VariableOperateAction()))
            {
                var entries = ui.Get<ListBox>("lbVarList");
                foreach (var old in new[] { "x", "y", "z" })
                {
                    NewEntry(ui, "标题", old);
                    Assert.Empty(SaveEntry(ui));
                }
                // Selecting entry 0 opens it for editing. The email step added to it is unsaved
                // when entry 2 is picked.
                entries.SelectedIndex = 0;
                Do(ui, "tsmiGetEmail");
                entries.SelectedIndex = 2;
                Assert.Equal("z", ((ReplaceFilter)Assert.Single(ui.Get<ListBox>("lbOperates").Items)).Old);
                // _steps then holds only entry 2's single replace step.
                Assert.Single(ui.Get<List<IFilter>>("_steps"));

                // Deletes the selected entry (index 2, "z"), leaving x and y in their order.
                Do(ui, "btnVarListDelete");
                Assert.Equal(new[] { "x", "y" }, entries.Items.Cast<VarOperateType>().Select(v => ((ReplaceFilter)v.LabelFilters[0]).Old));
            }
        }

        /// <summary>Saves the entry and the step; hands back the step's single entry.</summary>
        private static VarOperateType SaveAll(Ui<VariableOperateUI> ui)
        {
            // Commits the open entry, saves the action with code 0, and returns its only entry for
            // the test to inspect.
            Assert.Empty(SaveEntry(ui));
            Assert.Equal(0, ui.Save());
            return Assert.Single(ui.Single<VariableOperateAction>().ProcessList);
        }

        [Fact]
        public void EntrySaveKeepsTheEditsOfAnySelectedFilter()
        {
            var action = new VariableOperateAction();
            action.ProcessList.Add(new VarOperateType
            {
                VarName = "标题", SaveVarName = "",
                LabelFilters = new List<IFilter> { new ReplaceFilter { Old = "foo", New = "bar" }, new GetEmailFilter() },
            });
            using (var ui = new Ui<VariableOperateUI>(action))
            {
                // The edit to tbRelaceNew stays on the page with no other step selected. It is
                // stored because the entry save commits the selected filter.
                ui.Get<ListBox>("lbVarList").SelectedIndex = 0;
                ui.Get<ListBox>("lbOperates").SelectedIndex = 0;
                Set(ui, "tbRelaceNew", "baz");
                Assert.Equal("baz", ((ReplaceFilter)SaveAll(ui).LabelFilters[0]).New);
            }
        }

        [Fact]
        public void MovedFilterStaysSelectedWithItsEditsAndTheOthersKeepTheirs()
        {
            using (var ui = new Ui<VariableOperateUI>(new VariableOperateAction()))
            {
                // Builds Replace a1/b1 at index 0, Email at 1, and Replace c2/d2 at 2. The c2 step
                // is selected while its text is still only on the page.
                NewEntry(ui, "标题", "a1");
                Set(ui, "tbRelaceNew", "b1");
                Do(ui, "tsmiGetEmail");
                Do(ui, "tsmiReplace");
                Set(ui, "tbReplaceOld", "c2");
                Set(ui, "tbRelaceNew", "d2");
                var steps = ui.Get<ListBox>("lbOperates");
                // Trace with c2 selected: up gives [c2, a1, Email] at index 0, and up again at the
                // top is checked below to leave that order. Down gives [a1, c2, Email] with the
                // selection following to index 1.
                Do(ui, "btnUp");
                Do(ui, "btnUp");
                Do(ui, "btnDown");
                Assert.Equal(1, steps.SelectedIndex);
                steps.SelectedIndex = 0;
                // Reselecting index 0 shows the a1 step's own values. The listing shows that
                // moving kept every step's edits, including the unsaved d2.
                Assert.Equal("a1|b1", ui.Get<Lv.UI.HightLight>("tbReplaceOld").Text + "|" + ui.Get<Lv.UI.HightLight>("tbRelaceNew").Text);
                Assert.Equal(new[] { "内容替换: a1 => b1", "内容替换: c2 => d2", "智能提取邮箱" }, steps.Items.Cast<object>().Select(f => f.ToString()));
            }
        }

        [Fact]
        public void RandomInsertOkStoresThePageIntoTheShownFilter()
        {
            using (var ui = new Ui<VariableOperateUI>(new VariableOperateAction()))
            {
                NewEntry(ui, "标题", "x");
                Do(ui, "随机插入ToolStripMenuItem");
                Set(ui, "txtRandomInsertFilterSrcFile", "[软件运行目录]words.txt");
                ui.Get<NumericUpDown>("numRandInsertRowNum").Value = 2;
                Set(ui, "tbRandomInsertFilterBeHind", "END");
                // btnOKRandomInsertFilter stores the page into the shown RandomInsert step (index
                // 1). Selecting step 0 afterwards still finds the values saved.
                Do(ui, "btnOKRandomInsertFilter");
                var steps = ui.Get<ListBox>("lbOperates");
                Assert.Equal(2, steps.Items.Count);
                steps.SelectedIndex = 0;
                var insert = (RandomInsertFilter)SaveAll(ui).LabelFilters[1];
                Assert.Equal("[软件运行目录]words.txt|2|END", string.Join("|", insert.SrcFile, insert.SelectRowNum, insert.Behind));
            }
        }

        [Fact]
        public void SummaryLengthThatIsNoNumberKeepsTheDefault()
        {
            using (var ui = new Ui<VariableOperateUI>(new VariableOperateAction()))
            {
                Do(ui, "btnVarListAdd");
                ui.Get<SelectVar>("selectVar1").VarName = "标题";
                Do(ui, "tsmiSummary");
                // Text that is not a number leaves the summary length at 1000.
                Set(ui, "txtSummeryLength", "abc");
                Assert.Equal(1000, ((ToSummaryFilter)Assert.Single(SaveAll(ui).LabelFilters)).Length);
            }
        }

        [Fact]
        public void TimeFormatShowsItsOwnDescription()
        {
            using (var ui = new Ui<VariableOperateUI>(new VariableOperateAction()))
            {
                // No variable is chosen here. Only the info label for the TimeChang step, added
                // after another step, is checked.
                Do(ui, "btnVarListAdd");
                Do(ui, "tsmiGetEmail");
                Do(ui, "tsmiTimeChang");
                Assert.Contains("标准时间格式", ui.Get<Label>("lblInfo").Text);
            }
        }
    }
}
