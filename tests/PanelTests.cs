/*
 * Drives each action panel through the Ui harness: it sets controls, calls Save, takes the one
 * action raised by the save event, then opens a fresh panel on that action and checks that its
 * controls show the same values. Refusal tests count the message boxes that Save closes and check
 * that Saved stays empty, so a refused save must show exactly one box and raise nothing. Controls
 * are fetched by field name and must be reachable on screen, so every fetch also proves the
 * control is visible and uncovered. The pickers draw on the harness's three variables: a plain
 * one, a list and a read-only one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cylatra.UI;
using LpAction;
using LpSdk;
using LpSdk.Enum;
using LpSdk.Struct;
using Xunit;

namespace LpActionUI.Tests
{
    /// <summary>The panels of the SDK core: save, reopen and the refusals of each save.</summary>
    public class PanelTests
    {
        [Fact]
        public void AspxSavesAndReopens()
        {
            // Declared outside the first using block so that the second panel loads the very
            // object the first panel raised.
            AspxAction saved;
            using (var ui = new Ui<AspxUI>(new AspxAction()))
            {
                ui.Get<SelectVar>("svAspxVarName").VarName = "标题";
                // 任务名 is the read-only harness variable, and the replace picker accepts it.
                ui.Get<SelectVar>("svReplaceVarName").VarName = "任务名";
                ui.Get<SelectVar>("svSaveVarName").VarName = "结果";
                ui.Get<TextBox>("tbInputReplaceName").Text = "__VIEWSTATE";
                // The box count is not checked here, but Single below still fails unless exactly
                // one action was raised.
                ui.Save();
                saved = ui.Single<AspxAction>();
                // Each picker holds a different name, so joining all four fields shows a swapped
                // mapping, such as 任务名|标题|…, in one assertion.
                Assert.Equal("标题|任务名|结果|__VIEWSTATE",
                    string.Join("|", saved.AspxVarName, saved.ReplaceVarName, saved.SaveVarName, saved.InputReplaceName));
            }
            using (var ui = new Ui<AspxUI>(saved))
            {
                Assert.Equal("任务名", ui.Get<SelectVar>("svReplaceVarName").VarName);
                Assert.Equal("__VIEWSTATE", ui.Get<TextBox>("tbInputReplaceName").Text);
            }
        }

        [Fact]
        public void DirectoriesSavesAndReopens()
        {
            DirectoriesAction saved;
            using (var ui = new Ui<DirectoriesUI>(new DirectoriesAction()))
            {
                // A path that starts with the bracketed token is accepted, while the refusal test
                // shows that the same token after a drive prefix is refused.
                ui.Get<HightLight>("hlDirectoriesPath").Text = "[软件运行目录]data";
                ui.Get<RadioButton>("rbGetFiles").Checked = true;
                // Both radio buttons stay checked after reopening, so they sit in separate groups,
                // each feeding its own enum.
                ui.Get<RadioButton>("rbFileName").Checked = true;
                ui.Get<SelectVar>("svSaveVariableName").VarName = "链接列表";
                ui.Get<TextBox>("tbSearchPattern").Text = "*.txt";
                // 0 means Save showed no message box.
                Assert.Equal(0, ui.Save());
                saved = ui.Single<DirectoriesAction>();
                Assert.Equal(DirectoryType.GetFiles, saved.DirectoryType);
                Assert.Equal(FileSaveMethod.FileName, saved.FileSaveMethod);
                Assert.Equal("[软件运行目录]data|链接列表|*.txt", string.Join("|", saved.DirectoriesPath, saved.SaveVariableName, saved.SearchPattern));
            }
            using (var ui = new Ui<DirectoriesUI>(saved))
            {
                Assert.Equal("[软件运行目录]data", ui.Get<HightLight>("hlDirectoriesPath").Text);
                Assert.True(ui.Get<RadioButton>("rbGetFiles").Checked);
                Assert.True(ui.Get<RadioButton>("rbFileName").Checked);
                // With these choices, reopening must leave plReadDirectory showing.
                Assert.True(ui.Get<Panel>("plReadDirectory").Visible);
                Assert.Equal("链接列表", ui.Get<SelectVar>("svSaveVariableName").VarName);
            }
        }

        [Fact]
        public void DirectoriesRefusesEmptyPathMisplacedRunDirectoryAndReadWithoutVariable()
        {
            using (var ui = new Ui<DirectoriesUI>(new DirectoriesAction()))
            {
                var path = ui.Get<HightLight>("hlDirectoriesPath");
                // A path of spaces only counts as empty and gives one box.
                path.Text = "  ";
                Assert.Equal(1, ui.Save());
                // The token placed after a drive letter is the second refusal.
                path.Text = "D:\\[软件运行目录]";
                Assert.Equal(1, ui.Save());
                path.Text = "D:\\data";
                // A valid path with rbGetFiles but no save variable is the third refusal.
                ui.Get<RadioButton>("rbGetFiles").Checked = true;
                Assert.Equal(1, ui.Save());
                // Three refusals and not one raised action, so a refused save fires no event.
                Assert.Empty(ui.Saved);
            }
        }

        [Fact]
        public void DragDropSavesReopensAndRefusesEmptyCoordinates()
        {
            DragDropEmulationAction saved;
            using (var ui = new Ui<DragDropEmulationUI>(new DragDropEmulationAction()))
            {
                ui.Get<TextBox>("txtDragX").Text = "10";
                ui.Get<TextBox>("txtDragY").Text = "20";
                // Only txtDropX is empty, and that one blank box is enough to refuse.
                ui.Get<TextBox>("txtDropX").Text = "";
                ui.Get<TextBox>("txtDropY").Text = "40";
                Assert.Equal(1, ui.Save());
                // Two empty boxes still give a single message box, not one for each box.
                ui.Get<TextBox>("txtDragY").Text = "";
                Assert.Equal(1, ui.Save());
                Assert.Empty(ui.Saved);
                ui.Get<TextBox>("txtDragY").Text = "20";
                ui.Get<TextBox>("txtDropX").Text = "30";
                Assert.Equal(0, ui.Save());
                saved = ui.Single<DragDropEmulationAction>();
                // The texts parse to 10, 20, 30 and 40 in this order, so comparing as an array
                // checks that each box feeds its own property.
                Assert.Equal(new[] { 10, 20, 30, 40 }, new[] { saved.DragX, saved.DragY, saved.DropX, saved.DropY });
            }
            using (var ui = new Ui<DragDropEmulationUI>(saved))
                Assert.Equal("30", ui.Get<TextBox>("txtDropX").Text);
        }

        [Fact]
        public void EmptyVarKeepsChosenVariablesAndRestoresThem()
        {
            EmptyVarAction saved;
            using (var ui = new Ui<EmptyVarUI>(new EmptyVarAction()))
            {
                var old = ui.Get<ListBox>("lbOld");
                // lbOld starts with all three harness variables in their given order.
                Assert.Equal(new[] { "标题", "链接列表", "任务名" }, old.Items.Cast<string>());
                old.SelectedItem = "链接列表";
                // Selecting an item and clicking btnAdd moves it from lbOld to lbNew.
                ui.Get<Button>("btnAdd").PerformClick();
                ui.Get<CheckBox>("cbClearWithoutVar").Checked = true;
                ui.Save();
                saved = ui.Single<EmptyVarAction>();
                // VarNameList holds only the moved names.
                Assert.Equal(new[] { "链接列表" }, saved.VarNameList);
                Assert.True(saved.ClearWithoutVar);
            }
            using (var ui = new Ui<EmptyVarUI>(saved))
            {
                // Reopening rebuilds both lists from VarNameList: the kept name goes to lbNew, and
                // lbOld keeps the rest in their first order.
                Assert.Equal(new[] { "链接列表" }, ui.Get<ListBox>("lbNew").Items.Cast<string>());
                Assert.Equal(new[] { "标题", "任务名" }, ui.Get<ListBox>("lbOld").Items.Cast<string>());
                // With a kept name loaded, btnRemove must be enabled right after reopening.
                Assert.True(ui.Get<Button>("btnRemove").Enabled);
            }
        }

        [Fact]
        public void ExecuteJsSavesReopensAndRefusesEmptyScriptOrBadUrl()
        {
            ExecuteJsAction saved;
            using (var ui = new Ui<ExecuteJsUI>(new ExecuteJsAction()))
            {
                var script = ui.Get<HightLight>("hlScriptStr");
                // A script of spaces only is refused.
                script.Text = "  ";
                Assert.Equal(1, ui.Save());
                script.Text = "return document.title;";
                ui.Get<CheckBox>("checkBox1").Checked = true;
                // With checkBox1 ticked, the text of comboBox1 is checked as well: an ftp address
                // gives one box and no save.
                ui.Get<ComboBox>("comboBox1").Text = "ftp://x/a.js";
                Assert.Equal(1, ui.Save());
                Assert.Empty(ui.Saved);
                ui.Get<ComboBox>("comboBox1").Text = "https://cdn.test/a.js";
                // checkBox2 with selectVar1 and the https address lets the save go through, and
                // the two flags are checked together below.
                ui.Get<CheckBox>("checkBox2").Checked = true;
                ui.Get<SelectVar>("selectVar1").VarName = "标题";
                Assert.Equal(0, ui.Save());
                saved = ui.Single<ExecuteJsAction>();
                Assert.True(saved.InjectionUrl && saved.SaveResult);
                Assert.Equal("标题", saved.SaveResultVar);
                Assert.Equal("https://cdn.test/a.js", saved.JsUrl);
                Assert.Equal("return document.title;", saved.ScriptStr);
            }
            using (var ui = new Ui<ExecuteJsUI>(saved))
            {
                Assert.Equal("return document.title;", ui.Get<HightLight>("hlScriptStr").Text);
                Assert.Equal("https://cdn.test/a.js", ui.Get<ComboBox>("comboBox1").Text);
                Assert.True(ui.Get<CheckBox>("checkBox2").Checked);
                Assert.Equal("标题", ui.Get<SelectVar>("selectVar1").VarName);
            }
        }

        [Fact]
        public void ExecuteProgramSavesAndReopens()
        {
            ExecuteProgramAction saved;
            using (var ui = new Ui<ExecuteProgramUI>(new ExecuteProgramAction()))
            {
                ui.Get<HightLight>("hlExecutePath").Text = "[软件运行目录]tool.exe";
                // The {-var.-} placeholder is kept as plain text in Parameters, not expanded.
                ui.Get<HightLight>("hlParameters").Text = "-q {-var.标题-}";
                ui.Get<CheckBox>("chbWaitComplete").Checked = true;
                // nupOutTime feeds TimeOut, so 20 comes back unchanged on both sides.
                ui.Get<NumericUpDown>("nupOutTime").Value = 20;
                ui.Get<CheckBox>("chbIsOutput").Checked = true;
                // Output is ticked, so a variable must be chosen, or Save would refuse.
                ui.Get<SelectVar>("selectSaveOutputVar").VarName = "标题";
                Assert.Equal(0, ui.Save());
                saved = ui.Single<ExecuteProgramAction>();
                Assert.Equal("[软件运行目录]tool.exe|-q {-var.标题-}|标题", string.Join("|", saved.ExecutePath, saved.Parameters, saved.SaveOutputVar));
                Assert.True(saved.WaitComplete && saved.IsOutput);
                Assert.Equal(20, saved.TimeOut);
            }
            using (var ui = new Ui<ExecuteProgramUI>(saved))
            {
                Assert.Equal("[软件运行目录]tool.exe", ui.Get<HightLight>("hlExecutePath").Text);
                Assert.Equal("标题", ui.Get<SelectVar>("selectSaveOutputVar").VarName);
                Assert.Equal(20, ui.Get<NumericUpDown>("nupOutTime").Value);
            }
        }

        [Fact]
        public void ExecuteProgramReopenedWaitingWithoutOutputOffersOutput()
        {
            ExecuteProgramAction saved;
            using (var ui = new Ui<ExecuteProgramUI>(new ExecuteProgramAction()))
            {
                ui.Get<HightLight>("hlExecutePath").Text = "tool.exe";
                // Only WaitComplete is ticked, so IsOutput is saved false.
                ui.Get<CheckBox>("chbWaitComplete").Checked = true;
                Assert.Equal(0, ui.Save());
                saved = ui.Single<ExecuteProgramAction>();
            }
            using (var ui = new Ui<ExecuteProgramUI>(saved))
                Assert.True(ui.Get<CheckBox>("chbIsOutput").Enabled);
        }

        [Fact]
        public void ExecuteProgramRefusesEmptyPathOutputWithoutVariableAndMisplacedRunDirectory()
        {
            // Both flags start on, so an output variable is required from the first save.
            using (var ui = new Ui<ExecuteProgramUI>(new ExecuteProgramAction { WaitComplete = true, IsOutput = true }))
            {
                // Empty path: the first refusal.
                Assert.Equal(1, ui.Save());
                ui.Get<HightLight>("hlExecutePath").Text = "tool.exe";
                // A path with no output variable: the second refusal.
                Assert.Equal(1, ui.Save());
                ui.Get<SelectVar>("selectSaveOutputVar").VarName = "标题";
                // The variable is now set, but the token after a drive letter is the third
                // refusal.
                ui.Get<HightLight>("hlExecutePath").Text = "C:\\[软件运行目录]tool.exe";
                Assert.Equal(1, ui.Save());
                Assert.Empty(ui.Saved);
            }
        }

        [Fact]
        public void NavigateSavesReopensAndRefusesEmptyUrl()
        {
            NavigateAction saved;
            // The second argument is the step name given to LoadAction, and it returns as the key
            // of the saved pair.
            using (var ui = new Ui<NavigateUI>(new NavigateAction(), "打开首页"))
            {
                // A fresh action has no URL, so the first save is refused.
                Assert.Equal(1, ui.Save());
                Assert.Empty(ui.Saved);
                // A URL holding a placeholder counts as non-empty and is accepted.
                ui.Get<HightLight>("textBoxUrl").Text = "http://example.test/{-var.标题-}";
                ui.Get<HightLight>("hlCookies").Text = "a=1";
                ui.Get<HightLight>("hlAuthUser").Text = "user";
                ui.Get<NumericUpDown>("nupOutTime").Value = 45;
                ui.Get<CheckBox>("checkBox1").Checked = true;
                Assert.Equal(0, ui.Save());
                saved = ui.Single<NavigateAction>();
                // Saved[0] is the only save, since the refused one added nothing.
                Assert.Equal("打开首页", ui.Saved[0].Key);
                Assert.Equal("http://example.test/{-var.标题-}|a=1|user", string.Join("|", saved.Url, saved.Cookies, saved.AuthUser));
                Assert.Equal(45, saved.TimeOut);
            }
            using (var ui = new Ui<NavigateUI>(saved))
            {
                Assert.Equal("http://example.test/{-var.标题-}", ui.Get<HightLight>("textBoxUrl").Text);
                Assert.Equal(45, ui.Get<NumericUpDown>("nupOutTime").Value);
                Assert.True(ui.Get<CheckBox>("checkBox1").Checked);
            }
        }

        [Fact]
        public void PageInfoRefusesNothingTickedTickedWithoutVariableAndOneVariableTwice()
        {
            using (var ui = new Ui<PageInfoUI>(new PageInfoAction()))
            {
                // A save with nothing ticked is refused.
                Assert.Equal(1, ui.Save());
                ui.Get<CheckBox>("cbCookie").Checked = true;
                ui.Get<CheckBox>("cbHtml").Checked = true;
                // cbHtml is ticked without a variable, so the save is refused even though cbCookie
                // has one.
                ui.Get<SelectVar>("svCookie").VarName = "标题";
                Assert.Equal(1, ui.Save());
                // One variable for two kinds is refused.
                ui.Get<SelectVar>("svHtml").VarName = "标题";
                Assert.Equal(1, ui.Save());
                Assert.Empty(ui.Saved);
                // 源码 is not a harness variable, yet setting VarName directly is accepted.
                ui.Get<SelectVar>("svHtml").VarName = "源码";
                Assert.Equal(0, ui.Save());
                // PageExtractDic is keyed by variable name, which is why a name may serve only one
                // kind, for example 标题 for Cookie and 源码 for Html.
                Assert.Equal(new Dictionary<string, PageInfoType> { { "标题", PageInfoType.Cookie }, { "源码", PageInfoType.Html } },
                    ui.Single<PageInfoAction>().PageExtractDic);
            }
        }

        [Fact]
        public void ToListSavesAndReopens()
        {
            ToListAction saved;
            using (var ui = new Ui<ToListUI>(new ToListAction()))
            {
                ui.Get<SelectVar>("svOldStrVarName").VarName = "标题";
                ui.Get<SelectVar>("svSaveToListVar").VarName = "链接列表";
                // rbFloorMatch selects FloorSplit, and the start and end markers and the regex
                // flag are saved with it.
                ui.Get<RadioButton>("rbFloorMatch").Checked = true;
                ui.Get<TextBox>("tbFloorStart").Text = "<li>";
                ui.Get<TextBox>("tbFloorEnd").Text = "</li>";
                ui.Get<CheckBox>("cbFloorUseRegex").Checked = true;
                // The box count is not checked, and Single below enforces the one save.
                ui.Save();
                saved = ui.Single<ToListAction>();
                Assert.Equal(SplitType.FloorSplit, saved.SplitType);
                Assert.Equal("标题|链接列表|<li>|</li>", string.Join("|", saved.OldStrVarName, saved.SaveToListVar, saved.FloorStart, saved.FloorEnd));
                Assert.True(saved.FloorUseRegex);
            }
            using (var ui = new Ui<ToListUI>(saved))
            {
                // Reopening restores the split kind from SplitType.
                Assert.True(ui.Get<RadioButton>("rbFloorMatch").Checked);
                Assert.Equal("</li>", ui.Get<TextBox>("tbFloorEnd").Text);
                Assert.Equal("链接列表", ui.Get<SelectVar>("svSaveToListVar").VarName);
            }
        }

        [Fact]
        public void XmlAddsRowsRefusesDuplicateSaveVariableAndReopens()
        {
            XmlAction saved;
            using (var ui = new Ui<XmlUI>(new XmlAction()))
            {
                // Opens a new row with llbAdd, fills it and presses btnSaveXmlVar, and discards
                // any boxes that the click shows.
                void Add(string variable, string path)
                {
                    Link(ui, "llbAdd");
                    ui.Get<SelectVar>("svSaveVarName").VarName = variable;
                    ui.Get<TextBox>("tbXmlPath").Text = path;
                    Ui.Dismiss(() => Ui.Click(ui.Panel, "btnSaveXmlVar"));
                }
                // The source variable is set once for the whole list, not for each row.
                ui.Get<SelectVar>("svSourceVarName").VarName = "标题";
                Add("名称", "/a/name");
                Add("价格", "/a/price");
                Link(ui, "llbAdd");
                ui.Get<SelectVar>("svSaveVarName").VarName = "名称";
                ui.Get<TextBox>("tbXmlPath").Text = "/b";
                // A third row that reuses 名称 is refused with exactly one box, which leaves two
                // rows.
                Assert.Single(Ui.Dismiss(() => Ui.Click(ui.Panel, "btnSaveXmlVar")));
                ui.Save();
                saved = ui.Single<XmlAction>();
                Assert.Equal("标题", saved.SourceVarName);
                // XmlList keeps its rows in the order they were added.
                Assert.Equal(new[] { "名称=/a/name", "价格=/a/price" }, saved.XmlList.Select(x => x.SaveVarName + "=" + x.XmlPath));
            }
            using (var ui = new Ui<XmlUI>(saved))
                Assert.Equal(2, ui.Get<ListView>("lsvXmlList").Items.Count);
        }

        /// <summary>
        /// Raises LinkClicked through the protected OnLinkClicked, because LinkLabel has no public
        /// click method, and the assert makes a disabled link fail instead of firing anyway.
        /// </summary>
        private static void Link(Ui<XmlUI> ui, string name)
        {
            var link = ui.Get<LinkLabel>(name);
            Assert.True(link.Enabled);
            // The event args carry the label's first link, as a real click would.
            Ui.Call(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
        }

        [Fact]
        public void XmlEditUpdatesTheRowUnderEditWhateverIsSelectedAndDeletingItAddsAgain()
        {
            var action = new XmlAction { SourceVarName = "标题" };
            // Two rows are loaded up front, so the panel opens with a filled list.
            action.XmlList.Add(new XmlType("名称", "/a/name", ""));
            action.XmlList.Add(new XmlType("价格", "/a/price", ""));
            using (var ui = new Ui<XmlUI>(action))
            {
                var rows = ui.Get<ListView>("lsvXmlList");
                rows.Items[0].Selected = true;
                Link(ui, "llbEdit");
                // Row 0 goes under edit, then the selection is cleared, and the next save must
                // still update row 0.
                rows.SelectedItems.Clear();
                ui.Get<TextBox>("tbXmlPath").Text = "/b/name";
                // An edit save shows no box.
                Assert.Empty(Ui.Dismiss(() => Ui.Click(ui.Panel, "btnSaveXmlVar")));
                // Row 1 is now selected, but the save still writes attribute id into row 0, the
                // row under edit.
                rows.Items[1].Selected = true;
                ui.Get<TextBox>("tbAttributeName").Text = "id";
                Assert.Empty(Ui.Dismiss(() => Ui.Click(ui.Panel, "btnSaveXmlVar")));
                Link(ui, "llbEdit");
                // Edit with row 1 selected puts 价格 under edit, and delete removes it, so the next
                // save adds a new row instead of updating it.
                Link(ui, "llbDelete");
                ui.Get<SelectVar>("svSaveVarName").VarName = "库存";
                ui.Get<TextBox>("tbXmlPath").Text = "/a/stock";
                Assert.Empty(Ui.Dismiss(() => Ui.Click(ui.Panel, "btnSaveXmlVar")));
                ui.Save();
                // Row 0 keeps both edits, /b/name with id; 价格 is gone, and 库存 was appended with an
                // empty attribute.
                Assert.Equal(new[] { "名称=/b/name@id", "库存=/a/stock@" },
                    ui.Single<XmlAction>().XmlList.Select(x => x.SaveVarName + "=" + x.XmlPath + "@" + x.AttributeName));
            }
        }
    }
}
