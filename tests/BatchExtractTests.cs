/*
 * Drives the batch-extraction panel through its rule list and the ucSetElement editor shown in
 * panel6. Rules are added, edited, saved, deleted and reloaded from a saved BatchExtractAction,
 * and the editor's GetConfig is checked both for the values it derives and for the inputs it
 * refuses. Picked elements reach the editor through GeckoFxHelper's static events, so the last
 * test also checks that a closed editor no longer listens to them. Each test builds its own
 * Ui<BatchExtractUI> and disposes it at the end.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LpAction;
using LpBrowser;
using LpSdk;
using LpSdk.Enum;
using LpSdk.Struct;
using Xunit;

namespace LpActionUI.Tests
{
    /// <summary>Batch extraction and the element-rule editor.</summary>
    public class BatchExtractTests
    {
        /// <summary>
        /// Minimal picked element with only OuterHtml set; the editor's picked-attribute list and
        /// its regex page both take their text from it.
        /// </summary>
        private class Element : IHtmlElement
        {
            public string OuterHtml { get; set; }
        }

        /// <summary>The rule editor a user sees: the one in front in the rule panel.</summary>
        private static ucSetElement Editor(Ui<BatchExtractUI> ui)
        {
            // Editors for several rules can sit stacked in panel6, so the child at the panel's
            // horizontal middle, 100 pixels down, is taken as the one in front; IsType fails the
            // test if that spot holds anything else.
            var panel = ui.Get<Panel>("panel6");
            return Assert.IsType<ucSetElement>(panel.GetChildAtPoint(new Point(panel.Width / 2, 100)));
        }

        /// <summary>
        /// Each click adds a row for a new rule and opens an editor for it, which Editor then finds
        /// in front.
        /// </summary>
        private static void AddRule(Ui<BatchExtractUI> ui) => Ui.Click(ui.Panel, "btnAddLabel");

        /// <summary>Saves the open rule; returns the messages shown.</summary>
        private static int SaveRule(Ui<BatchExtractUI> ui) => Ui.Dismiss(() => Ui.Click(ui.Panel, "btn_Save")).Count;

        [Fact]
        public void RulesAreAddedEditedOnEachPageDeletedAndReopened()
        {
            // Declared outside the first using block so the second window can be built from the
            // same saved action.
            BatchExtractAction saved;
            using (var ui = new Ui<BatchExtractUI>(new BatchExtractAction()))
            {
                var rules = ui.Get<ListView>("lsvRules");
                AddRule(ui);
                // First rule: an XPath search with a spare path and the href attribute; the
                // attribute combo belongs to the panel, not to the editor.
                Ui.Shown<Lv.UI.HightLight>(Editor(ui), "hlXpath").Text = "//a[@id='next']";
                Ui.Shown<Lv.UI.HightLight>(Editor(ui), "hlSpare").Text = "//a[@rel='next']";
                ui.Get<ComboBox>("cbSetAttributeName").Text = "href";
                // A save that shows no message also hides the rule panel.
                Assert.Equal(0, SaveRule(ui));
                Assert.False(Ui.Field<Panel>(ui.Panel, "panel6").Visible);

                AddRule(ui);
                Ui.Shown<RadioButton>(Editor(ui), "rbElement").Checked = true;
                // Second rule: an element search with one attribute-test row in the column order
                // attribute, value, match mode, index.
                Ui.Shown<DataGridView>(Editor(ui), "dataGridView2").Rows.Add("class", "item", "不包含", 0);
                Assert.Equal(0, SaveRule(ui));

                AddRule(ui);
                Ui.Shown<RadioButton>(Editor(ui), "rbHtmlSouce").Checked = true;
                // Choosing the regex page disables the panel's attribute combo.
                Assert.False(ui.Get<ComboBox>("cbSetAttributeName").Enabled);
                Ui.Shown<Lv.UI.HightLight>(Editor(ui), "txtRegexContent").Text = "<b>(*)</b>";
                Ui.Shown<Lv.UI.HightLight>(Editor(ui), "txtRegexCombine").Text = "[参数1]";
                Assert.Equal(0, SaveRule(ui));

                // The XPath rule opened after a regex rule takes an attribute again.
                rules.SelectedItems.Clear();
                rules.Items[0].Selected = true;
                Ui.Click(ui.Panel, "btnModifyLabel");
                Assert.True(ui.Get<ComboBox>("cbSetAttributeName").Enabled);
                Assert.Equal(0, SaveRule(ui));

                // Each added rule got a name of its own, and the second column names the search
                // type each rule was saved with.
                Assert.Equal(3, rules.Items.Cast<ListViewItem>().Select(i => i.Text).Distinct().Count());
                Assert.Equal(new[] { "Xpath", "FindElement", "RegexContent" }, rules.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                rules.SelectedItems.Clear();
                rules.Items[1].Selected = true;
                // Deleting the element rule leaves the XPath rule first and the regex rule second
                // in the saved list.
                Ui.Click(ui.Panel, "btnDeleteLabel");

                ui.Save();
                saved = ui.Single<BatchExtractAction>();
                Assert.Equal(2, saved.LabelList.Count);
                // The two paths are joined with '|' so one assertion checks the main and the spare
                // XPath together.
                Assert.Equal("//a[@id='next']|//a[@rel='next']", saved.LabelList[0].FindElement.Xpath + "|" + saved.LabelList[0].FindElement.SpareXpath);
                Assert.Equal("href", saved.LabelList[0].AttributeName);
                Assert.Equal(FindType.RegexContent, saved.LabelList[1].FindElement.FindType);
                Assert.Equal("<b>(*)</b>|[参数1]", saved.LabelList[1].FindElement.RegexContent + "|" + saved.LabelList[1].FindElement.RegexCombine);
            }
            using (var ui = new Ui<BatchExtractUI>(saved))
            {
                var rules = ui.Get<ListView>("lsvRules");
                // The reloaded list shows the rules in saved order, each row named by its rule's
                // SaveVariableName.
                Assert.Equal(saved.LabelList.Select(l => l.SaveVariableName), rules.Items.Cast<ListViewItem>().Select(i => i.Text));
                rules.Items[1].Selected = true;
                Ui.Click(ui.Panel, "btnModifyLabel");
                // Opening the regex rule disables the attribute combo; opening the XPath rule
                // after it restores both its path and href.
                Assert.False(ui.Get<ComboBox>("cbSetAttributeName").Enabled);
                rules.SelectedItems.Clear();
                rules.Items[0].Selected = true;
                Ui.Click(ui.Panel, "btnModifyLabel");
                Assert.Equal("//a[@id='next']", Ui.Shown<Lv.UI.HightLight>(Editor(ui), "hlXpath").Text);
                Assert.Equal("href", ui.Get<ComboBox>("cbSetAttributeName").Text);

                AddRule(ui);
                // A rule added after reloading gets a name that differs from every saved rule's
                // name.
                Assert.DoesNotContain(rules.Items[2].Text, saved.LabelList.Select(l => l.SaveVariableName));
            }
        }

        [Fact]
        public void ElementRuleKeepsMatchModesAndIndex()
        {
            using (var ui = new Ui<BatchExtractUI>(new BatchExtractAction()))
            {
                AddRule(ui);
                Ui.Shown<RadioButton>(Editor(ui), "rbElement").Checked = true;
                var grid = Ui.Shown<DataGridView>(Editor(ui), "dataGridView2");
                // Index "x" is no number and is saved as 0; the row whose attribute is a single
                // space is dropped; the row with a null value and mode 不包含 comes back with an
                // empty value and mode 某值封闭, keeping its index 2.
                grid.Rows.Add("id", "q", "正则", "x");
                grid.Rows.Add(" ", "skipped", "相等", 1);
                grid.Rows.Add("name", null, "不包含", 2);
                Assert.True(Editor(ui).GetConfig(out FindElement found, false, out string msg));
                Assert.Equal(new[] { "id=q 正则 0", "name= 某值封闭 2" },
                    found.SearchElementList.Select(s => s.Attribute + "=" + s.Value + " " + s.SeachType + " " + s.Match));
            }
        }

        [Fact]
        public void GetConfigRefusalsShowAMessageAndWriteNothingBack()
        {
            using (var ui = new Ui<BatchExtractUI>(new BatchExtractAction()))
            {
                AddRule(ui);
                var row = ui.Get<ListView>("lsvRules").Items[0];
                // The rule object is kept so the test can check that refused saves leave it
                // untouched.
                object rule = row.Tag;
                var editor = Editor(ui);
                var xpath = Ui.Shown<Lv.UI.HightLight>(editor, "hlXpath");
                // Each refused save below shows exactly one message: first a blank XPath, then a
                // relative path such as div/a, then a spare path of just "a" while the main path
                // is //a.
                xpath.Text = " ";
                Assert.Equal(1, SaveRule(ui));
                xpath.Text = "div/a";
                Assert.Equal(1, SaveRule(ui));
                xpath.Text = "//a";
                Ui.Shown<Lv.UI.HightLight>(editor, "hlSpare").Text = "a";
                Assert.Equal(1, SaveRule(ui));
                // An element rule with no attribute rows is refused as well.
                Ui.Shown<RadioButton>(editor, "rbElement").Checked = true;
                Ui.Shown<DataGridView>(editor, "dataGridView2").Rows.Clear();
                Assert.Equal(1, SaveRule(ui));
                // So is a regex rule with empty content, and then one that has content but an
                // empty combine box.
                Ui.Shown<RadioButton>(editor, "rbHtmlSouce").Checked = true;
                Assert.Equal(1, SaveRule(ui));
                Ui.Shown<Lv.UI.HightLight>(editor, "txtRegexContent").Text = "(*)";
                Assert.Equal(1, SaveRule(ui));
                // None of the refusals replaced the row's rule or closed the panel.
                Assert.Same(rule, row.Tag);
                Assert.True(Ui.Field<Panel>(ui.Panel, "panel6").Visible);

                Ui.Shown<RadioButton>(editor, "rbXpath").Checked = true;
                // An XPath given as the {-var.标题-} reference passes once the spare path is
                // emptied, and that accepted save puts a new rule object on the row.
                xpath.Text = "{-var.标题-}";
                Ui.Shown<Lv.UI.HightLight>(editor, "hlSpare").Text = "";
                Assert.Equal(0, SaveRule(ui));
                Assert.NotSame(rule, row.Tag);
            }
        }

        [Fact]
        public void PickedElementFillsThePageShownAndItsTagAndType()
        {
            // The table has the shape the pick event carries: rows of Key and Value holding the
            // XPath, tag name, type and plain attributes.
            var element = new Element { OuterHtml = "<input id=\"q\" class='box'>" };
            var attributes = new DataTable();
            attributes.Columns.Add("Key");
            attributes.Columns.Add("Value");
            // The editor puts the part before $^& into the XPath box.
            attributes.Rows.Add("Xpath", "/html/body/input$^&//input[@id='q']");
            attributes.Rows.Add("TagName", "input");
            attributes.Rows.Add("Type", "text");
            attributes.Rows.Add("id", "q");
            attributes.Rows.Add("innerText", "ignored");
            using (var ui = new Ui<BatchExtractUI>(new BatchExtractAction()))
            {
                AddRule(ui);
                var editor = Editor(ui);
                // GetElement raises the static event the open editor listens to; on the XPath page
                // it fills the path and keeps TagName and Type for GetConfig.
                GeckoFxHelper.GetElement(attributes, element);
                Assert.Equal("/html/body/input", Ui.Shown<Lv.UI.HightLight>(editor, "hlXpath").Text);
                Assert.True(editor.GetConfig(out FindElement found, false, out string msg));
                Assert.Equal("input|text", found.TagName + "|" + found.Type);

                Ui.Shown<RadioButton>(editor, "rbElement").Checked = true;
                // On the element page the same pick yields a single attribute row, id=q; the
                // Xpath, TagName, Type and innerText rows are not listed.
                GeckoFxHelper.GetElement(attributes, element);
                var grid = Ui.Shown<DataGridView>(editor, "dataGridView2");
                Assert.Equal("id=q", Assert.Single(grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "=" + r.Cells[1].Value)));
                // SelectElement lists the attribute texts found in the element's OuterHtml in
                // dataGridView1, with their quotes as written.
                GeckoFxHelper.SelectElement(element);
                var picked = Ui.Shown<DataGridView>(editor, "dataGridView1");
                Assert.Equal(new[] { "id=\"q\"", "class='box'" }, picked.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                // A row with no value, as a loaded attribute test without one shows, then a picked
                // attribute moved right.
                grid.Rows.Add("disabled", null, "相等", 0);
                picked.Rows[1].Selected = true;
                // Moving the picked class='box' right appends it as an outerHtml row after the two
                // rows already in the grid, the valueless row included.
                Ui.Click(editor, "btnRightMove");
                Assert.Equal("outerHtml=class='box'", grid.Rows[2].Cells[0].Value + "=" + grid.Rows[2].Cells[1].Value);

                Ui.Shown<RadioButton>(editor, "rbHtmlSouce").Checked = true;
                // On the regex page a pick puts the whole OuterHtml into the content box.
                GeckoFxHelper.SelectElement(element);
                Assert.Equal(element.OuterHtml, Ui.Shown<Lv.UI.HightLight>(editor, "txtRegexContent").Text);

                Ui.Shown<Lv.UI.HightLight>(editor, "txtRegexCombine").Text = "[参数1]";
                Assert.Equal(0, SaveRule(ui));
                // Saving disposes the editor; reading the event's private backing field by
                // reflection shows the editor has also left the invocation list, so a later pick
                // cannot reach the disposed control.
                Assert.True(editor.IsDisposed);
                var subscribers = (Delegate)typeof(GeckoFxHelper).GetField("OnSelectHtmlEmentDelegate", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                Assert.DoesNotContain(subscribers.GetInvocationList(), d => d.Target == editor);
            }
        }
    }
}
