/*
 * Tests the parts around the panels: StepEditorHost opens a panel by index, keeps each saved step,
 * writes it to the given writer and opens it again in a new editor. SelectVar pickers list only
 * the harness variables their flags allow, and InsertVar buttons put a placeholder into a text
 * box.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cylatra.UI;
using LpAction;
using LpSdk;
using Xunit;

namespace LpActionUI.Tests
{
    /// <summary>The host, the pickers and the variable button.</summary>
    public class SdkTests
    {
        [Fact]
        public void HostKeepsSavedStepWritesItAndReopensIt()
        {
            // The host writes each saved step to this writer.
            var output = new StringWriter();
            using (var host = new StepEditorHost(output))
            {
                host.Show();
                // OpenPanel takes an index into the key order of Panels.
                host.OpenPanel(StepEditorHost.Panels.Keys.ToList().IndexOf(typeof(PageInfoUI)));
                var panel = (PageInfoUI)host.Editor;
                Ui.Field<CheckBox>(panel, "cbTitle").Checked = true;
                Ui.Field<SelectVar>(panel, "svTitle").VarName = "标题";
                // The name is trimmed, so " 取标题 " becomes the step key 取标题.
                Ui.Field<TextBox>(panel, "tbStepName").Text = " 取标题 ";
                panel.btnSaveAction_Click(null, EventArgs.Empty);

                var step = Assert.Single(host.Steps);
                Assert.Equal("取标题", step.Key);
                // Name, action type, then its fields, all on one line.
                Assert.Equal("取标题 PageInfoAction {PageExtractDic={标题: Title}}", output.ToString().Trim());

                host.OpenStep(0);
                // OpenStep loads the stored step into a new editor.
                Assert.NotSame(panel, host.Editor);
                Assert.Equal("标题", Ui.Field<SelectVar>(host.Editor, "svTitle").VarName);
                Assert.True(Ui.Field<CheckBox>(host.Editor, "cbTitle").Checked);
            }
        }

        [Fact]
        public void PickersOfferTheKindsTheirFlagsChoose()
        {
            string[] Offered(SelectVar picker)
            {
                // The list is filled by OnDropDown, so Items is read only after raising it.
                Ui.Call(picker, "OnDropDown", EventArgs.Empty);
                return picker.Items.Cast<string>().ToArray();
            }
            using (var ui = new Ui<ToListUI>(new ToListAction()))
            {
                Assert.Equal(new[] { "标题" }, Offered(ui.Get<SelectVar>("svOldStrVarName")));
                Assert.Equal(new[] { "链接列表" }, Offered(ui.Get<SelectVar>("svSaveToListVar")));
            }
            using (var ui = new Ui<AspxUI>(new AspxAction()))
                Assert.Equal(new[] { "标题", "任务名" }, Offered(ui.Get<SelectVar>("svReplaceVarName")));
        }

        [Fact]
        public void InsertVarInsertsAtTheBoundBoxOrTheBoxBesideIt()
        {
            using (var ui = new Ui<DirectoriesUI>(new DirectoriesAction()))
            {
                var path = ui.Get<HightLight>("hlDirectoriesPath");
                path.Text = "C:\\out\\";
                // The caret at the end makes the insertion append.
                path.Select(path.TextLength, 0);
                var button = ui.Get<InsertVar>("insertVarDirectoriesPath");
                button.PerformClick();
                // Only 标题 is offered, not the list or the read-only variable.
                Assert.Equal(new[] { "标题" }, button.ContextMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
                button.ContextMenuStrip.Items[0].PerformClick();
                Assert.Equal("C:\\out\\{-var.标题-}", path.Text);
            }
            using (var ui = new Ui<ExecuteJsUI>(new ExecuteJsAction()))
            {
                // insertVar2 writes into hlScriptStr, the box beside it.
                var button = ui.Get<InsertVar>("insertVar2");
                button.PerformClick();
                button.ContextMenuStrip.Items[0].PerformClick();
                Assert.Equal("{-var.标题-}", ui.Get<HightLight>("hlScriptStr").Text);
            }
        }
    }
}
