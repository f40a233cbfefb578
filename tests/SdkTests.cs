using System;
using System.Linq;
using System.Windows.Forms;
using LpAction;
using LpSdk;
using Xunit;

namespace LpActionUI.Tests
{
    public class SdkTests
    {
        [Fact]
        public void NavigateSavesAndReopens()
        {
            NavigateAction saved;
            using (var ui = new Ui<NavigateUI>(new NavigateAction(), "打开首页"))
            {
                ui.Get<Cylatra.UI.HightLight>("textBoxUrl").Text = "http://example.test/{-var.标题-}";
                ui.Get<NumericUpDown>("nupOutTime").Value = 45;
                ui.Get<CheckBox>("checkBox1").Checked = true;
                Assert.Equal(0, ui.Save());
                saved = ui.Single<NavigateAction>();
                Assert.Equal("打开首页", ui.Saved[0].Key);
                Assert.Equal("http://example.test/{-var.标题-}", saved.Url);
                Assert.Equal(45, saved.TimeOut);
            }
            using (var ui = new Ui<NavigateUI>(saved, "打开首页"))
            {
                Assert.Equal("http://example.test/{-var.标题-}", ui.Get<Cylatra.UI.HightLight>("textBoxUrl").Text);
                Assert.True(ui.Get<CheckBox>("checkBox1").Checked);
                ui.Get<Cylatra.UI.HightLight>("textBoxUrl").Text = "";
                Assert.Equal(1, ui.Save());
                Assert.Empty(ui.Saved);
            }
        }
    }
}
